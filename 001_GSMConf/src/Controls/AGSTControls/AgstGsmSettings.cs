/*
 * Edits the GSM settings of a device module and keeps them in an AgstGsmConfig. The SIM cards
 * appear as records in a vertical grid, and the alias, SMS format, per-modem info period, IMEI,
 * network type and enable flags are bound to editors. The constructor loads the operator list from
 * a text file in the documents folder. The Load handler hides editors by module version and device
 * type, then binds everything to the config. Read replies go through ParseCommandReplies and then
 * UpdateData, which refreshes the grid and rebinds. BeforeWriteConfig commits edits, clamps the
 * periods, checks the alias and may append new operators to the file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using GSMConf.Configs.AGST;
using GSMConf.Controls.AuxiliaryUserControl;
using GSMConf.Controls.AuxiliaryUserControl.ControlExtention;
using GSMConf.Controls.Utility;
using GSMConf.CustomControl;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.FormHelper;
using LookUpEditWithHints;
using Microsoft.Extensions.Logging;

namespace GSMConf.Controls.AGSTControls {
    using System.Windows.Forms;

    using DryIoc;

    using GSMConf.BaseControls;
    using GSMConf.Configs;
    using GSMConf.Devices;

    [ControlId("agst-gsm")]
    public partial class AgstGsmSettings : BaseControl, IModuleControl {

        /// <summary>
        /// Gives access to the main form: the connected-device combo and the profile manager
        /// session that receives the extra communication controls.
        /// </summary>
        private readonly InvokeContainer invoker;
        protected CancellationTokenSource _cancTocenSource;

        private readonly ILogger<AgstGsmSettings> logger;

        /// <summary>
        /// Full path of the operator file; the constructor, AddOperatorToFile and Form2_Closed all
        /// read or append it.
        /// </summary>
        public string roamingPath;
        public string OperatorContent;
        /// <summary>
        /// Callback run by ChangeUsbPower; it is null until a caller assigns it, and then the call
        /// is skipped.
        /// </summary>
        public Action ChangeUsbPowerMode;

        public BaseConfig MainConfig => config;
        /// <summary>
        /// Set once in the constructor from the module config, and compared against thresholds 2,
        /// 5, 8, 9 and 10 to show or hide features.
        /// </summary>
        public int version { get; }
        public ModuleTreeItem treeNode { get; }

        protected AgstGsmConfig config { get; set; }
        protected AgstSecureConfig secConfig { get; set; }
        /// <summary>
        /// One entry per line of the operator file: name is the first field, id is the next three
        /// fields, each in double quotes and joined by commas.
        /// </summary>
        public LueDataType<string>[] OperatorList = Array.Empty<LueDataType<string>>();

        /// <summary>
        /// InitializeComponent runs first because the later steps touch designer fields through
        /// this control. The operator file is read at the end, so OperatorList is filled before the
        /// Load handler passes it to the lookup editor.
        /// </summary>
        public AgstGsmSettings(IAGDevice agDevice, ILogger<AgstGsmSettings> baseLogger, AgstGsmConfig config, AgstSecureConfig secConfig, InvokeContainer invoker, AppConfig appConfig)
                : base(agDevice, baseLogger, appConfig) {
            this.InitializeComponent();

            this.logger = baseLogger;
            this.config = config;
            this.secConfig = secConfig;

            // The tree id comes from the ControlId attribute ("agst-gsm"), or from the type name
            // if the attribute is missing.
            ControlIdAttribute attr = (ControlIdAttribute)this.GetType().GetCustomAttribute(typeof(ControlIdAttribute));

            string mId = attr != null ? attr.id : this.GetType().Name;
            this.invoker = invoker;

            this.roamingPath = Session.StoragePath.documentsDir + Path.DirectorySeparatorChar + "gsm.txt";

            treeNode = new ModuleTreeItem {
                caption = ResourceTextUI.AgstGsmSettings_Tab,
                id = mId,
                control = this,
            };

            version = GetModuleConfig().version;

            // The GSM communication control is registered only when the module version is at least
            // 2 and data comes from a live device. Dual-modem devices also get the second control.
            if (version >= 2 && agDevice.DeviceReadType.Type == DeviceReadType.Device) {
                invoker.mainForm.ProfileManagerSession.CommunicationControlSession.AddCommunicationControls(agDevice, new UserControlGSM(agDevice, baseLogger, config, invoker, appConfig, version, this));
                if (this.DevTypeIs(TypeDevevice.DualModem)) {
                    invoker.mainForm.ProfileManagerSession.CommunicationControlSession.AddCommunicationControls(agDevice, new UserControlASN(agDevice, baseLogger, config, invoker, appConfig, version, this));
                }
            }
            OperatorContent = File.ReadAllText(roamingPath);
            ParseFileOperator(OperatorContent);
        }

        /// <summary>
        /// Rebuilds OperatorList from the whole file text; the array is sized to the number of
        /// non-empty CRLF-separated lines, so each line makes exactly one entry.
        /// </summary>
        private void ParseFileOperator(string str) {
            string[] tempOpList =  str.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            OperatorList = new LueDataType<string>[tempOpList.Length];
            int count = 0;
            foreach (string _string in tempOpList) {
                string s = _string;
                // Pads the line with commas until it has three, so indexes 1 to 3 always exist.
                // Example: "Op,apn" has one comma, gets two more, and splits into
                // ["Op","apn","",""].
                if (System.Text.RegularExpressions.Regex.Matches(_string, ",").Count < 3) {
                    for (int i = 1; i <= 3 - System.Text.RegularExpressions.Regex.Matches(_string, ",").Count; i++) {
                        s += ",";
                    }
                }
                var x = s.Split(',');
                // Field 0 stays as is. Every later field loses any quotes and is wrapped in one
                // pair, so "apn" and apn give the same id. Fields beyond index 3 are left out of
                // the id.
                for (int i = 1; i < x.Length; i++) {
                    x[i] = x[i].Replace("\"", string.Empty);
                    x[i] = @"""" + x[i] + @"""";
                }
                // Continuing the example: id becomes "apn","","" and name becomes Op.
                OperatorList[count] = new LueDataType<string>(string.Join(",", x, 1, 3), x[0]);
                count++;
            }
        }

        public void ChangeUsbPower() {
            this.ChangeUsbPowerMode?.Invoke();
        }

        /// <summary>
        /// Hint callback for the operator lookup; it returns null for every item.
        /// </summary>
        private string rieLuSource_BeforeShowingTooltip(object sender, BeforeShowHintEventArgs e) {
            return null;
        }

        /// <summary>
        /// PostEditor pushes the in-place editor value into SimTab before the refresh re-reads it;
        /// only then is the config change announced.
        /// </summary>
        private void rieCbActions_EditValueChanged(object sender, EventArgs e) {
            this.vgGSM.PostEditor();
            this.vgGSM.RefreshDataSource();
            config.NotifyConfigChanged();
        }

        private void AgstGsmSettings_Load(object sender, EventArgs e) {
            // Info-period editors exist only from version 5, and the swoper row only from version
            // 10.
            if (this.version < 5) {
                TablePanelExpression.SetColumnVisible(this.tpModem1, new Control[] { this.lcInfoPeriod1, this.txtInfoPeriod1 }, false);
                TablePanelExpression.SetColumnVisible(this.tpModem2, new Control[] { this.labelControl4, this.txtInfoPeriod2 }, false);
            }
            if (this.version < 10) {
                this.rowSwoper.Visible = false;
            }

            // Both network-type editors start hidden; PostLoadModemNetType shows them again only
            // for version 8 and up, and shows the second one only on dual-modem devices.
            this.lcModemNetType.Visible = this.luehModemNetType.Visible = false;
            this.lcModemNetType2.Visible = this.luehModemNetType2.Visible = false;
            this.PostLoadModemNetType();

            // The general warning shows only on dual-modem devices above version 5. The second
            // modem group and the Wialon warning show only on dual-modem devices.
            if (!this.DevTypeIs(TypeDevevice.DualModem) || this.version <= 5) {
                TablePanelExpression.SetRowVisible(this.tpSetting, this.lblWarning, false);
            }

            if (!this.DevTypeIs(TypeDevevice.DualModem)) {
                TablePanelExpression.SetRowVisible(this.tpSetting, this.gcModem2, false);
                TablePanelExpression.SetRowVisible(this.tpSetting, this.lblWarningWialon, false);
            }

            // Lite devices lose the info-period column and the enable-modem row of the first modem
            // panel.
            if (this.DevTypeIs(TypeDevevice.Lite))
            {
                TablePanelExpression.SetColumnVisible(this.tpModem1, this.lcInfoPeriod1, -1, false);
                TablePanelExpression.SetColumnVisible(this.tpModem1, this.txtInfoPeriod1, false);

                TablePanelExpression.SetRowVisible(this.tpModem1, this.lcEnableModem1, false);
            }

            this.vgGSM.AddMethodForChangeHeaderRow();

            // The field is passed by ref so the helper can set up or replace the repository item
            // in place.
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref this.rieOperator1, this.OperatorList, rieLuSource_BeforeShowingTooltip, this.rieCbActions_EditValueChanged);

            // The id of each SMS-format choice is the template stored in smsFormat. The added
            // entry with an empty id is the default choice, and its caption depends on the
            // configurator type.
            List<LueDataType<string>> listSms = new List<LueDataType<string>>
            {
                new LueDataType<string>
                {
                    id = "http://maps.google.com/maps?q=%AGLAT%+%AGLON%&t=h",
                    name = ResourceTextUI.AgstGsmSettings_AgstGsmSettings_listSms_Google
                },
                new LueDataType<string>
                {
                    id = "http://maps.yandex.ru/?text=%AGLAT%,%AGLON%&l=sat",
                    name = ResourceTextUI.AgstGsmSettings_AgstGsmSettings_listSms_Yandex
                },
                new LueDataType<string>
                {
                    id = "http://maps.yandex.ru/?text=%AGLAT%,%AGLON%&l=map",
                    name = ResourceTextUI.AgstGsmSettings_AgstGsmSettings_listSms_YandexMap
                },
            };
            // The GLONASS build also renames the first modem group and sets its own
            // enable-checkbox tooltip.
            if (Session.ApplicationParameter.TypeConfigurator == TypeConf.GLONASS) {
                listSms.Add(new LueDataType<string> {
                    id = "",
                    name = ResourceTextUI.AgstGsmSettings_AgstGsmSettings_listSms_Defualt
                });
                this.gcModem1.Text = ResourceTextUI.AgstGsmSettings_AgstGsmSettings_Load_ModemText;
                this.chkEnableModem1.ToolTip = ResourceTextUI.AgstGsmSettings_AgstGsmSettings_Load_chkEnableModem1_ToolTip_Glonarus;
            }
            else
            {
                listSms.Add(new LueDataType<string> {
                    id = "",
                    name = ResourceTextUI.AgstGsmSettings_AgstGsmSettings_Load_listSms_Autograp
                });
            }
            // Copied after the branch so each label mirrors whatever tooltip its checkbox ended up
            // with.
            this.lcEnableModem1.ToolTip = this.chkEnableModem1.ToolTip;
            this.labelControl5.ToolTip = this.chkEnableModem2.ToolTip;

            LookUpEditExtention.InitLookUp(ref this.rieSmsFormat, listSms.ToArray());

            // Lite devices show only the home SIM parameters: economy, roaming and period rows are
            // hidden, and so is the alias/SMS panel.
            if (this.DevTypeIs(TypeDevevice.Lite)) {
                this.roweconomy.Visible = false;
                this.rowresapn.Visible = false;
                this.rowreslogin.Visible = false;
                this.rowresoperator.Visible = false;
                this.rowrespassword.Visible = false;
                this.rowresperiod.Visible = false;
                this.rowperiod.Visible = false;

                this.categoryrouming.Visible = false;

                TablePanelExpression.SetRowVisible(this.tpMain, this.tpAliac, false);
            }

            // The economy cell is bound to roamingModeStr; it stores "R" when checked and "N" when
            // unchecked.
            this.rieEconomy.ValueChecked = "R";
            this.rieEconomy.ValueUnchecked = "N";

            // Names are filled in before binding so the header row already shows a caption per
            // card.
            this.AddNameColumn();
            vgGSM.DataSource = config.SimTab;

            SetDataSources();

            // Phone allows an optional leading plus and up to 11 digits; PIN allows up to 4
            // digits.
            this.riePhone1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.riePhone1.Mask.EditMask = @"[+]?[0-9]{0,11}";

            this.riePin.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.riePin.Mask.EditMask = @"[0-9]{0,4}";

            this.chkEnableModem1.ToolTipController = this.toolTipController1;
            this.chkEnableModem2.ToolTipController = this.toolTipController1;
            this.vgGSM.ToolTipController = this.toolTipController1;

            // On Lite devices, every cell after the first in each top-level multi-editor row is
            // made read-only and loses its editor.
            if (this.DevTypeIs(TypeDevevice.Lite)) {
                TablePanelExpression.SetColumnVisible(this.tpAliac, this.tpSmsFormat, false);

                foreach (DevExpress.XtraVerticalGrid.Rows.BaseRow row in this.vgGSM.Rows) {
                    if (row is DevExpress.XtraVerticalGrid.Rows.MultiEditorRow r) {
                        for (int i = 1; i < r.PropertiesCollection.Count; i++) {
                            r.PropertiesCollection[i].AllowEdit = false;
                            r.PropertiesCollection[i].RowEdit = null;
                        }
                    }
                }
            }

            this.roweconomy.Properties.ToolTip = ResourceTextUI.AgstGsmSettings_AgstGsmSettings_Load_roweconomy_ToolTip;
            this.lcInfoPeriod1.ToolTip = this.labelControl4.ToolTip = this.txtInfoPeriod2.ToolTip = this.txtInfoPeriod1.ToolTip = ResourceTextUI.AgstGsmSettings_AgstGsmSettings_Load_infoPeriodToolTip;

            // Info periods accept an optional minus and up to 4 digits; grid periods accept up to
            // 5 digits, enough for the 43200 limit in riePeriod_EditValueChanged.
            string riePeriodMask = @"[-]?[0-9]{0,4}";

            string rowperiodMask = @"[-]?[0-9]{0,5}";

            this.riePhone1.AddMask(@"[+]?[0-9]{0,11}");
            this.txtInfoPeriod1.AddMask(riePeriodMask);
            this.txtInfoPeriod2.AddMask(riePeriodMask);
            this.riePeriod.AddMask(rowperiodMask);

            this.rownumber.AppearanceCell.Options.UseBackColor = false;
            // This flag decides whether BeforeWriteConfig appends unknown operators to the file.
            this.cheSaveNewOperator.SetDataSource(this.appConfig, nameof(this.appConfig.IsAutoSaveNewGsmOperator), false);

            // A missing largeFont setting counts as normal size.
            this.AdaptFont(this.appConfig.largeFont ?? false);
        }

        public override void LargeFontChanged(bool isLarge) {
            AdaptFont(isLarge);
        }

        /// <summary>
        /// Locks the grid panel to an exact size. Width is one column per card plus one for the row
        /// headers. Example: 2 cards at normal size gives 151*3+6 = 459 px. Height is 348, or 372
        /// from version 10, where the extra row is added. With no config, one card is assumed.
        /// </summary>
        private void AdaptFont(bool isLarge) {
            var cardCnt = this.config?.SimTab?.Count ?? 1;

            int columnWidth = isLarge ? 176 : 151;
            this.vgGSM.RecordWidth = columnWidth;
            var recordsWidth = columnWidth * (cardCnt + 1);
            int tableHeight = isLarge ? 429 : 348;
            if (this.version >= 10) {
                tableHeight += isLarge ? 26 : 24;
            }
            var widthPadding = 6;
            var heightPadding = 0;
            var panelSize = new Size(recordsWidth + widthPadding, tableHeight + heightPadding);

            // parent control's width that depends on number of cards
            this.rpGrid.MinimumSize = this.rpGrid.MaximumSize = panelSize;
            // The alias panel gets the same width as the grid so the two line up; its height is
            // left free.
            this.tpAliac.MinimumSize = this.tpAliac.MaximumSize = new Size(panelSize.Width, 0);
        }

        /// <summary>
        /// Writes the header caption of each SIM record. With more than two cards, cards 1–2 use
        /// the multi format and cards 3 and up use the second multi format. With two or fewer
        /// cards, all use the up-to-two format. The number shown is the index plus one.
        /// </summary>
        private void AddNameColumn()
        {
            try
            {
                // When config or SimTab is null, the lifted comparison is false and the loop does
                // not run.
                for (var i = 0; i < this.config?.SimTab?.Count; i++)
                {
                    if (this.config.SimTab.Count > 2)
                    {
                        this.config.SimTab[i].simname = string.Format(ResourceTextUI.AgstGsmSettings_AddNameColumn_SIM_SimTab_simname_Multi, (i + 1));
                        if (i >= 2) {
                            this.config.SimTab[i].simname = string.Format(ResourceTextUI.AgstGsmSettings_AddNameColumn_SIM_SimTab_simname_Multi_Glonas, (i + 1));
                        }
                    }
                    else
                    {
                        this.config.SimTab[i].simname = string.Format(ResourceTextUI.AgstGsmSettings_AddNameColumn_SIM_SimTab_simname_UpToTwo, (i + 1));
                    }
                }
            }
            catch(Exception e)
            {
                // Errors are logged and swallowed, so a naming failure never stops loading.
                this.logger.LogError(ResourceTextUI.AgstGsmSettings_AddNameColumn_Exception);
                this.logger.LogDebug(e, ResourceTextUI.AgstGsmSettings_AddNameColumn_Exception);
            }
        }

        private void teAlias_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Cancels any edit that would make the alias longer than 16 characters; a null value
            // counts as empty.
            if ((e.NewValue?.ToString() ?? string.Empty).Length>16)
            {
                e.Cancel = true;
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e) {
            // Only sends when a connected device is selected in the main form. FlagsStatusReceived
            // handles the reply.
            if (this.invoker.mainForm.cbDevices.EditValue is ConnectedDeviceItem) {
                agDevice.chat.ProcessCommand("GMODEM1IMEI", this.FlagsStatusReceived, new ChatContext(), false);
                this.logger.LogInformation(ResourceTextUI.AgstGsmSettings_simpleButton1_Click_successfully);
            }
        }

        public override IEnumerable<CommandEntry> GetStatusCommands() {
            // Same as GetReadCommands except that the profile flag comes from the device's own
            // read type and the last argument is true.
            return config.GetReadCommandList(GetModuleConfig(), this.isLoaded, agDevice, agDevice.DeviceReadType.Type == DeviceReadType.Profile, true);
        }

        /// <summary>
        /// After parsing, UpdateStateModem refreshes the network-type editors and IMEI bindings
        /// before UpdateData refreshes the grid.
        /// </summary>
        public override void StatusConfigReaded(IEnumerable<CommandEntry> commands) {
            config.ParseCommandReplies(commands, false);
            config.NotifyConfigChanged();
            UpdateStateModem();
            UpdateData();
        }

        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType) {
            return config.GetReadCommandList(GetModuleConfig(), this.isLoaded, agDevice, readFromDevType == DeviceReadType.Profile, false);
        }

        public void ConfigReaded(IEnumerable<CommandEntry> commands)
        {
            // Closes any open grid editor before the values under it are replaced by the parsed
            // replies.
            this.vgGSM.CloseEditor();
            config.ParseCommandReplies(commands, false);
            config.NotifyConfigChanged();
            UpdateData();
        }


        private void UpdateData()
        {
            // Names are regenerated only when the first card has none, for example after parsing
            // created fresh SIM entries.
            if (string.IsNullOrEmpty(this.config?.SimTab?.FirstOrDefault()?.simname))
            {
                AddNameColumn();
            }
            vgGSM.RefreshDataSource();
            vgGSM.Refresh();
            SetDataSources();
        }

        public void CloseControl()
        {
        }

        private void UpdateStateModem()
        {
            this.PostLoadModemNetType();
            ControlHelper.SetDataSource(teIMEI, config, "IMEI");
            ControlHelper.SetDataSource(teIMEI2, config, "IMEI2");
        }

        /// <summary>
        /// Below version 8 nothing happens, so the editors stay hidden from Load. Profiles always
        /// count as supporting every network type.
        /// </summary>
        private void PostLoadModemNetType() {
            if (this.version < 8) {
                return;
            }

            var isProfile = this.agDevice.DeviceReadType.Type is DeviceReadType.Profile;

            UpdateModemNet(this.version, this.lcModemNetType, this.luehModemNetType, this.config.ModemModel1, isProfile);
            this.lcModemNetType.Visible = this.luehModemNetType.Visible = true;

            if (this.DevTypeIs(TypeDevevice.DualModem)) {
                UpdateModemNet(this.version, this.lcModemNetType2, this.luehModemNetType2, this.config.ModemModel2, isProfile);
                this.lcModemNetType2.Visible = this.luehModemNetType2.Visible = true;
            }
        }

        /// <summary>
        /// Enables the network-type lookup for profiles, and for device models whose name contains
        /// one of the listed model strings; other models are disabled with the 2G-only tooltip. An
        /// empty model on a live device is disabled with its own tooltip.
        /// </summary>
        private static void UpdateModemNet(int version, DevExpress.XtraEditors.LabelControl label, DevExpress.XtraEditors.LookUpEdit lookUpEdit, string modemModel, bool isProfile) {
            string[] _3gModels = { "A7682", "SIM7500" };

            var b = false;

            if (!string.IsNullOrWhiteSpace(modemModel) | isProfile) {
                if (isProfile) {
                    b = true;
                }
                else {
                    b = _3gModels.Any(modemModel.Contains);
                }
                if (b | isProfile) {
                    label.ToolTip = ResourceTextUI.AgstGsmSettings_UpdateModemNet_normalText;
                    lookUpEdit.Enabled = true;
                }
                else {
                    label.ToolTip = ResourceTextUI.AgstGsmSettings_UpdateModemNet_only2GSupported;
                    lookUpEdit.Enabled = false;
                }
            }
            else {
                label.ToolTip = ResourceTextUI.AgstGsmSettings_UpdateModemNet_emptyModel;
                lookUpEdit.Enabled = false;
            }

            var tempList = EnumHelper.GetLueDataList<ModemNetType, int>();

            // AutoSwitch is removed below version 9 or for unsupported models, but never for
            // profiles. Example: version 8 with model "SIM7500E" loses AutoSwitch; version 9 keeps
            // it.
            if (version < 9 | !b) {
                if (!isProfile) {
                    tempList.Remove(tempList.FirstOrDefault(x => x.id is (int)ModemNetType.AutoSwitch));
                }
            }

            // The lookup is rebuilt only when it has no data source or its item count differs, so
            // repeated status reads do not reset the list.
            if (!(((List<LueDataType<int>>)lookUpEdit?.Properties?.DataSource)?.Count == tempList.Count))
            {
                LookUpEditExtention.InitLookUp(ref lookUpEdit, tempList);
            }
        }

        /// <summary>
        /// Called on every load and every read. Both teSMSformat and rieSmsFormat are bound to
        /// smsFormat.
        /// </summary>
        private void SetDataSources()
        {
            ControlHelper.SetDataSource(teAlias, config, "alias");
            ControlHelper.SetDataSource(rieSmsFormat, config, "smsFormat");

            ControlHelper.SetDataSource(this.txtInfoPeriod1, config, "netInfoPeriod");
            ControlHelper.SetDataSource(this.txtInfoPeriod2, config, "netInfoPeriod2");
            ControlHelper.SetDataSource(teIMEI, config, "IMEI");
            ControlHelper.SetDataSource(teIMEI2, config, "IMEI2");
            ControlHelper.SetDataSource(teSMSformat, config, "smsFormat");
            ControlHelper.SetDataSource(this.luehModemNetType, config, "ModemNetType");
            ControlHelper.SetDataSource(this.luehModemNetType2, config, "ModemNetType2");

            // Clearing first stops the repeated calls from adding a second binding to EditValue,
            // which WinForms rejects. OnPropertyChanged writes "1" or "0" to the config on each
            // click.
            this.chkEnableModem1.DataBindings.Clear();
            this.chkEnableModem1.DataBindings.DefaultDataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            this.chkEnableModem1.DataBindings.Add("EditValue", config, "disabled1");

            this.chkEnableModem2.DataBindings.Clear();
            this.chkEnableModem2.DataBindings.DefaultDataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            this.chkEnableModem2.DataBindings.Add("EditValue", config, "disabled2");
        }

        /// <summary>
        /// Returns false only when the alias holds a character that is not a letter or digit. A
        /// config with no SIM APN set only logs a warning.
        /// </summary>
        public bool BeforeWriteConfig() {
            bool isValid = true;

            bool isSetSimCard = false;
            vgGSM.PostEditor();

            var str = ResourceTextUI.AgstGsmSettings_BeforeWriteConfig_Period_OutOfRange;
            // Both info periods go through the shared helper with the values 30 and 3600 and the
            // out-of-range message before being written back.
            config.netInfoPeriod = PeriodValidationHelper.GetVerifiedPeriodValueInt(config.netInfoPeriod, 30, str, 3600, true);
            config.netInfoPeriod2 = PeriodValidationHelper.GetVerifiedPeriodValueInt(config.netInfoPeriod2, 30, str, 3600, true);

            foreach (var card in config.SimTab) {
                if (config.IsApnConfigured(card.apn, card.period)) {
                    isSetSimCard = true;
                }

                try {
                    var findFullapn = 0;
                    var findRfullapn = 0;

                    // Counts operator entries whose id matches the card's home or roaming full
                    // APN; a match counts only when the matching short APN is not empty.
                    foreach (var op in this.OperatorList) {
                        if (op.id == card.fullapn && !string.IsNullOrEmpty(card.apn)) {
                            findFullapn++;
                        }
                        if (op.id == card.rfullapn && !string.IsNullOrEmpty(card.rapn)) {
                            findRfullapn++;
                        }
                    }
                    if (this.appConfig.IsAutoSaveNewGsmOperator) {
                        // Unknown full APNs longer than 8 characters are appended; an error on one
                        // card is logged and the loop moves on to the next card.
                        if (findFullapn == 0 && card.fullapn.Length > 8) {
                            AddOperatorToFile(card.apn, card.fullapn, this.roamingPath);
                        }
                        if (findRfullapn == 0 && card.rfullapn.Length > 8) {
                            AddOperatorToFile(card.rapn, card.rfullapn, this.roamingPath);
                        }
                    }
                }
                catch (Exception e) {
                    this.logger.LogError(ResourceTextUI.AgstGsmSettings_BeforeWriteConfig_Exception);
                    this.logger.LogDebug(e, ResourceTextUI.AgstGsmSettings_BeforeWriteConfig_Exception);
                }

            }
            if (!isSetSimCard) {
                this.logger.LogWarning(ResourceTextUI.AgstGsmSettings_BeforeWriteConfig_NotSettingSim);
            }

            if (!checkAlias(this.teAlias.Text)) {
                // isValid is still true when passed here; it turns false right after the message
                // is shown.
                ControlMessageExtention.ShowErrorMsgAndSetFocus(ResourceTextUI.AgstGsmSettings_BeforeWriteConfig_AliasUncorrectedSimvol, this.invoker, this.teAlias, isValid, this.GetModuleConfig(), agDevice);
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Appends the line "name,data" with quotes removed, then re-reads the whole file. Example:
        /// "apn1" plus "apn1","u","p" is written as apn1,apn1,u,p and parses back to id
        /// "apn1","u","p", so the next save finds the match and adds no duplicate.
        /// </summary>
        private void AddOperatorToFile(string name, string data, string path) {
            File.AppendAllText(path, Environment.NewLine + name + @"," + data.Replace("\"", string.Empty));
            ParseFileOperator(File.ReadAllText(path));
            this.rieOperator1.DataSource = OperatorList;
            // The drop-down shows at most 7 rows.
            this.rieOperator1.DropDownRows = OperatorList.Length > 7 ? 7 : OperatorList.Length;
            this.vgGSM.Refresh();
        }

        public void BeforeControlShow() {
            this.StartUpdateControlStatus();
        }

        public IEnumerable<CommandEntry> GetFullConfig(bool isProfile) {
            return config.GetFullCommandsToWrite(GetModuleConfig(), isProfile);
        }

        public static void RegisterInterfaces(Container dc) {
            // One AgstGsmConfig instance per container scope, so this control and the
            // communication controls created in the constructor receive the same instance.
            dc.Register<AgstGsmConfig>(Reuse.Scoped);
        }

        /// <summary>
        /// Accepts 1 to 4 characters, each a digit or '*'. Example: "12*4" is true, "12a" is false,
        /// and empty or null is false.
        /// </summary>
        public static bool checkPin(string pin) {
            if (string.IsNullOrEmpty(pin)) {
                return false;
            }
            if (pin.Length > 4) {
                return false;
            }
            foreach (var c in pin) {
                if (!Char.IsDigit(c)) {
                    if (c != '*') {
                        return false;
                    }
                }
            }

            return true;
        }

        private void simpleButton1_Click_1(object sender, EventArgs e) {
            // The form gets the bare file name, not roamingPath. The button stays disabled until
            // Form2_Closed, so only one editor window can be open at a time.
            AgstRoamingOperatorSettings frm2 = new AgstRoamingOperatorSettings("gsm.txt", this.invoker) { Text = ResourceTextUI.AgstGsmSettings_simpleButton1_Click_1_TextForm };
            this.btnOperatorsList.Enabled = false;
            frm2.FormClosed += new FormClosedEventHandler(Form2_Closed);
            frm2.Show(this);
        }

        private void Form2_Closed(object sender, FormClosedEventArgs e) {
            // Re-reads the file the form may have changed and rebinds the operator lookup to the
            // new list.
            OperatorContent = File.ReadAllText(roamingPath);
            ParseFileOperator(OperatorContent);
            this.rieOperator1.DataSource = OperatorList;
            this.vgGSM.Refresh();
            vgGSM.RefreshDataSource();
            this.btnOperatorsList.Enabled = true;
        }

        /// <summary>
        /// Commits the edited cell to SimTab before announcing the change.
        /// </summary>
        private void vgGSM_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e) {
            this.vgGSM.PostEditor();
            config.NotifyConfigChanged();
        }

        private void riePeriod_EditValueChanged(object sender, EventArgs e) {
            var tb = (DevExpress.XtraEditors.TextEdit)sender;
            // Values 1–9 and any negative value become 10, 0 is kept, and values above 43200
            // become 43200. Example: -5 → 10, 50000 → 43200. Setting EditValue fires this handler
            // again, and the value is then in range. Text that is not a number is left as typed.
            if (int.TryParse(tb.EditValue?.ToString(), out int val)) {
                if (val < 10 && val != 0) {
                    tb.EditValue = (int?)10;
                    return;
                }
                if (val > 43200) {
                    tb.EditValue = (int?)43200;
                }
            }
        }

        private void buttonGetIMEI2_Click(object sender, EventArgs e) {
            // Same as simpleButton1_Click, for the second modem and config.IMEI2.
            if (this.invoker.mainForm.cbDevices.EditValue is ConnectedDeviceItem) {
                agDevice.chat.ProcessCommand("GMODEM2IMEI", this.FlagsStatusReceived2, new ChatContext(), false);
                this.logger.LogInformation(ResourceTextUI.AgstGsmSettings_buttonGetIMEI2_Click_successfully);
            }
        }

        private void FlagsStatusReceived(CommandEntry command) {
            // teIMEI is bound to config.IMEI, so storing the reply updates the field; only the
            // first 20 characters are logged.
            if (!string.IsNullOrEmpty(command.reply.reply)) {
                this.config.IMEI = command.reply.reply;
                this.logger.LogInformation(ResourceTextUI.AgstGsmSettings_FlagsStatusReceived_IMEI_AnyReply, (command.reply.reply.Length < 20) ? (command.reply.reply) : (command.reply.reply.Substring(0, 20)));
            }
            else {
                this.logger.LogInformation(ResourceTextUI.AgstGsmSettings_FlagsStatusReceived_IMEI_Empty);
            }
        }


        private void FlagsStatusReceived2(CommandEntry command) {
            if (!string.IsNullOrEmpty(command.reply.reply)) {
                this.config.IMEI2 = command.reply.reply;
                this.logger.LogInformation(ResourceTextUI.AgstGsmSettings_FlagsStatusReceived_IMEI2_AnyReply, (command.reply.reply.Length < 20) ? (command.reply.reply) : (command.reply.reply.Substring(0, 20)));
            }
            else {
                this.logger.LogInformation(ResourceTextUI.AgstGsmSettings_FlagsStatusReceived_IMEI2_Empty);
            }
        }

        /// <summary>
        /// An empty alias passes. Letters must be ASCII; digits are anything Char.IsDigit accepts.
        /// </summary>
        private bool checkAlias(string text) {
            foreach (var item in text) {
                if (!Char.IsDigit(item)) { // is not digit
                    if (item < 'a' || item > 'z') { // is not lowerCase alpha
                        if (item < 'A' || item > 'Z') { // is not upperCase alpha?
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        private void vgGSM_CustomDrawRowHeaderCell(object sender, DevExpress.XtraVerticalGrid.Events.CustomDrawRowHeaderCellEventArgs e) {
            // Only the top parameter row (the SIM names) gets the larger centred header font.
            if (e.Row == this.rowparams) {
                e.Appearance.Font = new Font("Tachoma", 10, FontStyle.Regular);
                e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            }
        }

        private void rieSmsFormat_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Keeps the text box in step with the selected template as the choice changes; a null
            // value gives null text.
            teSMSformat.Text = e.NewValue?.ToString();
        }
    }
}
