/*
 * A settings page that shows a list of configuration entries in a grid and lets the user edit only
 * each row's address. The grid is bound to the list held by the injected config object, and the
 * config builds the device read and write commands and parses the replies. After a read or status
 * reply is parsed, the page tells the config it changed and refreshes the grid. The address editor
 * and its mask are rebuilt after each read to follow the active hex or decimal display format.
 * Addresses are checked against the range 208–215 before a write.
 */
namespace GSMConf.Controls.AGSTControls
{
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using GSMConf.BaseControls;
    using GSMConf.Configs;
    using GSMConf.Configs.AGST;
    using GSMConf.Controls.AuxiliaryUserControl;
    using GSMConf.Domain;
    using GSMConf.Domain.Device;
    using Microsoft.Extensions.Logging;
    using System.Globalization;
    using System.ComponentModel;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using GSMConf;
    using GSMConf.Controls.AuxiliaryUserControl.ControlExtention;
    using DevExpress.Utils;
    using DevExpress.Skins;
    using System.Reflection;

    [ControlId("agst-tkfc")]
    public partial class AgstTKFCSettings : BaseControl, IModuleControl
    {
        public BaseConfig MainConfig
        {
            get { return config; }
        }
        public ModuleTreeItem treeNode { get; }
        protected ILogger<AgstTKFCSettings> logger { get; set; }
        protected AgstTKFCConfig config { get; set; }
        /// <summary>
        /// Compared with the module config version in gcAGFC_Load: below 3, the version and serial
        /// columns are hidden.
        /// </summary>
        public int version { get; } = 3;

        private readonly InvokeContainer invoker;
        private readonly RepositoryItemButtonEdit rieClrBtn = new RepositoryItemButtonEdit();
        private readonly RepositoryItemButtonEdit rieBtnEmpty = new RepositoryItemButtonEdit();

        public AgstTKFCSettings(Devices.IAGDevice agDevice, ILogger<AgstTKFCSettings> baseLogger, AgstTKFCConfig config, InvokeContainer invoker, AppConfig appConfig) : base(agDevice, baseLogger, appConfig)
        {
            InitializeComponent();
            this.logger = baseLogger;
            this.config = config;
            this.invoker = invoker;
            this.config = config;
            // The tree id comes from the ControlId attribute, so "agst-tkfc" here, and falls back
            // to the class name when the attribute is absent.
            var cid = GetType().GetCustomAttribute<ControlIdAttribute>();
            var id = cid != null ? cid.id : GetType().Name;
            this.treeNode = new ModuleTreeItem()
            {
                caption = ResourceTextUI.AgstTKFCSettings_Tab,
                id = id,
                control = this
            };

            // rieBtnEmpty has no buttons, so a cleared row shows an empty cell instead of a clear
            // button.
            rieBtnEmpty.TextEditStyle = TextEditStyles.DisableTextEditor;
            rieBtnEmpty.Buttons.Clear();

            rieClrBtn.TextEditStyle = TextEditStyles.DisableTextEditor;
            rieClrBtn.Buttons[0].Kind = ButtonPredefines.Delete;
            rieClrBtn.ButtonClick += rieClrBtn_ButtonClick;
            // The grid binds straight to the config list, so edits made in the grid change the
            // config rows that the write commands are built from.
            gcAGFC.DataSource = this.config.AGFCconf;
        }

        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
        {
            // The final false selects the normal read list; GetStatusCommands passes true for the
            // status list, and ParseCommandReplies uses the same flag.
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, readFromDevType == DeviceReadType.Device, false);
        }
        public void ConfigReaded(IEnumerable<CommandEntry> commands)
        {
            config.ParseCommandReplies(commands, false);
            config.NotifyConfigChanged();
            gcAGFC.RefreshDataSource();

            rieAddress.Items.Clear();
            // Any value other than 2 means hex display. Both branches offer the same eight
            // addresses, D0–D7 and 208–215. The mask allows up to two hex digits or up to three
            // decimal digits.
            if (dd.Instance.formatHEX != 2)
            {
                var addrList = new List<string>() { "D0", "D1", "D2", "D3", "D4", "D5", "D6", "D7" };
                rieAddress.FillingItems(addrList);
                rieAddress.ResetMaskSettings();
                rieAddress.AddMask(@"[0-9A-Fa-f]{0,2}", gcAddr);
                gcAddr.ToolTip = tooltipForHex;
                gcAddr.Caption = ResourceTextUI.AgstTKFCSettings_ConfigReaded_AddresCaption;
            }
            else
            {
                var addrList = new List<string>() { "208", "209", "210", "211", "212", "213", "214", "215" };
                rieAddress.FillingItems(addrList);
                rieAddress.ResetMaskSettings();
                rieAddress.AddMask(@"[0-9]{0,3}", gcAddr);
                gcAddr.ToolTip = tooltipForDec;
                gcAddr.Caption = ResourceTextUI.AgstTKFCSettings_ConfigReaded_AddresCaptionDecimal;

            }
            // Set again after the caption changes, and it overrides the 145 set by the designer.
            gcAddr.MaxWidth = 150;
        }

        public bool BeforeWriteConfig()
        {
            bool noErr = true;
            // Commits any edit still open in the cell, so the value being typed is checked too.
            gvAGFC.PostEditor();
            // Row 0 is skipped; the grid also blocks editing on row 0 and gives no clear button to
            // it.
            for (int i = 1; i < config.AGFCconf.Count; i++)
            {
                var item = config.AGFCconf[i];
                // The address is parsed in the current display format. For example, "D3" gives 211,
                // which lies inside 208–215 (D0–D7).
                var style = dd.Instance.formatHEX != 2 ? System.Globalization.NumberStyles.HexNumber : System.Globalization.NumberStyles.Integer;
                // Text that does not parse in the active style raises no error here.
                if (int.TryParse(item.addr, style, CultureInfo.InvariantCulture.NumberFormat, out int addr))
                {
                    // 0 and 255 are exempt; 255 is the value that the clear button writes (FF or
                    // 255).
                    if (addr != 0 && addr != 255)
                    {
                        // The range check runs in both hex and decimal display modes.
                        if (addr < 208 || addr > 215)
                        {
                            // noErr is passed before it is cleared, so the call can tell whether
                            // an earlier row already failed. Every failing row is reported, not
                            // only the first.
                            ControlMessageExtention.ShowErrorMsgAndSetFocus(string.Format(ResourceTextUI.AgstTKFCSettings_BeforeWriteConfig_AddresOutOfRange, item.nmb), invoker, gvAGFC, i, gcAddr, noErr, GetModuleConfig(), agDevice);
                            noErr = false;
                        }
                    }
                }
            }
            return noErr;
        }

        public void BeforeControlShow()
        {
            // Paired with RestartUpdateControlStatus, which runs when the page is hidden.
            StartUpdateControlStatus();
        }

        public IEnumerable<CommandEntry> GetFullConfig(bool isProfile)
        {
            return config.GetFullCommandsToWrite(GetModuleConfig(), isProfile);
        }

        public IEnumerable<CommandEntry> GetDifferentConfig()
        {
            // Only full writes are supported; callers must use GetFullConfig.
            throw new NotSupportedException();
        }

        public static void RegisterInterfaces(DryIoc.Container dc)
        {
            // Scoped reuse gives one config instance per container scope, and that instance is the
            // one injected into the constructor.
            dc.Register<AgstTKFCConfig>(DryIoc.Reuse.Scoped);
        }

        public override IEnumerable<CommandEntry> GetStatusCommands()
        {
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, agDevice.DeviceReadType.Type == DeviceReadType.Device, true);
        }

        public override void StatusConfigReaded(IEnumerable<CommandEntry> commands)
        {
            config.ParseCommandReplies(commands, true);
            config.NotifyConfigChanged();
            gcAGFC.RefreshDataSource();
        }

        public void CloseControl()
        {
        }

        private void gvAGFC_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column == gcNmb)
            {
                // The number column shows the row handle, and nmb is synced to it; the value is
                // written only when it differs.
                e.DisplayText = e.RowHandle.ToString();
                if (config.AGFCconf[gvAGFC.GetDataSourceRowIndex(e.RowHandle)].nmb != e.DisplayText)
                {
                    config.AGFCconf[gvAGFC.GetDataSourceRowIndex(e.RowHandle)].nmb = e.DisplayText;
                }
                // Rows flagged newdata "1" are shown with the success color, except when id is
                // "65535".
                if (config.AGFCconf[gvAGFC.GetDataSourceRowIndex(e.RowHandle)].newdata == "1" && config.AGFCconf[gvAGFC.GetDataSourceRowIndex(e.RowHandle)].id != "65535")
                {
                    e.Appearance.BackColor = dd.Instance.Success;
                }
            }

            // Bounds-checked because CustomDrawCell can run for handles that map to no list row.
            var dataRow = gvAGFC.GetDataSourceRowIndex(e.RowHandle);
            if (dataRow >= 0 && dataRow < config.AGFCconf.Count && (config.AGFCconf[dataRow].addr == "00" || config.AGFCconf[dataRow].addr == "FF"))
            {
                // Cells in a row whose address text is "00" or "FF" are greyed, except the address
                // cell, which stays readable so it can be changed.
                if (e.Column != gcAddr) e.Appearance.ForeColor = CommonSkins.GetSkin(LookAndFeel).Colors["DisabledText"];
            }
        }

        private void AgstAGFCSettings_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
            {
                RestartUpdateControlStatus();
            }
        }

        private void gvAGFC_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            var row = gvAGFC.GetDataSourceRowIndex(e.RowHandle);
            if (e.Column == gcClr && row > 0)
            {
                // "FF" and "255" are the hex and decimal forms of a cleared address, so such rows
                // get the empty editor.
                if (config.AGFCconf[row].addr == "FF" || config.AGFCconf[row].addr == "255")
                {
                    e.RepositoryItem = rieBtnEmpty;
                }
                else
                {
                    e.RepositoryItem = rieClrBtn;
                }
            }
        }

        private void rieClrBtn_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var row = gvAGFC.GetFocusedDataSourceRowIndex();
            // Writes the cleared value in the current format, so the grid shows it in the same
            // format as the other addresses.
            config.AGFCconf[row].addr = dd.Instance.formatHEX != 2 ? "FF" : "255";
            // The refresh reruns CustomRowCellEdit, which swaps the clear button for the empty
            // editor.
            this.gcAGFC.RefreshDataSource();
            gvAGFC.FocusedColumn = gcAddr;
        }

        private void gcAGFC_Load(object sender, EventArgs e)
        {
            // Older module configs have no firmware version or serial fields to show.
            if (GetModuleConfig().version < 3)
            {
                gcVersion.Visible = false;
                gcSerial.Visible = false;
            }
            gcAddr.MaxWidth = 150;

        }

        private void gvAGFC_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Row handle 0 can never be edited.
            e.Cancel = (gvAGFC.FocusedRowHandle == 0);
        }
    }
}
