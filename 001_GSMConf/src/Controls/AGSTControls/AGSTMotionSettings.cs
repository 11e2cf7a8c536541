/*
 * Shows and edits an AGST device's motion-detection settings by binding an AgstMotionConfig to a
 * DevExpress vertical property grid, with a vehicle-type combo box and a state combo box above it.
 * The constructor stores the injected config objects and builds the tree node. The Load handler
 * hides rows by module config version, filters the source choices by which modules are present,
 * and fills the lookup editors. Device exchange goes through the config: the read and status
 * methods ask it for commands, the reply handlers parse the answers back into it, and
 * GetFullConfig asks it for write commands. Bits of config.Source decide which dependent rows are
 * greyed out and when click hints appear.
 */
using DevExpress.Skins;
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Rows;
using GSMConf.Controls.AuxiliaryUserControl.ControlExtention;
using GSMConf.CustomControl;
using GSMConf.Domain;
using GSMConf.Domain.Configs;
using GSMConf.Domain.Device;
using LookUpEditWithHints;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GSMConf.Controls.AGSTControls;
using GSMConf.Configs.AGST;
using DryIoc;
using GSMConf.BaseControls;
using GSMConf.Domain.Configs.Enums;
using DevExpress.XtraEditors;
using GSMConf.FormHelper;

namespace GSMConf.Controls.AGSTControls
{
    /// <summary>
    /// Registered under the id "agst-motion"; the constructor reads that id back by reflection to
    /// name its tree node.
    /// </summary>
    [ControlId("agst-motion")]
    public class AgstMotionSettings : BaseControl, IModuleControl
    {
        private readonly InvokeContainer invoker;

        /// <summary>
        /// Exposes the same AgstMotionConfig instance that the grid edits, typed as the base
        /// config.
        /// </summary>
        public GSMConf.Configs.BaseConfig MainConfig { get { return config; } }
        public int version { get; } = 3;
        /// <summary>
        /// Set once in the constructor and points back to this control.
        /// </summary>
        public ModuleTreeItem treeNode { get; }
        protected AgstMotionConfig config { get; set; }
        protected AgstAdaptiveConfig adaptiveConf { get; set; }

        /// <summary>
        /// Lookup editors for the flag, input and discrete rows. They are filled in Load, and each
        /// one gets a tooltip callback and a handler that posts the edit to the grid.
        /// </summary>
        RepositoryItemLookUpEditHints rieLuFlagSource = new();
        RepositoryItemLookUpEditHints rieLuFlagState = new();
        RepositoryItemLookUpEditHints rieLuInputSource = new();
        RepositoryItemLookUpEditHints rieLuInputState = new();
        RepositoryItemLookUpEditHints rieLuDiscrSource = new();
        /// <summary>
        /// Not bound to any row at design time; pgMotion_CustomRecordCellEdit hands it to the
        /// discrete-state row when the chosen discrete parameter is typed as ServerConnectionState.
        /// </summary>
        RepositoryItemLookUpEditHints rieLuConditionServerState = new();

        /// <summary>
        /// The dependencies are stored before InitializeComponent runs. The tree node id comes from
        /// the ControlId attribute, or from the runtime type name when that attribute is absent.
        /// </summary>
        public AgstMotionSettings(GSMConf.Devices.IAGDevice agDevice, ILogger<AgstMotionSettings> logger,
            AgstMotionConfig config, AgstAdaptiveConfig adaptive, InvokeContainer invoker, AppConfig appConfig)
            : base(agDevice, logger, appConfig)
        {

            this.logger = logger;
            this.config = config;
            this.invoker = invoker;
            this.adaptiveConf = adaptive;
            InitializeComponent();
            ControlIdAttribute? cid = GetType().GetCustomAttribute<ControlIdAttribute>();
            string? cName = cid != null ? cid.id : GetType().Name;
            treeNode = new ModuleTreeItem { caption = ResourceTextUI.AgstMotionSettings_Tab, id = cName, control = this };
        }

        /// <summary>
        /// Wires the editors, applies the version gates, filters the source options, binds the
        /// config and fills the lookups. The config must already be in SelectedObject before
        /// cbVechType_SelectedIndexChanged runs, because that handler writes into it and refreshes
        /// the grid.
        /// </summary>
        private void AgstMotionSettings_Load(object sender, EventArgs e)
        {
            rowFlagSource.Properties.RowEdit = rieLuFlagSource;
            rowFlagState.Properties.RowEdit = rieLuFlagState;
            rowInputSource.Properties.RowEdit = rieLuInputSource;
            rowInputState.Properties.RowEdit = rieLuInputState;
            rowDiscrSource.Properties.RowEdit = rieLuDiscrSource;

            // State lookups share the handler of their source lookup, so clicking either editor of
            // a pair shows the same hint when that pair's Source bit is clear.
            rieDiscrtextedit.Click += RieLuDiscrSource_Click;
            rieLuDiscrSource.Click += RieLuDiscrSource_Click;
            rieLuInputSource.Click += RieLuInputSource_Click;
            rieLuInputState.Click += RieLuInputSource_Click;
            rieLuFlagSource.Click += RieLuFlagSource_Click;
            rieLuFlagState.Click += RieLuFlagSource_Click;

            rowState.Properties.ToolTip = ResourceTextUI.AgstMotionSettings_AgstMotionSettings_Load_rowState_ToolTip;
            baseToolTipController.AddClientControl(lblState);
            TablePanelExpression.SetRowVisible(tpParametrs, comboBoxEdit1, false);

            // Module config version below 3 hides the motion-state and motion-source rows, their
            // category and the state combo.
            if (GetModuleConfig()?.version < 3)
            {
                rowMotSource.Visible = false;
                category1.Visible = false;
                TablePanelExpression.SetRowVisible(tpParametrs, comboBoxEdit1, false);
                rowState.Visible = false;
            }

            // Below version 2, the speed, acceleration and stick rows and the whole parameters
            // panel are hidden. Otherwise the vehicle types are added in a fixed order whose
            // positions (0 to 3) are the values stored in config.vechType.
            if (GetModuleConfig().version < 2)
            {
                rowMotAceel.Visible = false;
                rowMotSpeed.Visible = false;
                rowMotStick.Visible = false;
                tpParametrs.Visible = false;
            }
            else
            {
                cbVechType.Properties.Items.Add(ResourceTextUI.AgstMotionSettings_AgstMotionSettings_cbVechType_Passenger);
                cbVechType.Properties.Items.Add(ResourceTextUI.AgstMotionSettings_AgstMotionSettings_cbVechType_Cargo);
                cbVechType.Properties.Items.Add(ResourceTextUI.AgstMotionSettings_AgstMotionSettings_cbVechType_Spec);
                cbVechType.Properties.Items.Add(ResourceTextUI.AgstMotionSettings_AgstMotionSettings_cbVechType_Other);
            }
            // Integer field: digits only. Decimal field: digits with an optional dot or comma and
            // at most two fractional digits, e.g. "12,5" or "3.75".
            rieTxtOnlyNum.AddMask("[0-9]*", null, false);
            rieTxtwithPoint.AddMask("([0-9]*([.]?|[,]?)[0-9]{0,2})", null, false);

            pgMotion.SelectedObject = config;
            // Source options are pruned by module presence: id 2 needs module 24 or 55, ids 64 and
            // 4 need module 3, and id 32 needs module 6 or 32. For example, a device without
            // module 3 never offers 64 or 4.
            var sourceModes = EnumHelper.GetLueDataList<MotionSources, int>(true, false);
            if (!ContainsModule(24) && !ContainsModule(55)) sourceModes.Remove(i => i.id == 2);
            if (!ContainsModule(3))
            {
                sourceModes.Remove(i => i.id == 64);
                sourceModes.Remove(i => i.id == 4);
            }
            if (!ContainsModule(6) && !ContainsModule(32)) sourceModes.Remove(i => i.id == 32);
            rieCeSource.DataSource = sourceModes;

            pgMotion.UpdateData();
            // Pushes the combo's current index into config.vechType. With no item selected,
            // SelectedIndex is -1, and that value is written.
            cbVechType_SelectedIndexChanged(null, null);
            // Discrete parameters are listed in ascending id order.
            var dlist = adaptiveConf.DiscrListParam.ToList().OrderBy(p => p.id).OrderBy(p => p.id).ToArray();
            // Flags 9, 10 and 24 are excluded from the flag-source lookup.
            var flagServer = new int[] { 9, 10, 24 };

            var flag = EnumHelper.GetLueDataList<AgstDeviceFlags, int>(false, false).Where(x => !flagServer.Contains(x.id)).ToArray();
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuFlagSource, flag,
                rieLuSource_BeforeShowingTooltip,
                rie_EditValueChanged);
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuFlagState, EnumHelper.GetLueDataList<ConditionsFlag, int>(false, false).ToArray(),
                rieLuSource_BeforeShowingTooltip,
                rie_EditValueChanged);
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuInputSource, EnumHelper.GetLueDataList<AgstDeviceInputs, int>(false, false).ToArray(),
                rieLuSource_BeforeShowingTooltip,
                rie_EditValueChanged);
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuInputState, EnumHelper.GetLueDataList<ConditionsInputs, int>(false, false).ToArray(),
                rieLuSource_BeforeShowingTooltip,
                rie_EditValueChanged);
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuDiscrSource, dlist,
                rieLuSource_BeforeShowingTooltip,
                rie_EditValueChanged);
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuConditionServerState, EnumHelper.GetLueDataList<ServerConnectionState, int>(false, false).ToArray(),
                rieLuSource_BeforeShowingTooltip,
                rie_EditValueChanged);
            // A null largeFont setting is treated as the normal size.
            AdaptFont(appConfig.largeFont ?? false);
        }
        public override void LargeFontChanged(bool isLarge)
        {
            AdaptFont(isLarge);
        }
        /// <summary>
        /// Measures the grid at a width of 580 or 520 px with 26 or 22 px rows. That height goes to
        /// the panel's table row, and the panel's minimum and maximum sizes are pinned to the
        /// measured size, so it neither grows nor shrinks.
        /// </summary>
        void AdaptFont(bool isLarge)
        {
            var width = isLarge ? 580 : 520;
            var rowSize = isLarge ? 26 : 22;
            Size size = pgMotion.GetNeedSize(width, 0, rowSize, 0);
            TablePanelExpression.SetHeightRow(tpMain, roundPanel1, size.Height);
            roundPanel1.MinimumSize = roundPanel1.MaximumSize = size;
        }

        /// <summary>
        /// Posts first so the checked-combo value reaches config.Source before listeners are
        /// notified. UpdateData then re-reads the grid, so greyed rows follow the new bits.
        /// </summary>
        private void rieCeSource_EditValueChanged(object sender, EventArgs e)
        {
            pgMotion.PostEditor();
            config.NotifyConfigChanged();
            pgMotion.UpdateData();
        }
        /// <summary>
        /// In the source cell, comma-separated tokens that are a single space or contain the
        /// character '0' are dropped from the displayed text, e.g. "a,0,b" shows as "a,b". The
        /// dependent rows are drawn in the skin's DisabledText colour when their Source bit is
        /// clear: 0x10 for discrete, 0x08 for flag, 0x20 for input. With Source 0x18, the discrete
        /// and flag rows look normal and the input rows are greyed.
        /// </summary>
        private void pgMotion_CustomDrawRowValueCell(object sender, DevExpress.XtraVerticalGrid.Events.CustomDrawRowValueCellEventArgs e)
        {
            if (e.Row == rowSource)
            {
                var source = config.SourceCmd;
                if (!string.IsNullOrEmpty(e.CellText))
                {
                    var array = e.CellText.Split(',').Where(p => p != " " && !p.Contains("0"));
                    e.CellText = string.Join(",", array);
                }
            }
            else if (e.Row == rowDiscrSource || e.Row == rowDiscrState)
            {
                if ((config.Source.intVal & 0x10) == 0) { e.Row.Appearance.ForeColor = CommonSkins.GetSkin(LookAndFeel).Colors["DisabledText"]; }
                else { e.Row.Appearance.ForeColor = CommonSkins.GetSkin(LookAndFeel).Colors["WindowText"]; }
            }
            else if (e.Row == rowFlagSource || e.Row == rowFlagState)
            {
                if ((config.Source.intVal & 0x08) == 0) { e.Row.Appearance.ForeColor = CommonSkins.GetSkin(LookAndFeel).Colors["DisabledText"]; }
                else { e.Row.Appearance.ForeColor = CommonSkins.GetSkin(LookAndFeel).Colors["WindowText"]; }
            }
            else if (e.Row == rowInputSource || e.Row == rowInputState)
            {
                if ((config.Source.intVal & 0x20) == 0) { e.Row.Appearance.ForeColor = CommonSkins.GetSkin(LookAndFeel).Colors["DisabledText"]; }
                else { e.Row.Appearance.ForeColor = CommonSkins.GetSkin(LookAndFeel).Colors["WindowText"]; }
            }
        }
        /// <summary>
        /// Each click handler shows its hint at the mouse only while its Source bit (0x10, 0x20 or
        /// 0x08) is clear; the editor itself is not blocked.
        /// </summary>
        private void RieLuDiscrSource_Click(object sender, EventArgs e)
        {
            if ((config.Source.intVal & 0x10) == 0) { toolTipController1.ShowHint(ResourceTextUI.AgstMotionSettings_RieLuDiscrSource_Click_ShowHint, Control.MousePosition); }
        }
        private void RieLuInputSource_Click(object sender, EventArgs e)
        {
            if ((config.Source.intVal & 0x20) == 0) { toolTipController1.ShowHint(ResourceTextUI.AgstMotionSettings_RieLuInputSource_Click_ShowHint, Control.MousePosition); }
        }
        private void RieLuFlagSource_Click(object sender, EventArgs e)
        {
            if ((config.Source.intVal & 0x08) == 0) { toolTipController1.ShowHint(ResourceTextUI.AgstMotionSettings_RieLuFlagSource_Click_ShowHint, Control.MousePosition); }
        }
        /// <summary>
        /// Swaps the discrete-state editor when discrSource names a defined DiscrParamId whose enum
        /// member carries a PropType attribute of ServerConnectionState. Undefined ids, or any
        /// other type, keep the default text editor.
        /// </summary>
        private void pgMotion_CustomRecordCellEdit(object sender, DevExpress.XtraVerticalGrid.Events.GetCustomRowCellEditEventArgs e)
        {
            if (e.Row == rowDiscrState)
            {
                int intId = config.discrSource;
                if (Enum.IsDefined(typeof(DiscrParamId), intId))
                {
                    var propType = ((DiscrParamId)intId).GetType().GetMember(((DiscrParamId)intId).ToString())
                        .FirstOrDefault()
                        ?.GetCustomAttribute<PropTypeAttribute>()
                        ?.t;

                    if (propType == typeof(ServerConnectionState))
                    {
                        e.RepositoryItem = rieLuConditionServerState;
                    }
                }
            }
        }
        /// <summary>
        /// Status reads pass true as the last argument and take the module flag from the device's
        /// current read type. GetReadCommands instead passes false and uses the requested read
        /// type.
        /// </summary>
        public override IEnumerable<CommandEntry> GetStatusCommands()
        {
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, agDevice.DeviceReadType.Type == DeviceReadType.FromModule, true);
        }
        /// <summary>
        /// After parsing, the state combo gets motionState and cbVechType is bound to vechType
        /// before the grid refreshes.
        /// </summary>
        public override void StatusConfigReaded(IEnumerable<CommandEntry> commands)
        {
            config.ParseCommandReplies(commands, true);
            config.NotifyConfigChanged();
            comboBoxEdit1.EditValue = config.motionState;
            ControlHelper.SetDataSource(cbVechType, config, nameof(AgstMotionConfig.vechType));
            pgMotion.RefreshAllProperties();
        }



        public void CloseControl()
        {
        }
        /// <summary>
        /// One AgstMotionConfig is shared per DryIoc scope.
        /// </summary>
        public static void RegisterInterfaces(Container dc)
        {
            dc.Register<AgstMotionConfig>(Reuse.Scoped);
        }
        /// <summary>
        /// Returns the hovered lookup item's own tool_tip text.
        /// </summary>
        private string? rieLuSource_BeforeShowingTooltip(object sender, BeforeShowHintEventArgs e)
        {
            var item = e.Item as LueDataType<int>;
            return item.tool_tip;
        }
        /// <summary>
        /// Posts right away so a lookup choice reaches the config without waiting for the editor to
        /// lose focus.
        /// </summary>
        private void rie_EditValueChanged(object? sender, EventArgs e)
        {
            pgMotion.PostEditor();
        }
        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
        {
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, readFromDevType == DeviceReadType.FromModule, false);
        }

        /// <summary>
        /// Closes the active editor before parsing so the grid is not mid-edit while read values
        /// are written into the config; UpdateData then shows them.
        /// </summary>
        public void ConfigReaded(IEnumerable<CommandEntry> commands)
        {
            pgMotion.CloseEditor();
            pgMotion.Invalidate();
            config.ParseCommandReplies(commands, false);
            config.NotifyConfigChanged();
            pgMotion.UpdateData();
        }


        /// <summary>
        /// Commits any pending grid edit. The result is always true.
        /// </summary>
        public bool BeforeWriteConfig()
        {
            bool res = true;
            pgMotion.PostEditor();
            return res;
        }
        public void BeforeControlShow()
        {
            StartUpdateControlStatus();
        }

        public IEnumerable<CommandEntry> GetFullConfig(bool isProfile)
        {
            return config.GetFullCommandsToWrite(GetModuleConfig(), isProfile);
        }
        /// <summary>
        /// Always throws; only full writes through GetFullConfig are available here.
        /// </summary>
        public IEnumerable<CommandEntry> GetDifferentConfig()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Recomputes the vehicle type from the edited values and mirrors it into the combo. When
        /// the index changes, cbVechType_SelectedIndexChanged writes it back and refreshes the grid
        /// before the change notification runs.
        /// </summary>
        private void pgMotion_CellValueChanged(object sender, DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e)
        {
            config.GetVechType();
            cbVechType.SelectedIndex = config.vechType;
            config.BaseConfig_PropertyChanged();
        }

        /// <summary>
        /// The combo index (0 to 3, in the order added in Load) is stored directly as
        /// config.vechType.
        /// </summary>
        private void cbVechType_SelectedIndexChanged(object? sender, EventArgs? e)
        {
            config.vechType = cbVechType.SelectedIndex;
            pgMotion.Refresh();
        }

        private System.ComponentModel.IContainer components = null;
        private PropertyGridControlCustom pgMotion;
        private EditorRow rowSource;
        private RepositoryItemCheckedComboBoxEditCustom rieCeSource;
        private EditorRow rowFlagSource;
        private EditorRow rowFlagState;
        private EditorRow rowDiscrSource;
        private EditorRow rowDiscrState;
        private EditorRow rowRecordsMultiplier;
        private EditorRow rowCoordsMultiplier;
        private EditorRow rowTransmitMultiplier;
        private EditorRow rowInputSource;
        private EditorRow rowInputState;
        private ToolTipControllerCustom toolTipController1;
        private RepositoryItemTextEdit rieDiscrtextedit;
        private EditorRow rowMotSpeed;
        private EditorRow rowMotAceel;
        private EditorRow rowMotStick;
        private LabelControl labelControl1;
        private ComboBoxEdit cbVechType;
        private RepositoryItemTextEdit rieTxtwithPoint;
        private RepositoryItemTextEdit rieTxtOnlyNum;
        private CategoryRow category1;
        private EditorRow rowMotSource;
        private ComboBoxEdit comboBoxEdit1;
        private LabelControl lblState;
        private EditorRow rowState;
        private CategoryRow category;
        private GSMConf.Controls.AuxiliaryUserControl.RoundPanel roundPanel1;
        private DevExpress.Utils.Layout.TablePanel tpParametrs;
        private DevExpress.Utils.Layout.TablePanel tpMain;
        private ToolTipControllerCustom toolTipControllerCustom1;
        private ToolTipControllerCustom toolTipControllerCustom2;
        private XtraScrollableControlCustom xtraScrollableControl1;

        /// <summary>
        /// Disposes the designer container, which owns the three tooltip controllers.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. It sets the grid's row order, binds each row by FieldName to a config
        /// property (the source row uses "Source.CbString"), and keeps the source popup open on
        /// outside clicks and lost focus. It also sets tooltips to last 30000 ms and hooks the grid
        /// and combo events used above.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgstMotionSettings));
            pgMotion = new PropertyGridControlCustom();
            rieCeSource = new RepositoryItemCheckedComboBoxEditCustom();
            rieDiscrtextedit = new RepositoryItemTextEdit();
            rieTxtwithPoint = new RepositoryItemTextEdit();
            rieTxtOnlyNum = new RepositoryItemTextEdit();
            category1 = new CategoryRow();
            rowState = new EditorRow();
            rowMotSource = new EditorRow();
            category = new CategoryRow();
            rowSource = new EditorRow();
            rowFlagSource = new EditorRow();
            rowFlagState = new EditorRow();
            rowInputSource = new EditorRow();
            rowInputState = new EditorRow();
            rowDiscrSource = new EditorRow();
            rowDiscrState = new EditorRow();
            rowRecordsMultiplier = new EditorRow();
            rowCoordsMultiplier = new EditorRow();
            rowTransmitMultiplier = new EditorRow();
            rowMotSpeed = new EditorRow();
            rowMotAceel = new EditorRow();
            rowMotStick = new EditorRow();
            toolTipControllerCustom1 = new ToolTipControllerCustom(components);
            toolTipController1 = new ToolTipControllerCustom(components);
            comboBoxEdit1 = new ComboBoxEdit();
            lblState = new LabelControl();
            labelControl1 = new LabelControl();
            cbVechType = new ComboBoxEdit();
            roundPanel1 = new GSMConf.Controls.AuxiliaryUserControl.RoundPanel();
            tpParametrs = new DevExpress.Utils.Layout.TablePanel();
            tpMain = new DevExpress.Utils.Layout.TablePanel();
            toolTipControllerCustom2 = new ToolTipControllerCustom(components);
            xtraScrollableControl1 = new XtraScrollableControlCustom();
            ((System.ComponentModel.ISupportInitialize)pgMotion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rieCeSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rieDiscrtextedit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rieTxtwithPoint).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rieTxtOnlyNum).BeginInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbVechType.Properties).BeginInit();
            roundPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tpParametrs).BeginInit();
            tpParametrs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tpMain).BeginInit();
            tpMain.SuspendLayout();
            xtraScrollableControl1.SuspendLayout();
            SuspendLayout();
            // 
            // pgMotion
            // 
            pgMotion.Appearance.RowHeaderPanel.Options.UseTextOptions = true;
            pgMotion.Appearance.RowHeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(pgMotion, "pgMotion");
            pgMotion.Cursor = Cursors.Default;
            pgMotion.Name = "pgMotion";
            pgMotion.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            pgMotion.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.True;
            pgMotion.RepositoryItems.AddRange(new RepositoryItem[] { rieCeSource, rieDiscrtextedit, rieTxtwithPoint, rieTxtOnlyNum });
            pgMotion.Rows.AddRange(new BaseRow[] {
                category1,
                rowState,
                rowMotSource,
                category,
                rowSource,
                rowFlagSource,
                rowFlagState,
                rowInputSource,
                rowInputState,
                rowDiscrSource,
                rowDiscrState,
                rowRecordsMultiplier,
                rowCoordsMultiplier,
                rowTransmitMultiplier,
                rowMotSpeed,
                rowMotAceel,
                rowMotStick });
            pgMotion.ToolTipController = toolTipControllerCustom1;
            pgMotion.CustomRecordCellEdit += pgMotion_CustomRecordCellEdit;
            pgMotion.CustomDrawRowValueCell += pgMotion_CustomDrawRowValueCell;
            pgMotion.CellValueChanged += pgMotion_CellValueChanged;
            // 
            // rieCeSource
            // 
            rieCeSource.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(rieCeSource, "rieCeSource");
            rieCeSource.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("rieCeSource.Buttons")) });
            rieCeSource.CloseOnLostFocus = false;
            rieCeSource.CloseOnOuterMouseClick = false;
            rieCeSource.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            rieCeSource.DisplayMember = "name";
            rieCeSource.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.DisplayText;
            rieCeSource.Name = "rieCeSource";
            rieCeSource.PopupFormSize = new Size(400, 0);
            rieCeSource.PopupSizeable = false;
            rieCeSource.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            rieCeSource.SelectAllItemVisible = false;
            rieCeSource.ShowButtons = false;
            rieCeSource.ShowPopupShadow = false;
            rieCeSource.ValueMember = "id";
            rieCeSource.EditValueChanged += rieCeSource_EditValueChanged;
            // 
            // rieDiscrtextedit
            // 
            resources.ApplyResources(rieDiscrtextedit, "rieDiscrtextedit");
            rieDiscrtextedit.Name = "rieDiscrtextedit";
            // 
            // rieTxtwithPoint
            // 
            resources.ApplyResources(rieTxtwithPoint, "rieTxtwithPoint");
            rieTxtwithPoint.Name = "rieTxtwithPoint";
            // 
            // rieTxtOnlyNum
            // 
            resources.ApplyResources(rieTxtOnlyNum, "rieTxtOnlyNum");
            rieTxtOnlyNum.Name = "rieTxtOnlyNum";
            // 
            // category1
            // 
            category1.AppearanceCell.Options.UseTextOptions = true;
            category1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            category1.AppearanceHeader.Options.UseTextOptions = true;
            category1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            category1.Name = "category1";
            category1.OptionsRow.AllowFocus = false;
            category1.OptionsRow.AllowSize = false;
            category1.Properties.Caption = resources.GetString("category1.Properties.Caption");
            // 
            // rowState
            // 
            resources.ApplyResources(rowState, "rowState");
            rowState.Name = "rowState";
            rowState.OptionsRow.AllowFocus = false;
            rowState.Properties.Caption = resources.GetString("rowState.Properties.Caption");
            rowState.Properties.FieldName = "motionState";
            rowState.Properties.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("rowState.Properties.ImageOptions.SvgImage");
            rowState.Properties.ImageOptions.SvgImageSize = new Size(12, 12);
            rowState.Properties.ReadOnly = false;
            // 
            // rowMotSource
            // 
            resources.ApplyResources(rowMotSource, "rowMotSource");
            rowMotSource.Name = "rowMotSource";
            rowMotSource.OptionsRow.AllowFocus = false;
            rowMotSource.Properties.Caption = resources.GetString("rowMotSource.Properties.Caption");
            rowMotSource.Properties.FieldName = "motionSource";
            rowMotSource.Properties.ReadOnly = false;
            // 
            // category
            // 
            category.AppearanceCell.Options.UseTextOptions = true;
            category.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            category.Name = "category";
            category.OptionsRow.AllowFocus = false;
            category.OptionsRow.AllowSize = false;
            category.Properties.Caption = resources.GetString("category.Properties.Caption");
            // 
            // rowSource
            // 
            resources.ApplyResources(rowSource, "rowSource");
            rowSource.Name = "rowSource";
            rowSource.OptionsRow.AllowMove = false;
            rowSource.OptionsRow.AllowMoveToCustomizationForm = false;
            rowSource.Properties.Caption = resources.GetString("rowSource.Properties.Caption");
            rowSource.Properties.FieldName = "Source.CbString";
            rowSource.Properties.RowEdit = rieCeSource;
            // 
            // rowFlagSource
            // 
            resources.ApplyResources(rowFlagSource, "rowFlagSource");
            rowFlagSource.Name = "rowFlagSource";
            rowFlagSource.OptionsRow.AllowMove = false;
            rowFlagSource.Properties.Caption = resources.GetString("rowFlagSource.Properties.Caption");
            rowFlagSource.Properties.FieldName = "flagSource";
            rowFlagSource.Properties.ToolTip = resources.GetString("rowFlagSource.Properties.ToolTip");
            // 
            // rowFlagState
            // 
            resources.ApplyResources(rowFlagState, "rowFlagState");
            rowFlagState.Name = "rowFlagState";
            rowFlagState.OptionsRow.AllowMove = false;
            rowFlagState.Properties.Caption = resources.GetString("rowFlagState.Properties.Caption");
            rowFlagState.Properties.FieldName = "flagState";
            rowFlagState.Properties.ToolTip = resources.GetString("rowFlagState.Properties.ToolTip");
            // 
            // rowInputSource
            // 
            resources.ApplyResources(rowInputSource, "rowInputSource");
            rowInputSource.Name = "rowInputSource";
            rowInputSource.OptionsRow.AllowMove = false;
            rowInputSource.Properties.Caption = resources.GetString("rowInputSource.Properties.Caption");
            rowInputSource.Properties.FieldName = "inputSource";
            rowInputSource.Properties.ToolTip = resources.GetString("rowInputSource.Properties.ToolTip");
            // 
            // rowInputState
            // 
            resources.ApplyResources(rowInputState, "rowInputState");
            rowInputState.Name = "rowInputState";
            rowInputState.OptionsRow.AllowMove = false;
            rowInputState.Properties.Caption = resources.GetString("rowInputState.Properties.Caption");
            rowInputState.Properties.FieldName = "inputState";
            rowInputState.Properties.ToolTip = resources.GetString("rowInputState.Properties.ToolTip");
            // 
            // rowDiscrSource
            // 
            resources.ApplyResources(rowDiscrSource, "rowDiscrSource");
            rowDiscrSource.Name = "rowDiscrSource";
            rowDiscrSource.OptionsRow.AllowMove = false;
            rowDiscrSource.Properties.Caption = resources.GetString("rowDiscrSource.Properties.Caption");
            rowDiscrSource.Properties.FieldName = "discrSource";
            rowDiscrSource.Properties.RowEdit = rieDiscrtextedit;
            rowDiscrSource.Properties.ToolTip = resources.GetString("rowDiscrSource.Properties.ToolTip");
            // 
            // rowDiscrState
            // 
            resources.ApplyResources(rowDiscrState, "rowDiscrState");
            rowDiscrState.Name = "rowDiscrState";
            rowDiscrState.OptionsRow.AllowMove = false;
            rowDiscrState.Properties.Caption = resources.GetString("rowDiscrState.Properties.Caption");
            rowDiscrState.Properties.FieldName = "discrState";
            rowDiscrState.Properties.RowEdit = rieDiscrtextedit;
            rowDiscrState.Properties.ToolTip = resources.GetString("rowDiscrState.Properties.ToolTip");
            // 
            // rowRecordsMultiplier
            // 
            resources.ApplyResources(rowRecordsMultiplier, "rowRecordsMultiplier");
            rowRecordsMultiplier.Name = "rowRecordsMultiplier";
            rowRecordsMultiplier.OptionsRow.AllowMove = false;
            rowRecordsMultiplier.Properties.Caption = resources.GetString("rowRecordsMultiplier.Properties.Caption");
            rowRecordsMultiplier.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            rowRecordsMultiplier.Properties.FieldName = "recordsMultiplier";
            rowRecordsMultiplier.Properties.ImageOptions.SvgImage = Resources.about;
            rowRecordsMultiplier.Properties.ImageOptions.SvgImageSize = new Size(13, 13);
            rowRecordsMultiplier.Properties.ToolTip = resources.GetString("rowRecordsMultiplier.Properties.ToolTip");
            // 
            // rowCoordsMultiplier
            // 
            resources.ApplyResources(rowCoordsMultiplier, "rowCoordsMultiplier");
            rowCoordsMultiplier.Name = "rowCoordsMultiplier";
            rowCoordsMultiplier.OptionsRow.AllowMove = false;
            rowCoordsMultiplier.Properties.Caption = resources.GetString("rowCoordsMultiplier.Properties.Caption");
            rowCoordsMultiplier.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            rowCoordsMultiplier.Properties.FieldName = "coordMultiplier";
            rowCoordsMultiplier.Properties.ImageOptions.SvgImage = Resources.about;
            rowCoordsMultiplier.Properties.ImageOptions.SvgImageSize = new Size(13, 13);
            rowCoordsMultiplier.Properties.ToolTip = resources.GetString("rowCoordsMultiplier.Properties.ToolTip");
            // 
            // rowTransmitMultiplier
            // 
            resources.ApplyResources(rowTransmitMultiplier, "rowTransmitMultiplier");
            rowTransmitMultiplier.Name = "rowTransmitMultiplier";
            rowTransmitMultiplier.OptionsRow.AllowMove = false;
            rowTransmitMultiplier.Properties.Caption = resources.GetString("rowTransmitMultiplier.Properties.Caption");
            rowTransmitMultiplier.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            rowTransmitMultiplier.Properties.FieldName = "transmitMultiplier";
            rowTransmitMultiplier.Properties.ImageOptions.SvgImage = Resources.about;
            rowTransmitMultiplier.Properties.ImageOptions.SvgImageSize = new Size(13, 13);
            rowTransmitMultiplier.Properties.ToolTip = resources.GetString("rowTransmitMultiplier.Properties.ToolTip");
            // 
            // rowMotSpeed
            // 
            resources.ApplyResources(rowMotSpeed, "rowMotSpeed");
            rowMotSpeed.Name = "rowMotSpeed";
            rowMotSpeed.Properties.Caption = resources.GetString("rowMotSpeed.Properties.Caption");
            rowMotSpeed.Properties.FieldName = "motSpeed";
            rowMotSpeed.Properties.RowEdit = rieTxtwithPoint;
            // 
            // rowMotAceel
            // 
            resources.ApplyResources(rowMotAceel, "rowMotAceel");
            rowMotAceel.Name = "rowMotAceel";
            rowMotAceel.Properties.Caption = resources.GetString("rowMotAceel.Properties.Caption");
            rowMotAceel.Properties.FieldName = "motAccel";
            rowMotAceel.Properties.RowEdit = rieTxtwithPoint;
            // 
            // rowMotStick
            // 
            resources.ApplyResources(rowMotStick, "rowMotStick");
            rowMotStick.Name = "rowMotStick";
            rowMotStick.Properties.Caption = resources.GetString("rowMotStick.Properties.Caption");
            rowMotStick.Properties.FieldName = "motStick";
            rowMotStick.Properties.RowEdit = rieTxtOnlyNum;
            // 
            // toolTipControllerCustom1
            // 
            toolTipControllerCustom1.LongDuration = 30000;
            // 
            // toolTipController1
            // 
            toolTipController1.LongDuration = 30000;
            // 
            // comboBoxEdit1
            // 
            tpParametrs.SetColumn(comboBoxEdit1, 1);
            resources.ApplyResources(comboBoxEdit1, "comboBoxEdit1");
            comboBoxEdit1.Name = "comboBoxEdit1";
            comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comboBoxEdit1.Properties.Buttons")) });
            comboBoxEdit1.Properties.MaxLength = 3;
            comboBoxEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            tpParametrs.SetRow(comboBoxEdit1, 1);
            // 
            // lblState
            // 
            tpParametrs.SetColumn(lblState, 0);
            resources.ApplyResources(lblState, "lblState");
            lblState.ImageAlignToText = ImageAlignToText.LeftCenter;
            lblState.ImageOptions.SvgImage = Resources.about;
            lblState.ImageOptions.SvgImageSize = new Size(13, 13);
            lblState.Name = "lblState";
            tpParametrs.SetRow(lblState, 1);
            lblState.ToolTipController = toolTipController1;
            // 
            // labelControl1
            // 
            tpParametrs.SetColumn(labelControl1, 0);
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Name = "labelControl1";
            tpParametrs.SetRow(labelControl1, 0);
            // 
            // cbVechType
            // 
            tpParametrs.SetColumn(cbVechType, 1);
            resources.ApplyResources(cbVechType, "cbVechType");
            cbVechType.Name = "cbVechType";
            cbVechType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("cbVechType.Properties.Buttons")) });
            cbVechType.Properties.MaxLength = 3;
            cbVechType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            tpParametrs.SetRow(cbVechType, 0);
            cbVechType.SelectedIndexChanged += cbVechType_SelectedIndexChanged;
            // 
            // roundPanel1
            // 
            roundPanel1.BorderStyle = default(RoundedSkinPanel.RoundedBorderStyle);
            tpMain.SetColumn(roundPanel1, 0);
            roundPanel1.Controls.Add(pgMotion);
            resources.ApplyResources(roundPanel1, "roundPanel1");
            roundPanel1.Name = "roundPanel1";
            tpMain.SetRow(roundPanel1, 1);
            roundPanel1.TabStop = false;
            // 
            // tpParametrs
            // 
            resources.ApplyResources(tpParametrs, "tpParametrs");
            tpMain.SetColumn(tpParametrs, 0);
            tpParametrs.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 19.3F),
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 40.7F) });
            tpParametrs.Controls.Add(labelControl1);
            tpParametrs.Controls.Add(lblState);
            tpParametrs.Controls.Add(comboBoxEdit1);
            tpParametrs.Controls.Add(cbVechType);
            tpParametrs.Name = "tpParametrs";
            tpMain.SetRow(tpParametrs, 0);
            tpParametrs.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 53F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F) });
            // 
            // tpMain
            // 
            resources.ApplyResources(tpMain, "tpMain");
            tpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F),
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F) });
            tpMain.Controls.Add(roundPanel1);
            tpMain.Controls.Add(tpParametrs);
            tpMain.Name = "tpMain";
            tpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 179F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 238F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F) });
            // 
            // toolTipControllerCustom2
            // 
            toolTipControllerCustom2.LongDuration = 30000;
            // 
            // xtraScrollableControl1
            // 
            xtraScrollableControl1.Controls.Add(tpMain);
            resources.ApplyResources(xtraScrollableControl1, "xtraScrollableControl1");
            xtraScrollableControl1.Name = "xtraScrollableControl1";
            xtraScrollableControl1.TabStop = false;
            // 
            // AgstMotionSettings
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(xtraScrollableControl1);
            Name = "AgstMotionSettings";
            Load += AgstMotionSettings_Load;
            ((System.ComponentModel.ISupportInitialize)pgMotion).EndInit();
            ((System.ComponentModel.ISupportInitialize)rieCeSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)rieDiscrtextedit).EndInit();
            ((System.ComponentModel.ISupportInitialize)rieTxtwithPoint).EndInit();
            ((System.ComponentModel.ISupportInitialize)rieTxtOnlyNum).EndInit();
            ((System.ComponentModel.ISupportInitialize)comboBoxEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbVechType.Properties).EndInit();
            roundPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tpParametrs).EndInit();
            tpParametrs.ResumeLayout(false);
            tpParametrs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)tpMain).EndInit();
            tpMain.ResumeLayout(false);
            tpMain.PerformLayout();
            xtraScrollableControl1.ResumeLayout(false);
            xtraScrollableControl1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
