/*
 * Shows a set of hex byte strings as a row of hex cells and their binary form as a row of bit
 * cells, then turns the selected bits (or all bits) into a number, scaled by an optional
 * coefficient. Inicilize binds the two grids and stores the config, and must run before SetData,
 * the main entry point. SetData keeps the previous hex array and bit string, so a call with the
 * same lengths only flags the cells that differ (styled by the designer's format rules on changed)
 * instead of rebuilding the rows. The bit grid draws its own marker after every eighth bit, and
 * clicking the image raises Hiden.
 */
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using GSMConf.Controls.AGSTControls;
using GSMConf.CustomControl;
using GSMConf.Domain;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace GSMConf.Controls.AuxiliaryUserControl
{
    public partial class CanParseUserControl : XtraUserControl
    {
        public delegate void UserControlHide();

        /// <summary>
        /// Raised when the image box is clicked; the handler is expected to hide the control.
        /// </summary>
        public event UserControlHide Hiden;


        private BindingList<Bit> bit32 { get; set; } = new BindingList<Bit>();
        private BindingList<HexCell> hexCell { get; set; } = new BindingList<HexCell>();



        /// <summary>
        /// Hold the values from the previous SetData call for comparison. They are null before the
        /// first call, which forces a full rebuild.
        /// </summary>
        string[] defaultHexArr;
        string defaultBinStr;

        private AppConfig appConfig;
        public CanParseUserControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Must run before SetData: bigfont reads appConfig, and SetData casts the checkbox
        /// EditValue to bool.
        /// </summary>
        public void Inicilize(AppConfig appConfig)
        {
            vBitControl.DataSource = bit32;
            vGridHex.DataSource = hexCell;
            chkBigIndian.EditValue = true;
            this.appConfig = appConfig;
        }
        private void svgImageBox1_Click_1(object sender, EventArgs e)
        {
            Hiden?.Invoke();
        }
        public void SetData(List<string> hex, List<string> defVal)
        {
            var newHexArr = hex.ToArray();
            // On the first call, defaultHexArr?.Length is null, so it differs from any length and
            // the rows are rebuilt.
            if (defaultHexArr?.Length != newHexArr.Length)
            {
                hexCell.Clear();
                hex.ForEach(h => hexCell.Add(new HexCell() { bit = h }));
            }
            else
            {
                for (int i = 0; i < newHexArr.Length; i++)
                {
                    hexCell[i].changed = (newHexArr[i] != defaultHexArr[i]);
                    hexCell[i].bit = newHexArr[i];
                }
            }
            if (newHexArr.Length > 0)
            {
                // List.Reverse works in place, so the caller's defVal list is reordered too. For
                // example, ["01","02"] unchecked yields the bits of 02 first.
                if ((bool)chkBigIndian.EditValue == false)
                    defVal.Reverse();

                string binStr = "";

                defVal.ForEach(h =>
                {
                    // Each string is read as hex and appended as binary text of width 8.
                    long binPars = long.Parse(h, NumberStyles.HexNumber);
                    binStr += binPars.ToBinaryString(8);

                });
                // Records are numbered from 1. All bits are selected so the first result covers
                // the whole value. Widths scale per cell: 16 bits × 21.05 gives 336.
                if (binStr?.Length != defaultBinStr?.Length)
                {
                    bit32.Clear();
                    int i = 1;
                    foreach (char b in binStr)
                    {
                        bit32.Add(new Bit(i, b));
                        i++;
                    }
                    vBitControl.SelectCells(0, rowBit, 0, vBitControl.RecordCount - 1, rowBit, vBitControl.RecordCount - 1);
                    vBitControl.Width = (int)(rowWidth * bit32.Count);
                    vGridHex.Width = (int)(rowWidth * hexCell.Count);

                    vGridHex.Height = bigfont ? 26 : 22;
                    vBitControl.Height = vGridHex.Height;
                    rowBit.Height = bigfont ? 26 : 20;
                    editorRow1.Height = rowBit.Height;
                }
                else
                {
                    // The lengths match here, so each position can be compared with the previous
                    // bit string.
                    for (int i = 0; i < bit32.Count; i++)
                    {
                        bit32[i].changed = !(binStr[i] == defaultBinStr[i]);
                        bit32[i].bit = binStr[i];
                    }
                }
                defaultBinStr = binStr;
            }
            else
            {
                bit32.Clear();
            }
            if (bit32.Count > 0)
                try
                {

                    // Cell values are joined in GetSelectedCells order and read as base 2. A comma
                    // in the coefficient is accepted as the decimal point. For example, bits
                    // "1010" with coefficient "0,5" show 5.
                    var selectedCells = vBitControl.GetSelectedCells();
                    string binSt = "";
                    ulong binSlitn;
                    if (selectedCells.Length > 0)
                    {
                        foreach (var c in selectedCells)
                        {
                            binSt += vBitControl.GetCellValue(c.Row, c.RecordIndex)?.ToString();
                        }

                    }
                    else
                    {
                        binSt = defaultBinStr;
                    }
                    // More than 64 selected bits makes this throw, and the catch below then leaves
                    // the previous result shown.
                    binSlitn = Convert.ToUInt64(binSt, 2);
                    if (binSlitn >= 0)
                    {
                        if (double.TryParse(((string)txtCoef.EditValue).Replace(",", "."), NumberStyles.Any, CultureInfo.InvariantCulture, out double coef))
                        {
                            lblResult.Text = (binSlitn * coef).ToString();
                        }
                        else
                        {
                            lblResult.Text = binSlitn.ToString();
                        }
                    }
                }
                catch (Exception)
                {
                }

            // Stored only after both comparisons have used the previous values.
            defaultHexArr = hex.ToArray();
            // Redraws so new values and changed flags on existing items appear.
            vGridHex.RefreshDataSource();
            vBitControl.RefreshDataSource();
        }

        private void CanParseUserControl_Load(object sender, EventArgs e)
        {

        }

        private void vBitControl_CustomDrawRowValueCell(object sender, CustomDrawRowValueCellEventArgs e)
        {

            // Cells at RecordIndex 7, 15 and so on get a 2-pixel right edge marking a byte
            // boundary. The default drawing is used during a left drag or while the grid is
            // focused. Selection highlight is filled manually because e.Handled skips default
            // painting.
            if ((e.RecordIndex + 1) % 8 == 0
                && Control.MouseButtons != MouseButtons.Left
                && vBitControl.Focused == false)
            {

                var selectCell = vBitControl.GetSelectedCells().Select(c => c.RecordIndex);
                Pen p = new Pen(Color.Black, 2);
                SolidBrush b = new SolidBrush(Color.Black);
                if (selectCell.Contains(e.RecordIndex))
                {
                    SolidBrush blueBrush = new SolidBrush(CommonSkins.GetSkin(LookAndFeel)
         .Colors["Highlight"]);
                    e.Graphics.FillRectangle(blueBrush, e.Bounds);
                }

                e.Graphics.DrawLine(p, new Point(e.Bounds.Right - 1, e.Bounds.Top),
                    new Point(e.Bounds.Right - 1, e.Bounds.Bottom));
                e.Graphics.DrawString(e.CellValue.ToString(), e.Appearance.Font, b, e.Bounds.Left + pBit, pBit);
                e.Handled = true;
            }
        }
        private double rowWidth { get => bigfont ? 24 : 21.05; }
        private bool bigfont { get => appConfig.largeFont.Value; }

        private int pBit { get => bigfont ? 4 : 2; }


        /// <summary>
        /// Moves focus off the grid, which lets the byte markers in the custom draw reappear.
        /// </summary>
        private void vBitControl_SelectedChanged(object sender, SelectedChangedEventArgs e)
        {
            labelControl1.Focus();
        }
    }
}
