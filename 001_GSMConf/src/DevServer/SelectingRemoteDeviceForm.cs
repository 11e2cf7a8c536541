/*
 * Lets the user pick remote devices from the online device list and hands the chosen ones to the
 * Apply callback. The constructor picks a selection control based on the mode. Load sizes the
 * form, places that control in the middle row of the layout, gives it the online devices and then
 * refreshes device state without waiting for it. The serial search fields become criteria strings
 * for the control. Serial lists from files, folders, drag-and-drop or the clipboard become a
 * selection plus an Or filter. The apply button reads the selected devices, passes them to the
 * callback and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using GSMConf.CustomControl;
using GSMConf.CustomControl.FileDialogCustom;
using GSMConf.Domain.DevServer;
using GSMConf.Forms;
using GSMConf.Forms.RemoteDeviceConfiguration;
using GSMConf.Forms.RemoteDeviceConfiguration.SelectingRemoteDevice;
using ImTools;
using Microsoft.Extensions.Logging;

namespace GSMConf.DevServer
{
    public partial class SelectingRemoteDeviceForm : BaseChildrenForm
    {
        private readonly OnlineConfig _onlineConf;
        private readonly SelectingDeviceMode _mode;
        private readonly bool _isLarge;
        private readonly RemoteDeviceService _remoteDeviceService;
        private readonly IDeviceSelection _deviceSelection;
        private readonly ILogger _logger;

        private readonly FolderBrowserDialog _folderBrowserDialog = new FolderBrowserDialog();

        /// <summary>
        /// Receives the devices chosen when the apply button is pressed; if it is unset, the form
        /// just closes.
        /// </summary>
        public Action<List<SelectedSimpleDevice>> Apply;

        public SelectingRemoteDeviceForm(RemoteDeviceService remoteDeviceService, OnlineConfig onlineConfig,
            SelectingDeviceMode mode, bool isLarge, ILogger logger)
        {
            InitializeComponent();
            _remoteDeviceService = remoteDeviceService;
            _onlineConf = onlineConfig;
            _mode = mode;
            _isLarge = isLarge;
            _logger = logger;
            // Add mode gets the two-list picker and every other mode gets single selection. The
            // cast gives both switch arms one type. Load later casts the same object to Control,
            // so each implementation must also be a Control.
            _deviceSelection = mode switch
            {
                SelectingDeviceMode.Add => new DuelingPicklistDevice(),
                _ => (IDeviceSelection) new SingleSelectDevice()
            };
        }

        private void FilterDevice_Load(object sender, EventArgs e)
        {
            // The selection control's base size is enlarged by 122 pixels in height for the rows
            // around it, then both sides are scaled. For example, a 600x400 base becomes 600x522,
            // or 720x626 when _isLarge, because 522 × 1.2 = 626.4 is truncated.
            var size = _deviceSelection.BaseSize + new System.Drawing.Size(0, 122);
            var k = _isLarge ? 1.2f : 1f;
            Size = new System.Drawing.Size((int) (size.Width * k), (int) (size.Height * k));

            UpdateMode();

            var deviceControl = (Control) _deviceSelection;
            deviceControl.DragEnter += gcDevices_DragEnter;
            deviceControl.DragDrop += gcDevices_DragDrop;
            deviceControl.AllowDrop = true;
            // Row 1 of tablePanel6 is its Relative row, between the search/load panel in row 0 and
            // the apply button panel in row 2, so the control takes the spare height.
            tablePanel6.Controls.Add(deviceControl);
            tablePanel6.SetColumn(deviceControl, 0);
            tablePanel6.SetRow(deviceControl, 1);
            deviceControl.Dock = DockStyle.Fill;

            // Runs before UpdateTypeSearch. UpdateTypeSearch may assign txtSearch2.EditValue, and
            // the change handler for that field calls into _deviceSelection.
            _deviceSelection.Initialize(_onlineConf.onlineDevices);

            UpdateTypeSearch();
            // Not awaited: Load returns while the state refresh is still running.
            LoadStateDevice();
        }

        private void SelectingRemoteDeviceForm_Shown(object sender, EventArgs e)
        {
            ((Control) _deviceSelection).Focus();
        }

        private void UpdateMode()
        {
            // Only Send and Add change the apply button caption; any other mode keeps the caption
            // set by the designer.
            switch (_mode)
            {
                case SelectingDeviceMode.Send:
                    btnApplay.Text = ResourceTextUI.SelectingRemoteDeviceForm_UpdateMode_ButtonApplay_Send;
                    break;
                case SelectingDeviceMode.Add:
                    btnApplay.Text = ResourceTextUI.SelectingRemoteDeviceForm_UpdateMode_ButtonApplay_Applay;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Being async void, its failures are not seen by the caller. They are caught here and
        /// logged as a warning plus a debug entry with the exception. The control's data is
        /// reloaded only if the update succeeds.
        /// </summary>
        private async void LoadStateDevice()
        {
            try
            {
                await _remoteDeviceService.UpdateStateDevice();
                _deviceSelection.UpdateData();
            }
            catch (Exception e)
            {
                _logger.LogWarning(ResourceTextUI.SelectingRemoteDeviceForm_LoadStateDevice_Exception);
                _logger.LogDebug(e, ResourceTextUI.SelectingRemoteDeviceForm_LoadStateDevice_Exception);
            }
        }

        private void chkRangeSearch_CheckedChanged(object sender, EventArgs e)
        {
            UpdateTypeSearch();
            // The first argument is the negation of the check box. A cleared box gives substring
            // matching on the first field; a checked box gives the from/to bounds.
            SetFilter(!chkRangeSearch.Checked, txtSearch1.Text, txtSearch2.Text);
        }

        private void UpdateTypeSearch()
        {
            if (chkRangeSearch.Checked)
            {
                tpSearch.SetColumnVisible(new Control[] {lblFrom, lblTo, txtSearch2}, true);
            }
            else
            {
                // Clearing txtSearch2 when range search is turned off stops a hidden upper bound
                // from staying in the next filter.
                tpSearch.SetColumnVisible(new Control[] {lblFrom, lblTo, txtSearch2}, false);
                txtSearch2.EditValue = null;
            }
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            // ToList takes a snapshot of the selection before the callback runs and the form
            // closes.
            var selected = _deviceSelection.GetDevices().ToList();
            Apply?.Invoke(selected);

            Close();
        }

        private void txtSearch1_EditValueChanged(object sender, EventArgs e)
        {
            SetFilter(!chkRangeSearch.Checked, txtSearch1.Text, txtSearch2.Text);
        }

        private void txtSearch2_EditValueChanged(object sender, EventArgs e)
        {
            SetFilter(!chkRangeSearch.Checked, txtSearch1.Text, txtSearch2.Text);
        }

        /// <summary>
        /// Builds a serial criteria string from the fields. isRange true with "12" gives "serial
        /// Like '%12%'". Otherwise "5" and "9" give "serial &gt;=5 And serial &lt;=9", "5" alone
        /// gives "serial &gt;=5", and "9" alone gives "serial &lt;=9". If no string results, the
        /// filter is cleared instead.
        /// </summary>
        private void SetFilter(bool isRange, string filter, string filterTo)
        {
            var strFilter = string.Empty;
            if (isRange)
            {
                if (!string.IsNullOrEmpty(filter))
                {
                    strFilter = $"serial Like '%{filter}%'";
                }
            }
            else if (!string.IsNullOrWhiteSpace(filter) && !string.IsNullOrWhiteSpace(filterTo))
            {
                strFilter = $"serial >={filter} And serial <={filterTo}";
            }
            else if (!string.IsNullOrWhiteSpace(filter))
            {
                strFilter = $"serial >={filter}";
            }
            else if (!string.IsNullOrWhiteSpace(filterTo))
            {
                strFilter = $"serial <={filterTo}";
            }

            if (string.IsNullOrWhiteSpace(strFilter))
            {
                _deviceSelection.ClearFilter();
            }
            else
            {
                _deviceSelection.SetFilter(strFilter);
            }
        }

        #region import file settings

        private void gcDevices_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops get the Copy effect; for any other data the effect is left as it
            // was.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
        }

        private void gcDevices_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                var fileList = (string[]) e.Data.GetData(DataFormats.FileDrop);
                ManyFilesParse(fileList);
            }
            catch (Exception exception)
            {
                _logger.LogWarning(ResourceTextUI.SelectingRemoteDeviceForm_gcDevices_DragDrop_Exception);
                _logger.LogDebug(exception, ResourceTextUI.SelectingRemoteDeviceForm_gcDevices_DragDrop_Exception);
            }
        }

        private void ManyFilesParse(string[] strList)
        {
            // Each file gets its own SelectDeviceFromList call, in list order. The == test on the
            // extension is case-sensitive, so ".ATG" or ".TXT" is not matched. Other extensions
            // yield an empty list, so only UpdateData runs. An exception from one file stops the
            // files after it.
            strList.ForEach(x =>
            {
                var extension = System.IO.Path.GetExtension(x);

                var serialList = new List<int>();
                if (extension == ".atg")
                {
                    serialList = AtgToDevNumberList(System.IO.File.ReadAllText(x));
                }
                else if (extension == ".txt")
                {
                    serialList = StringToDevNumberList(System.IO.File.ReadAllText(x));
                }

                SelectDeviceFromList(serialList);
            });
        }

        private void SelectDeviceFromList(List<int> list)
        {
            // The Or filter gets one serial equality operand for each listed serial that appears
            // in onlineDevices.
            var filter = new GroupOperator {OperatorType = GroupOperatorType.Or};
            foreach (var serial in list)
            {
                if (_onlineConf.onlineDevices.FindIndex(dev => dev.serial == serial) >= 0)
                {
                    filter.Operands.Add(CriteriaOperator.Parse($"serial == {serial}"));
                }
            }

            // SetSelected receives the full list, including serials that are not online. An empty
            // list skips both selection and filtering but still refreshes the data.
            if (list.Count > 0)
            {
                _deviceSelection.SetSelected(list);
                _deviceSelection.SetFilter(filter);
            }

            _deviceSelection.UpdateData();
        }

        private static List<int> StringToDevNumberList(string str)
        {
            // The separator is the first non-digit character in the text. For "101\r\n102" it is
            // '\r', giving "101" and "\n102". int.TryParse accepts surrounding white space, so
            // both parse. Pieces that do not parse are dropped.
            var stringSeparators = new[] {str.FindFirst(c => char.IsNumber(c) == false)};
            var arrSplit = str.Split(stringSeparators);

            var list = new List<int>();
            foreach (var s in arrSplit)
            {
                if (int.TryParse(s, out var num))
                {
                    list.Add(num);
                }
            }

            return list;
        }

        private static List<int> AtgToDevNumberList(string atg)
        {
            var stringSeparators = new[] {Environment.NewLine};

            // Empty lines are removed, then the first two remaining lines are skipped. Each later
            // line contributes the text before its first ':' as a serial, so "1234:..." yields
            // 1234.
            var array = atg.Split(stringSeparators, StringSplitOptions.RemoveEmptyEntries).Skip(2).ToArray();

            var list = new List<string>();
            array.ForEach(s => list.Add(s.Split(':')?[0]));

            var list2 = new List<int>();
            foreach (var s in list)
            {
                if (int.TryParse(s, out var num))
                {
                    list2.Add(num);
                }
            }

            return list2;
        }

        #endregion

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            _deviceSelection.ClearFilter();
            // Empties both search fields after clearing the control's filter.
            txtSearch2.Text = txtSearch1.Text = string.Empty;
        }

        private void sbLoadClipboard_Click(object sender, EventArgs e)
        {
            // Clipboard text uses the same single-separator parsing as .txt files.
            var list = StringToDevNumberList(Clipboard.GetText());
            SelectDeviceFromList(list);
        }

        private void sbLoadDirectory_Click(object sender, EventArgs e)
        {
            try
            {
                if (_folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    // Only files directly in the chosen folder are read, not files in subfolders.
                    var selectedPath = System.IO.Directory.GetFiles(_folderBrowserDialog.SelectedPath);
                    ManyFilesParse(selectedPath);
                }
            }
            catch (Exception exception)
            {
                _logger.LogWarning(ResourceTextUI.SelectingRemoteDeviceForm_sbLoadFile_Click_Exception);
                _logger.LogDebug(exception, ResourceTextUI.SelectingRemoteDeviceForm_sbLoadFile_Click_Exception);
            }
        }

        private void sbLoadFile_Click(object sender, EventArgs e)
        {
            try
            {
                var idx = IdentifierDialogIndex.Position7;
                // The dialog manager is keyed by IdentifierDialogIndex.Position7.
                // SaveLastDirectory is called only after the user confirms a file.
                var dialogManager = new OpenFileDialogManager(dd.mainForm.appConfig, idx, null, false);
                var dialog = dialogManager.GetOpenFileDialog();
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    dialogManager.SaveLastDirectory();

                    // Uses the same case-sensitive extension choice as ManyFilesParse. An
                    // unrecognised file leaves the list empty, so only a data refresh follows.
                    var extension = System.IO.Path.GetExtension(dialog.FileName);

                    var serialList = new List<int>();
                    if (extension == ".atg")
                    {
                        serialList = AtgToDevNumberList(System.IO.File.ReadAllText(dialog.FileName));
                    }
                    else if (extension == ".txt")
                    {
                        serialList = StringToDevNumberList(System.IO.File.ReadAllText(dialog.FileName));
                    }

                    SelectDeviceFromList(serialList);
                }
            }
            catch (Exception exception)
            {
                _logger.LogWarning(ResourceTextUI.SelectingRemoteDeviceForm_sbLoadFile_Click_Exception);
                _logger.LogDebug(exception, ResourceTextUI.SelectingRemoteDeviceForm_sbLoadFile_Click_Exception);
            }
        }
    }
}
