/*
 * Shows and edits a list of entries held in an injected AgstTkkzConfig as a grid with an editable
 * address column, a read-only status column set and a period field. The constructor builds a
 * ModuleTreeItem for this control, and Load binds the grid straight to config.tkkzs, so grid edits
 * change the config items. ConfigReaded parses device replies into the config, refreshes the grid,
 * picks a hex or decimal address mask and binds the period field. Status polling begins in
 * BeforeControlShow, and its replies come back through StatusConfigReaded. BeforeWriteConfig
 * checks the period and addresses before GetFullConfig builds the write commands.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using GSMConf.BaseControls;
using GSMConf.CustomControl;
using GSMConf.Configs.AGST;
using GSMConf.Controls.AuxiliaryUserControl.ControlExtention;
using GSMConf.Controls.AuxiliaryUserControl;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.FormHelper;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GSMConf.Domain.Device;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.Utils.Behaviors;
using DevExpress.Utils.Layout;
using DevExpress.XtraGrid.Columns;
using Newtonsoft.Json.Linq;

namespace GSMConf.Controls.AGSTControls
{
    /// <summary>
    /// The constructor reads this attribute to get the tree item id; without it the class name is
    /// used.
    /// </summary>
    [ControlId("agst-tkkz")]
    public class AgstTkkzSettings : BaseControl, IModuleControl
    {
        /// <summary>
        /// Exposes the injected config through the base config type for IModuleControl callers.
        /// </summary>
        public Configs.BaseConfig MainConfig { get { return config; } }

        public ModuleTreeItem treeNode { get; }
        protected ILogger<AgstTkkzSettings> logger { get; set; }
        protected AgstTkkzConfig config { get; set; }
        private readonly InvokeContainer invoker;
        /// <summary>
        /// Editor for the clear column: a single delete button, set up in Load.
        /// </summary>
        private readonly RepositoryItemButtonEdit rieClrBtn = new RepositoryItemButtonEdit();
        /// <summary>
        /// Editor with every button removed, so cleared rows show an empty clear cell.
        /// </summary>
        private readonly RepositoryItemButtonEdit rieBtnEmpty = new RepositoryItemButtonEdit();

        private IContainer components;
        private GridControlCustom gcTkkz;
        private DisableRowGridView gvTkkz;
        private GridColumn gcNmb;
        private GridColumn gcAddr;
        private GridColumn gcWeight;
        private GridColumn gcFreq;
        private GridColumn gcError;
        private GridColumn gcInp0;
        private GridColumn gcLightsState;
        private LabelControl labelControl1;
        private TextEdit tePeriod;
        private GridColumn gcClr;
        private RepositoryItemTextEdit rieAdress;
        private BehaviorManager behaviorManager1;
        private GridColumn gcVersion;
        private GridColumn gcSerial;
        private RoundPanel roundPanel1;
        private TablePanel tablePanel1;
        private TablePanel tablePanel2;
        private ToolTipControllerCustom toolTipControllerCustom1;

        public int version { get; } = 2;

        public AgstTkkzSettings(IAGDevice agDevice, ILogger<AgstTkkzSettings> logger, AgstTkkzConfig config, InvokeContainer invoker, AppConfig appConfig) : base(agDevice, logger, appConfig)
        {
            this.logger = logger;
            this.config = config;
            this.invoker = invoker;

            InitializeComponent();

            // The id falls back to GetType().Name when the attribute is missing.
            ControlIdAttribute? attr = GetType().GetCustomAttribute<ControlIdAttribute>();
            string id = attr != null ? attr.id : GetType().Name;
            treeNode = new ModuleTreeItem()
            {
                caption = ResourceTextUI.AgstTkkzSettings_Tab,
                id = id,
                control = this
            };
        }

        private void AgstTkkzSettings_Load(object sender, EventArgs e)
        {
            // The text part is hidden and all buttons are removed, so nothing is drawn or
            // clickable in the cell.
            this.rieBtnEmpty.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.rieBtnEmpty.Buttons.Clear();
            
            this.rieClrBtn.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // The editor's first default button is turned into a delete button and wired to the
            // clear handler.
            this.rieClrBtn.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Delete;
            this.rieClrBtn.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rieClrBtn_ButtonClick);

            tePeriod.ToolTipController = new ToolTipControllerCustom();
            // The grid binds to the config list itself, not a copy, so edits and clears land in
            // config.tkkzs.
            gcTkkz.DataSource = config.tkkzs;
            
            // Module configs below version 2 hide the firmware version and serial columns.
            if (GetModuleConfig().version < 2)
            {
                gcVersion.Visible = false;
                gcSerial.Visible = false;
            }
        }

        private void gvTkkz_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.Name == "gcNmb")
            {
                // The number column shows the 1-based row position, so row handle 0 shows "1". The
                // text is written back to nmb only when it differs. GetDataSourceRowIndex maps the
                // visual row to its list index.
                e.DisplayText = (e.RowHandle + 1).ToString();
                if (config.tkkzs[gvTkkz.GetDataSourceRowIndex(e.RowHandle)].nmb != e.DisplayText)
                {
                    config.tkkzs[gvTkkz.GetDataSourceRowIndex(e.RowHandle)].nmb = e.DisplayText;
                }
            }
            else if (e.Column == gcFreq || e.Column == gcError || e.Column == gcInp0 || e.Column == gcLightsState || e.Column == gcWeight)
            {
                int rowIndex = gvTkkz.GetDataSourceRowIndex(e.RowHandle);
                // The address is always parsed as hex here, whatever the display format. Text that
                // does not parse counts as 255 and is greyed out.
                if (!Int32.TryParse(config.tkkzs[rowIndex].addr, System.Globalization.NumberStyles.HexNumber, CultureInfo.InvariantCulture.NumberFormat, out int addr))
                {
                    addr = 255;
                    e.Appearance.ForeColor = DevExpress.Skins.CommonSkins.GetSkin(LookAndFeel).Colors[DevExpress.Skins.CommonColors.DisabledText];
                }
                // Only addresses 176 to 183 (hex B0 to B7) get a live colour. For example "B3" is
                // 179 and is drawn normally or as a warning, while "FF" is 255 and is greyed out.
                if ((addr < 176 || addr > 183))
                {
                    e.Appearance.ForeColor = DevExpress.Skins.CommonSkins.GetSkin(LookAndFeel).Colors[DevExpress.Skins.CommonColors.DisabledText];
                }
                else
                {
                    // A row in range whose isActual flag is false is drawn in the warning colour.
                    if (!config.tkkzs[rowIndex].isActual)
                    {
                        e.Appearance.ForeColor = LibraryColors.Instance.Warning;
                    }
                    else
                    {
                        e.Appearance.ForeColor = DevExpress.Skins.CommonSkins.GetSkin(LookAndFeel).Colors[DevExpress.Skins.CommonColors.WindowText];
                    }
                }
            }
        }

        private void AgstTkkzSettings_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
            {
                // Status updates are restarted whenever the control becomes hidden.
                RestartUpdateControlStatus();
            }
        }

        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
        {
            // The final false selects configuration reads; GetStatusCommands passes true for
            // status reads.
            return config.GetReadCommandList(GetModuleConfig(),  isLoaded, agDevice, readFromDevType == DeviceReadType.Device, false);
        }

        public void ConfigReaded(IEnumerable<CommandEntry> commands)
        {
            // False parses the replies as configuration rather than status.
            config.ParseCommandReplies(commands, false);
            config.NotifyConfigChanged();
            gcTkkz.RefreshDataSource();
            // If formatHEX is not 2, the address editor takes up to two hex digits; if it is 2, it
            // takes up to three decimal digits. The mask is reset first so it matches the current
            // format on each read.
            if (LibraryParameters.Instance.formatHEX != 2)
            {
                rieAdress.ResetMaskSettings();
                rieAdress.AddMask("[0-9A-Fa-f]{0,2}", gcAddr, false);
                gcAddr.ToolTip = tooltipForHex;
                gcAddr.Caption = ResourceTextUI.AgstTkkzSettings_ConfigReaded_AddresHex;
            }
            else
            {
                rieAdress.ResetMaskSettings();
                rieAdress.AddMask("[0-9]{0,3}", gcAddr, false);
                gcAddr.ToolTip = tooltipForDec;
                gcAddr.Caption = ResourceTextUI.AgstTkkzSettings_ConfigReaded_AddreDecimal;
            }
            // The period field is bound only after a read, so it stays unbound until ConfigReaded
            // runs.
            tePeriod.SetDataSource(config, "period");
        }

        public bool BeforeWriteConfig()
        {
            // Checks go on after a failure so every row is checked; one failed check makes the
            // result false.
            bool canWrite = true;
            // Commits the value being typed in the grid so the checks below see it.
            gvTkkz.PostEditor();

            // The period must be between 0 and 3600, both included.
            if (config.period < 0 || config.period > 3600)
            {
                ControlMessageExtention.ShowErrorMsgAndSetFocus(ResourceTextUI.AgstTkkzSettings_BeforeWriteConfig_PeriodOutOfRange, invoker, tePeriod, canWrite, GetModuleConfig(), agDevice);
                canWrite = false;
            }

            var addresses = new HashSet<int>();
            for (int i = 0; i < config.tkkzs.Count; i++)
            {
                // An empty address becomes "FF", then the text is upper-cased, so "b3" is stored
                // as "B3".
                if (String.IsNullOrEmpty(config.tkkzs[i].addr))
                {
                    config.tkkzs[i].addr = "FF";
                }
                config.tkkzs[i].addr = config.tkkzs[i].addr.ToUpper();
                // If parsing fails, the row is reported by its 1-based number, i + 1.
                if (!Int32.TryParse(config.tkkzs[i].addr, NumberStyles.HexNumber, CultureInfo.InvariantCulture.NumberFormat, out int addr))
                {
                    ControlMessageExtention.ShowErrorMsgAndSetFocus(String.Format(ResourceTextUI.AgstTkkzSettings_BeforeWriteConfig_AddresNotHex, i + 1), invoker, gvTkkz, i, "addr", canWrite, GetModuleConfig(), agDevice);
                    canWrite = false;
                }
                else
                {
                    // 0 and 255 are exempt from the range check, and the check runs only in hex
                    // format. For example "C0" is 192 and is rejected, while "00" passes.
                    if ((addr < 176 || addr > 183) && addr != 0 && addr != 255)
                    {
                        if (LibraryParameters.Instance.formatHEX != 2)
                        {
                            ControlMessageExtention.ShowErrorMsgAndSetFocus(String.Format(ResourceTextUI.AgstTkkzSettings_BeforeWriteConfig_AddresOutOfRange, i + 1), invoker, gvTkkz, i, "addr", canWrite, GetModuleConfig(), agDevice);
                            canWrite = false;
                        }
                    }
                    // Duplicates are checked only among addresses other than 0 and 255, and only
                    // in hex format. The first occurrence is recorded, and each later repeat is
                    // reported, so a second "B1" row fails.
                    if (addr != 0 && addr != 255)
                    {
                        if (LibraryParameters.Instance.formatHEX!=2)
                        {
                            if (addresses.Contains(addr))
                            {
                                ControlMessageExtention.ShowErrorMsgAndSetFocus(String.Format(ResourceTextUI.AgstTkkzSettings_BeforeWriteConfig_DublicateAddres, config.tkkzs[i].addr), invoker, gvTkkz, i, "addr", canWrite, GetModuleConfig(), agDevice);
                                canWrite = false;
                            }
                            else
                            {
                                addresses.Add(addr);
                            }
                        }
                    }
                }
            }

            return canWrite;
        }

        public void CloseControl()
        {
        }

        public void BeforeControlShow()
        {
            StartUpdateControlStatus();
        }

        public IEnumerable<CommandEntry> GetFullConfig(bool isProfile)
        {
            // The profile flag is passed through unchanged to the config's command builder.
            return config.GetFullCommandsToWrite(GetModuleConfig(), isProfile);
        }

        public static void RegisterInterfaces(DryIoc.Container dc)
        {
            // DryIoc's Scoped reuse gives one AgstTkkzConfig per container scope.
            dc.Register<AgstTkkzConfig>(DryIoc.Reuse.Scoped);
        }

        public override IEnumerable<CommandEntry> GetStatusCommands()
        {
            // Status reads follow the device's current read type; the final true selects status
            // commands.
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, agDevice.DeviceReadType.Type == DeviceReadType.Device, true);
        }

        public override void StatusConfigReaded(IEnumerable<CommandEntry> commands)
        {
            // Status replies only refresh the grid; the mask and the period binding are left as
            // ConfigReaded set them.
            config.ParseCommandReplies(commands, true);
            config.NotifyConfigChanged();
            gcTkkz.RefreshDataSource();
        }

        /// <summary>
        /// Chooses an editor for each row in the clear column: an empty editor when the address
        /// text is exactly "FF" or "255", otherwise the delete button.
        /// </summary>
        private void gvTkkz_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            int rowIndex = gvTkkz.GetDataSourceRowIndex(e.RowHandle);
            
            if (e.Column == gcClr)
            {
                if(config.tkkzs[rowIndex].addr=="FF" || config.tkkzs[rowIndex].addr == "255")
                {
                    e.RepositoryItem = rieBtnEmpty;
                    return;
                }
                e.RepositoryItem = rieClrBtn;
            }
        }

        private void rieClrBtn_ButtonClick(object? sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs? e)
        {
            // Works on the focused row, mapped to its list index.
            int rowIndex = gvTkkz.GetFocusedDataSourceRowIndex();

            // A clear writes "FF" in hex format and "255" in decimal format, the two values the
            // clear column treats as empty.
            if (LibraryParameters.Instance.formatHEX != 2)
            {
                this.config.tkkzs[rowIndex].addr = "FF";
            }
            else
            {
                this.config.tkkzs[rowIndex].addr = "255";
            }
            // The refresh makes the clear cell switch to the empty editor; focus then moves to the
            // address column for re-entry.
            gcTkkz.RefreshDataSource();
            gvTkkz.FocusedColumn = gcAddr;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the components container, which holds the tooltip controller and the
            // behavior manager.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the Load, VisibleChanged, CustomDrawCell and
        /// CustomRowCellEdit handlers. The number column is bound to "strAnddr", but its text is
        /// replaced in CustomDrawCell.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AgstTkkzSettings));
            this.tePeriod = new TextEdit();
            this.toolTipControllerCustom1 = new ToolTipControllerCustom(this.components);
            this.labelControl1 = new LabelControl();
            this.roundPanel1 = new RoundPanel();
            this.gcTkkz = new GridControlCustom();
            this.gvTkkz = new DisableRowGridView();
            this.gcNmb = new GridColumn();
            this.gcAddr = new GridColumn();
            this.rieAdress = new RepositoryItemTextEdit();
            this.gcWeight = new GridColumn();
            this.gcFreq = new GridColumn();
            this.gcError = new GridColumn();
            this.gcInp0 = new GridColumn();
            this.gcLightsState = new GridColumn();
            this.gcVersion = new GridColumn();
            this.gcSerial = new GridColumn();
            this.gcClr = new GridColumn();
            this.behaviorManager1 = new BehaviorManager(this.components);
            this.tablePanel1 = new TablePanel();
            this.tablePanel2 = new TablePanel();
            ((ISupportInitialize)(this.tePeriod.Properties)).BeginInit();
            this.roundPanel1.SuspendLayout();
            ((ISupportInitialize)(this.gcTkkz)).BeginInit();
            ((ISupportInitialize)(this.gvTkkz)).BeginInit();
            ((ISupportInitialize)(this.rieAdress)).BeginInit();
            ((ISupportInitialize)(this.behaviorManager1)).BeginInit();
            ((ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tePeriod
            // 
            this.tablePanel1.SetColumn(this.tePeriod, 1);
            resources.ApplyResources(this.tePeriod, "tePeriod");
            this.tePeriod.Name = "tePeriod";
            this.tablePanel1.SetRow(this.tePeriod, 0);
            this.tePeriod.ToolTipController = this.toolTipControllerCustom1;
            // 
            // toolTipControllerCustom1
            // 
            this.toolTipControllerCustom1.LongDuration = 30000;
            // 
            // labelControl1
            // 
            this.tablePanel1.SetColumn(this.labelControl1, 0);
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.ImageAlignToText = ImageAlignToText.LeftCenter;
            this.labelControl1.ImageOptions.SvgImage = Resources.about;
            this.labelControl1.ImageOptions.SvgImageSize = new Size(13, 13);
            this.labelControl1.Name = "labelControl1";
            this.tablePanel1.SetRow(this.labelControl1, 0);
            this.labelControl1.ToolTipController = this.toolTipControllerCustom1;
            // 
            // roundPanel1
            // 
            this.roundPanel1.BorderStyle = default(DevExpress.XtraEditors.RoundedSkinPanel.RoundedBorderStyle);
            this.tablePanel2.SetColumn(this.roundPanel1, 0);
            this.roundPanel1.Controls.Add(this.gcTkkz);
            resources.ApplyResources(this.roundPanel1, "roundPanel1");
            this.roundPanel1.Name = "roundPanel1";
            this.tablePanel2.SetRow(this.roundPanel1, 1);
            this.roundPanel1.TabStop = false;
            // 
            // gcTkkz
            // 
            resources.ApplyResources(this.gcTkkz, "gcTkkz");
            this.gcTkkz.MainView = this.gvTkkz;
            this.gcTkkz.Name = "gcTkkz";
            this.gcTkkz.RepositoryItems.AddRange(new RepositoryItem[] {
            this.rieAdress});
            this.gcTkkz.ToolTipController = this.toolTipControllerCustom1;
            this.gcTkkz.ViewCollection.AddRange(new BaseView[] {
            this.gvTkkz});
            // 
            // gvTkkz
            // 
            this.gvTkkz.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvTkkz.Columns.AddRange(new GridColumn[] {
            this.gcNmb,
            this.gcAddr,
            this.gcWeight,
            this.gcFreq,
            this.gcError,
            this.gcInp0,
            this.gcLightsState,
            this.gcVersion,
            this.gcSerial,
            this.gcClr});
            this.gvTkkz.GridControl = this.gcTkkz;
            this.gvTkkz.Name = "gvTkkz";
            this.gvTkkz.OptionsNavigation.UseTabKey = false;
            this.gvTkkz.OptionsView.ShowDetailButtons = false;
            this.gvTkkz.OptionsView.ShowGroupPanel = false;
            this.gvTkkz.OptionsView.ShowIndicator = false;
            this.gvTkkz.CustomDrawCell += new RowCellCustomDrawEventHandler(this.gvTkkz_CustomDrawCell);
            this.gvTkkz.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gvTkkz_CustomRowCellEdit);
            // 
            // gcNmb
            // 
            this.gcNmb.AppearanceCell.Options.UseTextOptions = true;
            this.gcNmb.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(this.gcNmb, "gcNmb");
            this.gcNmb.FieldName = "strAnddr";
            this.gcNmb.MaxWidth = 40;
            this.gcNmb.Name = "gcNmb";
            this.gcNmb.OptionsColumn.AllowFocus = false;
            this.gcNmb.OptionsColumn.AllowShowHide = false;
            this.gcNmb.OptionsColumn.AllowSize = false;
            this.gcNmb.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gcNmb.OptionsColumn.ReadOnly = true;
            this.gcNmb.OptionsFilter.AllowFilter = false;
            // 
            // gcAddr
            // 
            this.gcAddr.AppearanceCell.Options.UseTextOptions = true;
            this.gcAddr.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(this.gcAddr, "gcAddr");
            this.gcAddr.ColumnEdit = this.rieAdress;
            this.gcAddr.FieldName = "addr";
            this.gcAddr.ImageOptions.SvgImage = Resources.about;
            this.gcAddr.ImageOptions.SvgImageSize = new Size(13, 13);
            this.gcAddr.MaxWidth = 160;
            this.gcAddr.MinWidth = 40;
            this.gcAddr.Name = "gcAddr";
            this.gcAddr.OptionsColumn.AllowShowHide = false;
            this.gcAddr.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gcAddr.OptionsFilter.AllowFilter = false;
            // 
            // rieAdress
            // 
            resources.ApplyResources(this.rieAdress, "rieAdress");
            this.rieAdress.Name = "rieAdress";
            // 
            // gcWeight
            // 
            this.gcWeight.AppearanceCell.Options.UseTextOptions = true;
            this.gcWeight.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(this.gcWeight, "gcWeight");
            this.gcWeight.FieldName = "weight";
            this.gcWeight.Name = "gcWeight";
            this.gcWeight.OptionsColumn.AllowFocus = false;
            this.gcWeight.OptionsColumn.AllowShowHide = false;
            this.gcWeight.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gcWeight.OptionsColumn.ReadOnly = true;
            this.gcWeight.OptionsColumn.TabStop = false;
            this.gcWeight.OptionsFilter.AllowFilter = false;
            // 
            // gcFreq
            // 
            this.gcFreq.AppearanceCell.Options.UseTextOptions = true;
            this.gcFreq.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(this.gcFreq, "gcFreq");
            this.gcFreq.FieldName = "freq";
            this.gcFreq.MaxWidth = 90;
            this.gcFreq.Name = "gcFreq";
            this.gcFreq.OptionsColumn.AllowFocus = false;
            this.gcFreq.OptionsColumn.AllowShowHide = false;
            this.gcFreq.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gcFreq.OptionsColumn.ReadOnly = true;
            this.gcFreq.OptionsColumn.TabStop = false;
            this.gcFreq.OptionsFilter.AllowFilter = false;
            // 
            // gcError
            // 
            this.gcError.AppearanceCell.Options.UseTextOptions = true;
            this.gcError.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(this.gcError, "gcError");
            this.gcError.FieldName = "error";
            this.gcError.MaxWidth = 110;
            this.gcError.Name = "gcError";
            this.gcError.OptionsColumn.AllowFocus = false;
            this.gcError.OptionsColumn.AllowShowHide = false;
            this.gcError.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gcError.OptionsColumn.ReadOnly = true;
            this.gcError.OptionsColumn.TabStop = false;
            this.gcError.OptionsFilter.AllowFilter = false;
            // 
            // gcInp0
            // 
            this.gcInp0.AppearanceCell.Options.UseTextOptions = true;
            this.gcInp0.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(this.gcInp0, "gcInp0");
            this.gcInp0.FieldName = "input0";
            this.gcInp0.MaxWidth = 60;
            this.gcInp0.Name = "gcInp0";
            this.gcInp0.OptionsColumn.AllowFocus = false;
            this.gcInp0.OptionsColumn.AllowShowHide = false;
            this.gcInp0.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gcInp0.OptionsColumn.ReadOnly = true;
            this.gcInp0.OptionsColumn.TabStop = false;
            this.gcInp0.OptionsFilter.AllowFilter = false;
            // 
            // gcLightsState
            // 
            this.gcLightsState.AppearanceCell.Options.UseTextOptions = true;
            this.gcLightsState.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(this.gcLightsState, "gcLightsState");
            this.gcLightsState.FieldName = "lightsState";
            this.gcLightsState.MaxWidth = 150;
            this.gcLightsState.Name = "gcLightsState";
            this.gcLightsState.OptionsColumn.AllowFocus = false;
            this.gcLightsState.OptionsColumn.AllowShowHide = false;
            this.gcLightsState.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gcLightsState.OptionsColumn.ReadOnly = true;
            this.gcLightsState.OptionsColumn.TabStop = false;
            this.gcLightsState.OptionsFilter.AllowFilter = false;
            // 
            // gcVersion
            // 
            this.gcVersion.AppearanceCell.Options.UseTextOptions = true;
            this.gcVersion.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(this.gcVersion, "gcVersion");
            this.gcVersion.FieldName = "fwVersion";
            this.gcVersion.MaxWidth = 120;
            this.gcVersion.Name = "gcVersion";
            this.gcVersion.OptionsColumn.AllowShowHide = false;
            this.gcVersion.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gcVersion.OptionsColumn.ReadOnly = true;
            // 
            // gcSerial
            // 
            this.gcSerial.AppearanceCell.Options.UseTextOptions = true;
            this.gcSerial.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(this.gcSerial, "gcSerial");
            this.gcSerial.FieldName = "serial";
            this.gcSerial.MaxWidth = 63;
            this.gcSerial.Name = "gcSerial";
            this.gcSerial.OptionsColumn.AllowShowHide = false;
            this.gcSerial.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gcSerial.OptionsColumn.ReadOnly = true;
            // 
            // gcClr
            // 
            this.gcClr.AppearanceCell.Options.UseTextOptions = true;
            this.gcClr.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(this.gcClr, "gcClr");
            this.gcClr.MaxWidth = 70;
            this.gcClr.Name = "gcClr";
            this.gcClr.OptionsColumn.AllowShowHide = false;
            this.gcClr.OptionsColumn.AllowSort = DefaultBoolean.False;
            this.gcClr.OptionsColumn.FixedWidth = true;
            // 
            // tablePanel1
            // 
            resources.ApplyResources(this.tablePanel1, "tablePanel1");
            this.tablePanel2.SetColumn(this.tablePanel1, 0);
            this.tablePanel1.Columns.AddRange(new TablePanelColumn[] {
            new TablePanelColumn(TablePanelEntityStyle.Relative, 5F),
            new TablePanelColumn(TablePanelEntityStyle.Relative, 55F)});
            this.tablePanel1.Controls.Add(this.tePeriod);
            this.tablePanel1.Controls.Add(this.labelControl1);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel2.SetRow(this.tablePanel1, 0);
            this.tablePanel1.Rows.AddRange(new TablePanelRow[] {
            new TablePanelRow(TablePanelEntityStyle.Relative, 26F)});
            // 
            // tablePanel2
            // 
            this.tablePanel2.Columns.AddRange(new TablePanelColumn[] {
            new TablePanelColumn(TablePanelEntityStyle.Relative, 5F)});
            this.tablePanel2.Controls.Add(this.roundPanel1);
            this.tablePanel2.Controls.Add(this.tablePanel1);
            resources.ApplyResources(this.tablePanel2, "tablePanel2");
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel2.Rows.AddRange(new TablePanelRow[] {
            new TablePanelRow(TablePanelEntityStyle.Relative, 26F),
            new TablePanelRow(TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // AgstTkkzSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel2);
            this.Name = "AgstTkkzSettings";
            this.Load += new EventHandler(this.AgstTkkzSettings_Load);
            this.VisibleChanged += new EventHandler(this.AgstTkkzSettings_VisibleChanged);
            ((ISupportInitialize)(this.tePeriod.Properties)).EndInit();
            this.roundPanel1.ResumeLayout(false);
            ((ISupportInitialize)(this.gcTkkz)).EndInit();
            ((ISupportInitialize)(this.gvTkkz)).EndInit();
            ((ISupportInitialize)(this.rieAdress)).EndInit();
            ((ISupportInitialize)(this.behaviorManager1)).EndInit();
            ((ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            this.tablePanel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
