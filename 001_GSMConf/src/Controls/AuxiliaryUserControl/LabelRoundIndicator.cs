using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GSMConf.CustomControl;

namespace GSMConf.Controls.AuxiliaryUserControl
{
    /// <summary>
    /// Показатель: подпись сверху и значение в скруглённой рамке под ней (IMEI, RSSI, BER...).
    /// При IsClipboard щелчок копирует значение в буфер обмена.
    /// </summary>
    public class LabelRoundIndicator : XtraUserControl
    {
        private string _caption;
        private string _description;
        /// <summary>
        /// The default true matches DefaultValue(true), so the designer does not serialize it.
        /// </summary>
        private bool _isClipboard = true;

        private IContainer components;
        private LabelControl lblCaption;
        private RoundedSkinPanel roundPanel;
        private LabelControl lblDescription;
        private ToolTipControllerCustom toolTipControllerCustom1;

        public LabelRoundIndicator()
        {
            InitializeComponent();
            UpdateStyle();
        }

        /// <summary>
        /// Подпись над значением
        /// </summary>
        [Browsable(true)]
        [Category("Appearance")]
        [Localizable(true)]
        [DefaultValue("")]
        public string Caption
        {
            get => _caption;
            set
            {
                _caption = value;
                lblCaption.Text = value;
            }
        }

        /// <summary>
        /// Показываемое значение
        /// </summary>
        [Browsable(true)]
        [Category("Appearance")]
        [Localizable(true)]
        [DefaultValue("")]
        public string Description
        {
            get => _description;
            set
            {
                _description = value;
                lblDescription.Text = value;
            }
        }

        [Browsable(true)]
        [Category("Behavior")]
        [DefaultValue(true)]
        public bool IsClipboard
        {
            get => _isClipboard;
            set
            {
                _isClipboard = value;
                UpdateStyle();
            }
        }

        /// <summary>
        /// Подсказка к показателю
        /// </summary>
        [Localizable(true)]
        public string ToolTip
        {
            get => lblDescription.ToolTip;
            // The setter applies the hint to both labels; the getter reads it from the value
            // label.
            set => lblCaption.ToolTip = lblDescription.ToolTip = value;
        }

        public void LargeFontChanged(bool isLarge)
        {
            lblCaption.Appearance.Font = new Font("Tahoma", isLarge ? 10F : 8.25F, FontStyle.Bold);
            lblDescription.Appearance.Font = new Font("Tahoma", isLarge ? 12F : 10F, FontStyle.Regular);
            // The heights follow the font so the top-docked caption and the value panel do not
            // clip the text; 4 px is spare room.
            lblCaption.Height = lblCaption.Appearance.Font.Height + lblCaption.Padding.Vertical + 4;
            roundPanel.Height = lblDescription.Appearance.Font.Height + roundPanel.Padding.Vertical + 4;
        }

        private void UpdateStyle()
        {
            // The hand cursor is shown only when a click copies the value.
            lblCaption.Cursor = lblDescription.Cursor = _isClipboard ? Cursors.Hand : Cursors.Default;
        }

        /// <summary>
        /// The panel is added before the caption; with Dock.Top the later-added control is docked
        /// topmost, so the caption sits above the value.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.toolTipControllerCustom1 = new ToolTipControllerCustom(this.components);
            this.lblCaption = new LabelControl();
            this.roundPanel = new RoundedSkinPanel();
            this.lblDescription = new LabelControl();
            this.roundPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCaption
            // 
            this.lblCaption.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.lblCaption.Appearance.Options.UseFont = true;
            this.lblCaption.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblCaption.Dock = DockStyle.Top;
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Padding = new Padding(2, 0, 0, 2);
            this.lblCaption.Size = new Size(150, 17);
            this.lblCaption.ToolTipController = this.toolTipControllerCustom1;
            this.lblCaption.Click += new EventHandler(this.Indicator_Click);
            // 
            // roundPanel
            // 
            this.roundPanel.BorderStyle = RoundedSkinPanel.RoundedBorderStyle.Round;
            this.roundPanel.Controls.Add(this.lblDescription);
            this.roundPanel.Dock = DockStyle.Top;
            this.roundPanel.Name = "roundPanel";
            this.roundPanel.Padding = new Padding(6, 3, 6, 3);
            this.roundPanel.Size = new Size(150, 26);
            // 
            // lblDescription
            // 
            this.lblDescription.Appearance.Font = new Font("Tahoma", 10F, FontStyle.Regular);
            this.lblDescription.Appearance.Options.UseFont = true;
            this.lblDescription.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblDescription.Dock = DockStyle.Fill;
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.ToolTipController = this.toolTipControllerCustom1;
            this.lblDescription.Click += new EventHandler(this.Indicator_Click);
            // 
            // LabelRoundIndicator
            // 
            this.Controls.Add(this.roundPanel);
            this.Controls.Add(this.lblCaption);
            this.Name = "LabelRoundIndicator";
            this.Size = new Size(150, 46);
            this.roundPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private async void Indicator_Click(object sender, EventArgs e)
        {
            // Nothing is copied when copying is off or there is no value.
            if (!_isClipboard || string.IsNullOrEmpty(_description))
                return;
            var label = (LabelControl)sender;
            ClipboardExtension.Clipboard(_description);
            toolTipControllerCustom1.ShowHint(ResourceTextUI.LabelRoundIndicator_htmlContentControl1_ElementMouseClick_TextCopy);
            // повторное копирование не раньше, чем погаснет подсказка
            label.Click -= Indicator_Click;
            // For 3000 ms only the clicked label is detached; a click on the other label still
            // copies.
            await Task.Delay(3000);
            label.Click += Indicator_Click;
        }
    }
}
