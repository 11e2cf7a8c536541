/*
 * A DevExpress settings control that edits the list of CR entries in an AgstModbusCRConfig through
 * a grid, plus one IsRepeatZeroId checkbox. Reading goes through GetReadCommands, then
 * ConfigReaded, which parses the replies, refreshes the grid and rebuilds the address editor for
 * hex or decimal notation. BeforeWriteConfig checks every address before GetFullConfig produces
 * write commands. Status polling follows the same parse path through GetStatusCommands and
 * StatusConfigReaded. Every method shares the injected config, and the grid is bound directly to
 * config.cr.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;

using GSMConf.BaseControls;
using GSMConf.Configs.AGST;

using Microsoft.Extensions.Logging;
using GSMConf.FormHelper;
using GSMConf.Configs;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.Devices;
using DryIoc;
using GSMConf.CustomControl;
using GSMConf.Controls.AuxiliaryUserControl;
using GSMConf.Controls.AuxiliaryUserControl.ControlExtention;

namespace GSMConf.Controls.AGSTControls {
    /// <summary>
    /// The id given here becomes the tree node id in the constructor; without the attribute the
    /// type name is used instead.
    /// </summary>
    [ControlIdAttribute("agst-modbus_cr")]
    public class AgstModbusCRSettings :
        BaseControl, IModuleControl {

        public BaseConfig MainConfig {
            get {
                return config;
            }
        }
        /// <summary>
        /// Set once in the constructor, with this control as the node's control.
        /// </summary>
        public ModuleTreeItem treeNode { get; }

        protected ILogger<AgstModbusCRSettings> logger { get; set; }
        protected AgstModbusCRConfig config { get; set; }
        private readonly InvokeContainer invoker;

        public int version { get; } = 2;

        /// <summary>
        /// rieClrBtn is the undo-button editor for the clear column; rieBtnEmpty has its buttons
        /// removed and is swapped in for rows whose address is already cleared.
        /// </summary>
        private readonly RepositoryItemButtonEdit rieClrBtn = new RepositoryItemButtonEdit();
        private readonly RepositoryItemButtonEdit rieBtnEmpty = new RepositoryItemButtonEdit();

        private System.ComponentModel.IContainer components = null;
        private GSMConf.CustomControl.GridControlCustom gcCR;
        private GSMConf.CustomControl.GridViewCustom gvCR;
        private DevExpress.XtraGrid.Columns.GridColumn gcNmb;
        private DevExpress.XtraGrid.Columns.GridColumn gcAddr;
        private DevExpress.XtraGrid.Columns.GridColumn gcClr;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rieAddress;
        private DevExpress.XtraGrid.Columns.GridColumn gcID;
        private DevExpress.XtraGrid.Columns.GridColumn gcVersion;
        private DevExpress.XtraGrid.Columns.GridColumn gcSerial;
        private GSMConf.Controls.AuxiliaryUserControl.RoundPanel roundPanel1;
        private DevExpress.Utils.Layout.TablePanel tpMain;
        private DevExpress.Utils.Layout.TablePanel tpParameters;
        private DevExpress.Utils.Layout.TablePanel tpIsRepeatZeroId;
        private DevExpress.XtraEditors.CheckEdit cheIsRepeatZeroId;
        private DevExpress.XtraEditors.LabelControl labelControl1;

        /// <summary>
        /// InitializeComponent must run before the grid, columns and rieAddress below are touched,
        /// because it creates them.
        /// </summary>
        public AgstModbusCRSettings(IAGDevice agDevice, ILogger<AgstModbusCRSettings> logger, AgstModbusCRConfig config, InvokeContainer invoker, GSMConf.Domain.AppConfig appConfig)
            : base(agDevice, logger, appConfig) {
            this.logger = logger;
            this.config = config;
            this.invoker = invoker;
            InitializeComponent();
            {
                var controlIdAttr = this.GetType().GetCustomAttribute<ControlIdAttribute>();
                var id = controlIdAttr != null ? controlIdAttr.id : this.GetType().Name;
                treeNode = new ModuleTreeItem() {
                    caption = GetCaptionFromGlonarus(ResourceTextUI.AgstModbusCRSettings_Glonarus_Tab, ResourceTextUI.AgstModbusCRSettings_Tab),
                    id = id,
                    control = this
                };
            }
            // Binding to config.cr means grid edits change the config entries in place, with no
            // copy step.
            gcCR.DataSource = config.cr;
            this.rieBtnEmpty.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.rieBtnEmpty.Buttons.Clear();

            this.rieClrBtn.TextEditStyle = TextEditStyles.DisableTextEditor;
            // Changes the existing first button of a new button editor to an undo glyph rather
            // than adding one.
            this.rieClrBtn.Buttons[0].Kind = ButtonPredefines.Undo;
            this.rieClrBtn.ButtonClick += rieClrBtn_ButtonClick;
            // Starts with a hex mask of at most two digits; Load and ConfigReaded reset it when
            // decimal notation is active.
            this.rieAddress.AddMask("[0-9A-Fa-f]{0,2}", this.gcAddr, false);
        }

        /// <summary>
        /// Numbers rows and colours address cells; it runs for every drawn cell, so the address
        /// parse below also runs for every column.
        /// </summary>
        private void gvCR_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e) {
            if (e.Column == this.gcNmb) {
                // Row handle 0 shows "1"; the text is written back to nmb only when it differs, so
                // redraws do not keep rewriting entries.
                e.DisplayText = (e.RowHandle + 1).ToString();
                if (config.cr[this.gvCR.GetDataSourceRowIndex(e.RowHandle)].nmb != e.DisplayText) {
                    config.cr[this.gvCR.GetDataSourceRowIndex(e.RowHandle)].nmb = e.DisplayText;
                }
            }
            int index = this.gvCR.GetDataSourceRowIndex(e.RowHandle);
            int r;
            // formatHEX 2 means decimal; any other value means hex. Unparsable text is treated as
            // 255, the cleared marker.
            if (dd.Instance.formatHEX == 2) {
                if (!Int32.TryParse(config.cr[index].addr, out r)) {
                    r = 255;
                }
            }
            else if (!Int32.TryParse(config.cr[index].addr, NumberStyles.HexNumber, CultureInfo.InvariantCulture.NumberFormat, out r)) {
                r = 255;
            }
            // Only 1 to 254 get the skin's WindowText colour. Hex "F0" gives 240 and is
            // recoloured; "FF" or "0" keeps the default appearance.
            if (r > 0 && r < 255) {
                e.Appearance.ForeColor = DevExpress.Skins.CommonSkins.GetSkin(LookAndFeel).Colors["WindowText"];
            }
        }



        #region main Control logic
        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType) {
            // The bool after agDevice is true only for a profile read; the last false marks this
            // as a normal read, not a status read.
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, (readFromDevType == DeviceReadType.Profile), false);
        }
        public void ConfigReaded(IEnumerable<CommandEntry> commands) {
            config.ParseCommandReplies(commands, false);
            config.NotifyConfigChanged();
            this.gcCR.RefreshDataSource();
            // The items are cleared first so that repeated reads do not append a second set of
            // choices.
            this.rieAddress.Items.Clear();

            //list of address  depends of view hex or dec

            if (dd.Instance.formatHEX != 2) {
                rieAddress.ResetMaskSettings();

                // Offers eight suggested addresses; the decimal list below holds the same values,
                // 240 to 247.
                List<string> items_addres = new List<string>() { "F0", "F1", "F2", "F3", "F4", "F5", "F6", "F7" };
                rieAddress.FillingItems(items_addres);
                rieAddress.AddMask("[0-9A-Fa-f]{0,2}", gcAddr, false);
                gcAddr.ToolTip = tooltipForHex;
                gcAddr.Caption = ResourceTextUI.AgstModbusCRSettings_ConfigReaded_ColumnAddres_Hex;
            }
            else {
                List<string> items_addres = new List<string>() { "240", "241", "242", "243", "244", "245", "246", "247" };
                rieAddress.FillingItems(items_addres);
                rieAddress.ResetMaskSettings();
                // Up to three digits are allowed, so values above 255 can be typed;
                // BeforeWriteConfig rejects them.
                rieAddress.AddMask("[0-9]{0,3}", gcAddr, false);
                gcAddr.ToolTip = tooltipForDec;
                gcAddr.Caption = ResourceTextUI.AgstModbusCRSettings_ConfigReaded_ColumnAddres_Decimal;
            }

            // Binds the checkbox to the config property by name, so the string must match that
            // property.
            ControlHelper.SetDataSource(this.cheIsRepeatZeroId, config, "IsRepeatZeroId");
        }
        public bool BeforeWriteConfig() {
            bool result = true;
            // Commits any cell still being edited, so the value being typed is included in the
            // check.
            this.gvCR.PostEditor();
            // Checks every row rather than stopping at the first error, and shows one message per
            // bad row with a 1-based row number. Decimal "300" fails; two hex digits can never
            // exceed FF = 255.
            for (int i = 0; i < config.cr.Count; i++) {
                int r;
                if (dd.Instance.formatHEX == 2) {
                    Int32.TryParse(config.cr[i].addr, out r);
                }
                else {
                    if (!Int32.TryParse(config.cr[i].addr, NumberStyles.HexNumber, CultureInfo.InvariantCulture.NumberFormat, out r)) {
                        r = 255;
                    }
                }
                if (r < 0 || r > 255) {
                    ControlMessageExtention.ShowErrorMsgAndSetFocus(String.Format(ResourceTextUI.AgstModbusCRSettings_BeforeWriteConfig_UncorrectedRange, i + 1), invoker, this.gvCR, i, "addr", result, GetModuleConfig(), agDevice);
                    result = false;
                }
            }
            return result;
        }
        public void BeforeControlShow() {
            // Starts the status updates handled by GetStatusCommands and StatusConfigReaded.
            StartUpdateControlStatus();
        }

        public IEnumerable<CommandEntry> GetFullConfig(bool isProfile) {
            return config.GetFullCommandsToWrite(GetModuleConfig(), isProfile);
        }

        public static void RegisterInterfaces(DryIoc.Container dc) {
            // Scoped reuse gives each container scope its own AgstModbusCRConfig, which the
            // constructor receives.
            dc.Register<AgstModbusCRConfig>(Reuse.Scoped);
        }
        #endregion

        #region Status Control logic
        public override IEnumerable<CommandEntry> GetStatusCommands() {
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, (agDevice.DeviceReadType.Type == DeviceReadType.Profile), true);
        }
        /// <summary>
        /// Parses with the status flag set, and unlike ConfigReaded leaves the address list and the
        /// checkbox binding alone.
        /// </summary>
        public override void StatusConfigReaded(IEnumerable<CommandEntry> commands) {
            config.ParseCommandReplies(commands, true);
            config.NotifyConfigChanged();
            this.gcCR.RefreshDataSource();
        }
        #endregion

        #region not grid control
        public void CloseControl() {
        }
        #endregion

        private void gvCR_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e) {
            int index = gvCR.GetDataSourceRowIndex(e.RowHandle);
            // The clear button is hidden by swapping in the button-less editor when the address
            // already holds the cleared marker in either notation.
            if (e.Column == this.gcClr) {
                e.RepositoryItem = this.rieClrBtn;
                if (config.cr[index].addr == "FF" || config.cr[index].addr == "255") {
                    e.RepositoryItem = this.rieBtnEmpty;
                    return;
                }
                e.RepositoryItem = this.rieClrBtn;
            }
        }
        private void rieClrBtn_ButtonClick(object sender, ButtonPressedEventArgs e) {
            int index = gvCR.GetFocusedDataSourceRowIndex();
            // Writes the cleared marker in the current notation, then refreshes and moves focus to
            // the address column. The click acts on the focused row, which is the row whose button
            // was pressed.
            this.config.cr[index].addr = dd.Instance.formatHEX != 2 ? "FF" : "255";
            this.gcCR.RefreshDataSource();
            this.gvCR.FocusedColumn = this.gcAddr;
        }

        /// <summary>
        /// Sets only the mask and tooltip; the address dropdown items are filled later by
        /// ConfigReaded.
        /// </summary>
        private void AgstModbusCRSettings_Load(object sender, EventArgs e) {
            //list of address  depends of view hex or dec
            if (dd.Instance.formatHEX != 2) {
                rieAddress.ResetMaskSettings();
                rieAddress.AddMask("[0-9A-Fa-f]{0,2}", gcAddr, false);
                gcAddr.ToolTip = tooltipForHex;
            }
            else {
                rieAddress.ResetMaskSettings();
                rieAddress.AddMask("[0-9]{0,3}", gcAddr, false);
                gcAddr.ToolTip = tooltipForDec;
            }

            //для старых
            if (GetModuleConfig().version < 2) {
                this.gcVersion.Visible = false;
                this.gcSerial.Visible = false;
            }
            if (GetModuleConfig().version < 3) {
                // Hides the checkbox row and then the whole parameters row in tpMain, so nothing
                // of the parameters panel remains for module versions below 3.
                this.tpParameters.SetRowVisible(this.tpIsRepeatZeroId, false);
                this.tpMain.SetRowVisible(this.tpParameters, false);
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: tpMain row 0 holds the parameters panel and row 1 holds the grid inside
        /// roundPanel1. The CustomDrawCell, CustomRowCellEdit and Load handlers are wired here.
        /// gcClr has no FieldName, so it is unbound and shows only the editor chosen in
        /// gvCR_CustomRowCellEdit.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgstModbusCRSettings));
            this.gcCR = new GSMConf.CustomControl.GridControlCustom();
            this.gvCR = new GSMConf.CustomControl.GridViewCustom();
            this.gcNmb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAddr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieAddress = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSerial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.roundPanel1 = new GSMConf.Controls.AuxiliaryUserControl.RoundPanel();
            this.tpMain = new DevExpress.Utils.Layout.TablePanel();
            this.tpParameters = new DevExpress.Utils.Layout.TablePanel();
            this.tpIsRepeatZeroId = new DevExpress.Utils.Layout.TablePanel();
            this.cheIsRepeatZeroId = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gcCR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieAddress)).BeginInit();
            this.roundPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpMain)).BeginInit();
            this.tpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpParameters)).BeginInit();
            this.tpParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpIsRepeatZeroId)).BeginInit();
            this.tpIsRepeatZeroId.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cheIsRepeatZeroId.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcCR
            // 
            resources.ApplyResources(this.gcCR, "gcCR");
            this.gcCR.MainView = this.gvCR;
            this.gcCR.Name = "gcCR";
            this.gcCR.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rieAddress});
            this.gcCR.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCR});
            // 
            // gvCR
            // 
            this.gvCR.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvCR.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcNmb,
            this.gcAddr,
            this.gcID,
            this.gcVersion,
            this.gcSerial,
            this.gcClr});
            this.gvCR.GridControl = this.gcCR;
            this.gvCR.Name = "gvCR";
            this.gvCR.OptionsNavigation.UseTabKey = false;
            this.gvCR.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvCR_CustomDrawCell);
            this.gvCR.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gvCR_CustomRowCellEdit);
            // 
            // gcNmb
            // 
            this.gcNmb.AppearanceCell.Options.UseTextOptions = true;
            this.gcNmb.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcNmb, "gcNmb");
            this.gcNmb.FieldName = "nmbr";
            this.gcNmb.MaxWidth = 36;
            this.gcNmb.Name = "gcNmb";
            this.gcNmb.OptionsColumn.AllowFocus = false;
            this.gcNmb.OptionsColumn.AllowShowHide = false;
            this.gcNmb.OptionsColumn.AllowSize = false;
            this.gcNmb.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcNmb.OptionsColumn.FixedWidth = true;
            this.gcNmb.OptionsFilter.AllowFilter = false;
            // 
            // gcAddr
            // 
            this.gcAddr.AppearanceCell.Options.UseTextOptions = true;
            this.gcAddr.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcAddr, "gcAddr");
            this.gcAddr.ColumnEdit = this.rieAddress;
            this.gcAddr.FieldName = "addr";
            this.gcAddr.ImageOptions.SvgImage = Resources.about;
            this.gcAddr.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.gcAddr.MaxWidth = 160;
            this.gcAddr.Name = "gcAddr";
            this.gcAddr.OptionsColumn.AllowShowHide = false;
            this.gcAddr.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcAddr.OptionsFilter.AllowFilter = false;
            // 
            // rieAddress
            // 
            resources.ApplyResources(this.rieAddress, "rieAddress");
            this.rieAddress.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieAddress.Buttons"))))});
            this.rieAddress.Name = "rieAddress";
            // 
            // gcID
            // 
            this.gcID.AppearanceCell.Options.UseTextOptions = true;
            this.gcID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcID, "gcID");
            this.gcID.FieldName = "id";
            this.gcID.MaxWidth = 120;
            this.gcID.Name = "gcID";
            this.gcID.OptionsColumn.AllowFocus = false;
            this.gcID.OptionsColumn.AllowShowHide = false;
            this.gcID.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcID.OptionsColumn.FixedWidth = true;
            this.gcID.OptionsColumn.ReadOnly = true;
            // 
            // gcVersion
            // 
            this.gcVersion.AppearanceCell.Options.UseTextOptions = true;
            this.gcVersion.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcVersion, "gcVersion");
            this.gcVersion.FieldName = "fwVersion";
            this.gcVersion.MaxWidth = 125;
            this.gcVersion.Name = "gcVersion";
            this.gcVersion.OptionsColumn.AllowShowHide = false;
            this.gcVersion.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcVersion.OptionsColumn.ReadOnly = true;
            // 
            // gcSerial
            // 
            this.gcSerial.AppearanceCell.Options.UseTextOptions = true;
            this.gcSerial.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcSerial, "gcSerial");
            this.gcSerial.FieldName = "serial";
            this.gcSerial.MaxWidth = 120;
            this.gcSerial.Name = "gcSerial";
            this.gcSerial.OptionsColumn.AllowShowHide = false;
            this.gcSerial.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcSerial.OptionsColumn.ReadOnly = true;
            // 
            // gcClr
            // 
            this.gcClr.AppearanceCell.Options.UseTextOptions = true;
            this.gcClr.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcClr, "gcClr");
            this.gcClr.Name = "gcClr";
            this.gcClr.OptionsColumn.AllowShowHide = false;
            this.gcClr.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcClr.OptionsColumn.FixedWidth = true;
            // 
            // roundPanel1
            // 
            this.roundPanel1.BorderStyle = DevExpress.XtraEditors.RoundedSkinPanel.RoundedBorderStyle.None;
            this.tpMain.SetColumn(this.roundPanel1, 0);
            this.roundPanel1.Controls.Add(this.gcCR);
            resources.ApplyResources(this.roundPanel1, "roundPanel1");
            this.roundPanel1.Name = "roundPanel1";
            this.tpMain.SetRow(this.roundPanel1, 1);
            this.roundPanel1.TabStop = false;
            // 
            // tpMain
            // 
            this.tpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tpMain.Controls.Add(this.tpParameters);
            this.tpMain.Controls.Add(this.roundPanel1);
            resources.ApplyResources(this.tpMain, "tpMain");
            this.tpMain.Name = "tpMain";
            this.tpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // tpParameters
            // 
            resources.ApplyResources(this.tpParameters, "tpParameters");
            this.tpMain.SetColumn(this.tpParameters, 0);
            this.tpParameters.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tpParameters.Controls.Add(this.tpIsRepeatZeroId);
            this.tpParameters.Name = "tpParameters";
            this.tpMain.SetRow(this.tpParameters, 0);
            this.tpParameters.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // tpIsRepeatZeroId
            // 
            resources.ApplyResources(this.tpIsRepeatZeroId, "tpIsRepeatZeroId");
            this.tpParameters.SetColumn(this.tpIsRepeatZeroId, 0);
            this.tpIsRepeatZeroId.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 8.96F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 51.04F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F)});
            this.tpIsRepeatZeroId.Controls.Add(this.cheIsRepeatZeroId);
            this.tpIsRepeatZeroId.Controls.Add(this.labelControl1);
            this.tpIsRepeatZeroId.Name = "tpIsRepeatZeroId";
            this.tpParameters.SetRow(this.tpIsRepeatZeroId, 0);
            this.tpIsRepeatZeroId.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            // 
            // cheIsRepeatZeroId
            // 
            this.tpIsRepeatZeroId.SetColumn(this.cheIsRepeatZeroId, 1);
            resources.ApplyResources(this.cheIsRepeatZeroId, "cheIsRepeatZeroId");
            this.cheIsRepeatZeroId.Name = "cheIsRepeatZeroId";
            this.cheIsRepeatZeroId.Properties.AutoWidth = true;
            this.cheIsRepeatZeroId.Properties.Caption = resources.GetString("cheIsRepeatZeroId.Properties.Caption");
            this.tpIsRepeatZeroId.SetRow(this.cheIsRepeatZeroId, 0);
            // 
            // labelControl1
            // 
            this.tpIsRepeatZeroId.SetColumn(this.labelControl1, 0);
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl1.ImageOptions.SvgImage = Resources.about;
            this.labelControl1.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.labelControl1.Name = "labelControl1";
            this.tpIsRepeatZeroId.SetRow(this.labelControl1, 0);
            this.labelControl1.ToolTipController = this.baseToolTipController;
            // 
            // AgstModbusCRSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tpMain);
            this.Name = "AgstModbusCRSettings";
            this.Load += new System.EventHandler(this.AgstModbusCRSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcCR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieAddress)).EndInit();
            this.roundPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tpMain)).EndInit();
            this.tpMain.ResumeLayout(false);
            this.tpMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpParameters)).EndInit();
            this.tpParameters.ResumeLayout(false);
            this.tpParameters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpIsRepeatZeroId)).EndInit();
            this.tpIsRepeatZeroId.ResumeLayout(false);
            this.tpIsRepeatZeroId.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cheIsRepeatZeroId.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
