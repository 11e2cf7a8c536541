/*
 * Shows and edits a list of TKAM-Air sensor entries in a grid, with a polling period, a write-name
 * flag and a detail view under each row. The constructor binds the control to the injected
 * AgstTkamConfig and hands it the main grid view, then subscribes ConfigReaded to the config's
 * ConfigReaded event. When the control loads, the grid is bound to config.tkams and columns are
 * shown or hidden by module version. After a read, ConfigReaded parses replies, refills the
 * address choices and binds the editors. BeforeWriteConfig checks the period and the addresses
 * before the config's command lists are written to the device.
 */
using DevExpress.Skins;
using DevExpress.XtraEditors.Repository;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using System.Reflection;

using GSMConf.BaseControls;
using GSMConf.Configs.AGST;
using System.Globalization;
using DevExpress.XtraEditors;
using Microsoft.Extensions.Logging;
using GSMConf.Controls.AuxiliaryUserControl;
using GSMConf.CustomControl;
using GSMConf.FormHelper;
using GSMConf.Domain.Device;
using GSMConf.Domain;
using GSMConf.Devices;
using GSMConf.Configs;

namespace GSMConf.Controls.AGSTControls
{
    [ControlId("agst-tkam-ble")]
    public partial class AgstTkamBleSettings : BaseControl, GSMConf.BaseControls.IModuleControl
    {
        /// <summary>
        /// Passed to ControlMessageExtention.ShowErrorMsgAndSetFocus when BeforeWriteConfig reports
        /// a validation error.
        /// </summary>
        private readonly InvokeContainer invoker;

        public GSMConf.Configs.BaseConfig MainConfig => config;

        public ModuleTreeItem treeNode { get; }
        /// <summary>
        /// Starts at 3, but the constructor replaces it with the module config version. The Load
        /// handler then compares it against 3 and 5.
        /// </summary>
        public int version { get; } = 3;
        protected Microsoft.Extensions.Logging.ILogger<AgstTkamBleSettings> logger { get; set; }
        protected AgstTkamConfig config { get; set; }
        public AgstTkamBleSettings(IAGDevice agDevice, ILogger<AgstTkamBleSettings> logger, AgstTkamConfig config, InvokeContainer invoker, AppConfig appConfig) : base(agDevice, logger, appConfig)
        {
            this.logger = logger;
            this.config = config;
            this.invoker = invoker;
            InitializeComponent();

            // Uses the ControlId attribute ("agst-tkam-ble") as the tree node id, or the type name
            // if the attribute is absent.
            ControlIdAttribute controlId = GetType().GetCustomAttribute<ControlIdAttribute>();
            string controlType = controlId?.id ?? GetType().Name;

            treeNode = new ModuleTreeItem()
            {
                caption = GetCaptionFromGlonarus(ResourceTextUI.AgstTkamBleSettings_TabNameGlonarus, "TKAM-Air"),
                id = controlType,
                control = this,
            };
            version = GetModuleConfig().version;
            // Gives the period editor its own tooltip controller instead of the shared one
            // assigned in InitializeComponent.
            tePeriod.ToolTipController = new ToolTipControllerCustom();
            // The config keeps a reference to this grid view.
            config.gvTkamBle = gvTkam;
            gvTkam.MasterRowGetRelationDisplayCaption +=
                new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler(GvTkam_MasterRowGetRelationDisplayCaption);
            gvTkam.MasterRowGetLevelDefaultView +=
                new DevExpress.XtraGrid.Views.Grid.MasterRowGetLevelDefaultViewEventHandler(GvTkam_MasterRowGetLevelDefaultView);
            // A read finished by the config itself also runs ConfigReaded, which then has commands
            // == null. In that case it only refreshes the editors and does not parse.
            config.ConfigReaded += ConfigReaded;
        }

        /// <summary>
        /// Every master row expands into gridView1, the two-column name/value view.
        /// </summary>
        private void GvTkam_MasterRowGetLevelDefaultView(object sender,
        DevExpress.XtraGrid.Views.Grid.MasterRowGetLevelDefaultViewEventArgs e)
        {
            e.DefaultView = gridView1;
        }

        private void GvTkam_MasterRowGetRelationDisplayCaption(object sender,
        DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventArgs e)
        {
            e.RelationName = ResourceEnum.AgstTkamBleSettings_GvTkam_MasterRowGetRelationDisplayCaption;
        }

        /// <summary>
        /// Binding happens here rather than in the constructor. Rows therefore appear only once the
        /// control is loaded, and they follow later changes to config.tkams through
        /// RefreshDataSource.
        /// </summary>
        private void AgstTkamBleSettings_Load(object sender, EventArgs e)
        {
            gcTkam.DataSource = config.tkams;
            gvTkam.OptionsView.ShowDetailButtons = true;
            baseToolTipController.AddClientControl(gcTkam);
            // The add-record column is shown only for module version 3 or later.
            if (version < 3)
            {
                gcAddRec.Visible = false;
            }
            else
            {
                gcAddRec.Visible = true;
            }
            // The write-name check box row is hidden below version 5.
            if (this.version < 5)
            {
                tpParameter.SetRowVisible(cheName, false);
            }

            if (Session.ApplicationParameter.TypeConfigurator != TypeConf.GLONASS)
            {
                this.labelControl4.ToolTip += ResourceTextUI.AgstTkamBleSettings_AgstTkamBleSettings_Load_NameAddNotGlonarus;
            }

            lcTkamPeriod.ToolTip = tePeriod.ToolTip;
        }

        /// <summary>
        /// Chooses the text colour for each cell, and draws the number column as the visible row
        /// position.
        /// </summary>
        private void gvTkam_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            int nmbRow = gvTkam.GetDataSourceRowIndex(e.RowHandle);

            if (e.Column == gcNmb)
            {
                // Number cells show row handle + 1, so the third visible row shows "3". That text
                // is also written back into the row's nmb, which keeps the stored number the same
                // as what is shown.
                e.DisplayText = (e.RowHandle + 1).ToString();
                if (config.tkams[gvTkam.GetDataSourceRowIndex(e.RowHandle)].nmb != e.DisplayText)
                {
                    config.tkams[gvTkam.GetDataSourceRowIndex(e.RowHandle)].nmb = e.DisplayText;          
                }
            }
            else if (e.Column != gcNmb && e.Column != gcClr && e.Column != gcAddRec
                && !(e.Column == gcPin && config.tkams[nmbRow].serNumCmd > 0))
            {
                int intAddr;

                int intSn = config.tkams[nmbRow].serNumCmd;

                // With formatHEX == 2 the address is read as decimal, and a parse failure leaves
                // 0. Otherwise it is read as hex, and a failure is set to 255. Either way,
                // unreadable text falls outside 1..254.
                if (dd.Instance.formatHEX == 2)
                {
                    int.TryParse(config.tkams[nmbRow].addr, out intAddr);
                }
                else if (!int.TryParse(config.tkams[nmbRow].addr, NumberStyles.HexNumber, CultureInfo.InvariantCulture.NumberFormat, out intAddr))
                {
                    intAddr = 255;
                }

                // A row with no valid address and no positive serNumCmd is drawn greyed out, and
                // the code returns before the warning check. If serNumCmd is positive, the row is
                // coloured by isActual even when the address is invalid.
                if (intAddr < 1 || intAddr > 254)
                {
                    if (intSn <= 0)
                    {
                        e.Appearance.ForeColor = CommonSkins.GetSkin(LookAndFeel).Colors["DisabledText"];
                        return;
                    }
                }
                if (!config.tkams[nmbRow].isActual)
                {
                    e.Appearance.ForeColor = dd.Instance.Warning;
                }
                else
                {
                    e.Appearance.ForeColor = CommonSkins.GetSkin(LookAndFeel).Colors["WindowText"];
                }
               

            }
            else if (e.Column == gcPin && config.tkams[nmbRow].serNumCmd > 0)
            {
                if (!AgstGsmSettings.checkPin(config.tkams[nmbRow].pin) && config.tkams[nmbRow].serNumCmd > 0)
                {
                    e.Appearance.ForeColor = dd.Instance.Warning;

                }
                else
                {
                    e.Appearance.ForeColor = CommonSkins.GetSkin(LookAndFeel).Colors["WindowText"];
                }

            }
        }

        private void AgstTkamBleSettings_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible == false)
            {
                RestartUpdateControlStatus();
            }
        }

        /// <summary>
        /// Clears the serial number, pin and unsequred state of the focused row only. The address
        /// is left as it was. The change is notified, and focus moves to the period editor.
        /// </summary>
        private void rieClrBtn_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            int rowHandle = gvTkam.GetFocusedDataSourceRowIndex();
            config.tkams[rowHandle].serNum = "";
            config.tkams[rowHandle].pin = "";
            config.tkams[rowHandle].unsequreState = "";
            config.NotifyConfigChanged();
            gcTkam.RefreshDataSource();
            tePeriod.Focus();
        }

        /// <summary>
        /// Uses the button-less rieEmptyBtn in the clear column while the row has neither a serial
        /// number nor a pin, so there is nothing to click on an empty row.
        /// </summary>
        private void gvTkam_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            int rowHandle = gvTkam.GetDataSourceRowIndex(e.RowHandle);
            if (e.Column == gcClr)
            {
                if (string.IsNullOrEmpty(config.tkams[rowHandle].serNum)
                && string.IsNullOrEmpty(config.tkams[rowHandle].pin)
                    )
                {
                    e.RepositoryItem = rieEmptyBtn;
                }
                else
                {
                    e.RepositoryItem = rieClrBtn;
                }
            }
        }

        /// <summary>
        /// Returns null when the device has module 18. The true argument in the status variant
        /// GetStatusCommands is the only difference between the two calls.
        /// </summary>
        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
        {
            //Тхам не поддерживается в модуле 18
            if (agDevice.modules.Find((m) => { return m.id == 18; }) == null)
                return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, readFromDevType == DeviceReadType.Profile, false);
            return null;
        }

        /// <summary>
        /// обработка результатов чтения конфигурации
        /// </summary>
        public void ConfigReaded(IEnumerable<CommandEntry> commands = null)
        {
            if (commands != null)
            {
                config.ParseCommandReplies(commands);
                config.NotifyConfigChanged();
            }
            // The address list is rebuilt on every read to match the current number format. C0..C7
            // in hex and 192..199 in decimal are the same eight values, and they match the range
            // BeforeWriteConfig accepts.
            rieCmbAddress.Items.Clear();
            if (dd.Instance.formatHEX != 2)
            {
                rieCmbAddress.Items.Add("C0");
                rieCmbAddress.Items.Add("C1");
                rieCmbAddress.Items.Add("C2");
                rieCmbAddress.Items.Add("C3");
                rieCmbAddress.Items.Add("C4");
                rieCmbAddress.Items.Add("C5");
                rieCmbAddress.Items.Add("C6");
                rieCmbAddress.Items.Add("C7");
                rieCmbAddress.ResetMaskSettings();
            }
            else
            {
                rieCmbAddress.Items.Add("192");
                rieCmbAddress.Items.Add("193");
                rieCmbAddress.Items.Add("194");
                rieCmbAddress.Items.Add("195");
                rieCmbAddress.Items.Add("196");
                rieCmbAddress.Items.Add("197");
                rieCmbAddress.Items.Add("198");
                rieCmbAddress.Items.Add("199");
                rieCmbAddress.ResetMaskSettings();
            }
            // The period and write-name editors are bound again on each read.
            tePeriod.SetDataSource(config, "period");
            cheName.SetDataSource(config, "IsWriteName", false);
            gcTkam.RefreshDataSource();

        }

        /// <summary>
        /// Returns false if any check fails. Errors are still reported for each bad row, and
        /// checking continues after the first one.
        /// </summary>
        public bool BeforeWriteConfig()

        {

            bool ret = true;
            // Commits any cell edit still open in the grid, so the loop below validates the value
            // the user typed.
            gvTkam.PostEditor();
          
                if (config.period < 0 || config.period > 3600)
                {
                    ControlMessageExtention.ShowErrorMsgAndSetFocus(ResourceTextUI.AgstTkamBleSettings_BeforeWriteConfig_UncorrectRange, invoker, tePeriod, ret, GetModuleConfig(), agDevice);
                    ret = false;
                }

                HashSet<int> hashSet = new HashSet<int>();

                for (int i = 0; i < config.tkams.Count; i++)
                {
                    if (string.IsNullOrEmpty(config.tkams[i].addr))
                    {
                        config.tkams[i].addr = "";
                    }
                    // Null addresses become empty and are uppercased before parsing. So "c1" is
                    // treated like "C1", both for the range check and for duplicate detection.
                    config.tkams[i].addr = config.tkams[i].addr.ToUpper();
                    int intAddr;

                    if (dd.Instance.formatHEX == 2)
                    {
                        int.TryParse(config.tkams[i].addr, out intAddr);
                    }
                    else
                    {
                        int.TryParse(config.tkams[i].addr, NumberStyles.HexNumber, CultureInfo.InvariantCulture.NumberFormat, out intAddr);
                    }

                    // Allowed addresses are 192..199, plus 0 and 255. Empty or unparsable text
                    // parses to 0, so it is allowed. In hex mode "C8" is 200 and is rejected.
                    if ((intAddr < 192 || intAddr > 199) && intAddr != 0 && intAddr != 255)
                    {
                        ControlMessageExtention.ShowErrorMsgAndSetFocus(String.Format(ResourceTextUI.AgstTkamBleSettings_BeforeWriteConfig_NotRangeAddres, i + 1), invoker, gvTkam, i, "addr", ret, GetModuleConfig(), agDevice);
                        ret = false;
                    }


                    // Addresses 0 and 255 skip the duplicate check, so any number of rows may use
                    // them.
                    switch (intAddr)
                    {

                        case 0:
                            continue;                       
                        case 255:
                            continue;
                    }

                    if (config.tkams[i].addr != "255")
                    {
                        // A repeated parsed address is flagged on its second and later rows. "C1"
                        // and "c1" are both stored as 193, so the second of them is reported.
                        if (hashSet.Contains(intAddr))
                        {
                            ControlMessageExtention.ShowErrorMsgAndSetFocus(String.Format(ResourceTextUI.AgstTkamBleSettings_BeforeWriteConfig_NotMoreSingleAddres, config.tkams[i].addr), invoker, gvTkam, i, "addr", ret, GetModuleConfig(), agDevice);
                            ret = false;
                        }
                        else
                        {
                            hashSet.Add(intAddr);
                        }
                    }
                }
                  
            // The write is refused whenever the device has module 18, whatever the entries hold.
            if (agDevice?.modules?.Find((m) => { return m.id == 18; }) != null) 
            { 
            ret= false;
            }
            return ret;
        }

        public void BeforeControlShow()
        {
            StartUpdateControlStatus();
        }

        public IEnumerable<CommandEntry> GetFullConfig(bool isProfile)
        {
            // A full write sends the config's complete command set. GetDifferentConfig returns
            // null, so no differential list is offered.
            return config.GetFullCommandsToWrite(GetModuleConfig(), isProfile);
        }

        public IEnumerable<CommandEntry> GetDifferentConfig()
        {
            return null;
        }

        public static void RegisterInterfaces(DryIoc.Container dc)
        {
        }

        public override IEnumerable<CommandEntry> GetStatusCommands()
        {
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, agDevice.DeviceReadType.Type == DeviceReadType.Profile, true);
        }

        /// <summary>
        /// Parses status replies with the status flag set, then notifies listeners and redraws so
        /// the row colours reflect the new state.
        /// </summary>
        public override void StatusConfigReaded(IEnumerable<CommandEntry> commands)
        {
            config.ParseCommandReplies(commands, true);
            config.NotifyConfigChanged();
            gcTkam.RefreshDataSource();
        }

        public void CloseControl()
        {

        }

        /// <summary>
        /// Redraws the grid after an edit so the colours computed in gvTkam_CustomDrawCell match
        /// the new value.
        /// </summary>
        private void gvTkam_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            gcTkam.Refresh();
            gvTkam.PostEditor();

        }

        private void btnCollapse_Click(object sender, EventArgs e)
        {
            // Closes every expanded detail view at once.
            gvTkam.CollapseAllDetails();
        }
    }
}
