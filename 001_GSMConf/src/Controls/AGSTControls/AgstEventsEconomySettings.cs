/*
 * Edits one economy event record (sleep trigger, wake trigger and the actions taken) in a vertical
 * property grid bound to _economyEventConfig. The constructor builds the lookup lists, and Load
 * binds the grid and sets up the editors. After that, the editor of each type and condition row is
 * swapped to match the chosen source by SelectTypeCellEdit and SelectConditonCellEdit. These run
 * from pgEconomy_CellValueChanged, RefreshRowEdit and SetEnable. Every editor change ends in
 * rieCbActions_EditValueChanged, which posts the value and notifies both the event config and the
 * parent economy config. SetReadLine locks action-dependent rows from the Actions bit flags, and
 * CheckBeforeWrite range-checks a periodic wake condition.
 */
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using GSMConf.Configs.AGST;
using GSMConf.Configs.AGST.EconomyConfig;
using GSMConf.Controls.AuxiliaryUserControl.ControlExtention;
using GSMConf.Controls.Utility;
using GSMConf.CustomControl;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Configs;
using GSMConf.Domain.Configs.Enums;
using GSMConf.Domain.Device;
using GSMConf.FormHelper;
using ImTools;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using LookUpEditWithHints;

namespace GSMConf.Controls.AGSTControls
{
    [ControlId("agst-ecoevents")]
    public class AgstEventsEconomySettings : UserControl
    {
        protected CancellationTokenSource _cancTocenSource;
        private readonly ILogger logger;

        /// <summary>
        /// The record the grid edits. Row FieldNames such as source, type, Condition, wakeSource
        /// and wakeType bind to its properties once Load assigns it as SelectedObject.
        /// </summary>
        private readonly AgstEconomyEventConfig _economyEventConfig;
        /// <summary>
        /// Owning economy config, notified after the event record on every edit so that changes
        /// reach it too.
        /// </summary>
        protected AgstEconomyConfig config { get; set; }
        private AgstAdaptiveConfig adaptiveConf { get; set; }
        private AgstDiscreteInputsConfig discrConfig { get; set; }
        private AgstEventsConfig eventConf { get; set; }
        private ConfigModule universalConf { get; set; }
        private AgstEconomySettings parent { get; set; }
        private IAGDevice agDevice { get; set; }
        private bool isMobile { get; set; }

        //версия модуля
        public int version { get; } = 2;

        //для сравнения старых и новых значений
        private readonly List<LueDataType<int>> oldlist = new List<LueDataType<int>>();

        //cb для выбора действий
        private readonly RepositoryItemCheckedComboBoxEditCustom rieCbActions = new RepositoryItemCheckedComboBoxEditCustom();
        /// <summary>
        /// Multi-select editor for the condition of a logic source. Its items are the defined
        /// events from eventConf, numbered from 1.
        /// </summary>
        private readonly RepositoryItemCheckedComboBoxEditCustom rieChEConditionComposite = new RepositoryItemCheckedComboBoxEditCustom();

        private RepositoryItemLookUpEditHints rieLuTypeForComposite = new();
        private RepositoryItemLookUpEditHints rieLuTypeForFlags = new();
        private RepositoryItemLookUpEditHints rieLuTypeForDiscr = new();
        private RepositoryItemLookUpEditHints rieLuTypeForInputs = new();
        private readonly RepositoryItemLookUpEditHints rieLuTypeForAdaptive = new();
        private readonly RepositoryItemLookUpEditHints rieLuTypeForOff = new();
        private readonly RepositoryItemLookUpEditHints rieLuTypeForTimer = new();
        private readonly RepositoryItemLookUpEditHints rieStateForButtons = new();
        private RepositoryItemLookUpEditHints rieEventInstant = new();
        private RepositoryItemLookUpEditHints rieDeviceInputsFlags = new();
        private readonly RepositoryItemButtonEdit rieBtnTimer = new();
        private readonly RepositoryItemButtonEdit rieBtnTimerWake = new();

        /// <summary>
        /// Lookup for rowFlag holding device inputs followed by device flags, trimmed in the
        /// constructor and headed by a blank entry with id 255.
        /// </summary>
        private readonly RepositoryItemLookUpEditHints rieLuTypeDevFlagsAndInputs = new();
        private readonly RepositoryItemLookUpEditHints rieLuConditionFlag = new();
        private readonly RepositoryItemLookUpEditHints rieLuConditionInputs = new();
        private readonly RepositoryItemLookUpEditHints rieLuConditionLevelAdaptive = new();
        private readonly RepositoryItemLookUpEditHints rieLuConditionDiscrAdaptive = new();
        private readonly RepositoryItemLookUpEditHints rieLuConditionAllAdaptive = new();

        /// <summary>
        /// Free-text condition editor for the periodic source, limited by a mask to at most five
        /// digits.
        /// </summary>
        private readonly RepositoryItemTextEdit rieConditionNumber = new();

        private readonly RepositoryItemLookUpEditHints rieLuSource = new();
        private readonly RepositoryItemLookUpEditHints rieLuWakeSource = new();
        private readonly RepositoryItemLookUpEditHints rieLuConditionServerState = new();
        private readonly RepositoryItemLookUpEditHints rieLuConditionEmpty = new();

        //для условия в сообщениях
        public string tooltipWakeCondition;

        /// <summary>
        /// Shared by reference in every TimerConditionTxt call, for both sleep and wake timers.
        /// </summary>
        string bufferCondition;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The grid that hosts all rows. Its editors change at run time, so the designer setup is
        /// only the starting state.
        /// </summary>
        internal GSMConf.CustomControl.PropertyGridControlCustom pgEconomy;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rieCheck;
        internal DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rieTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rieTimeWithZero;
        private GSMConf.CustomControl.RepositoryItemCheckedComboBoxEditCustom riePower;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtTime3600;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow category3;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categorySleep;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSource;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTypeEconomy;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCondition;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDelay;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowStartCmd;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowFlag;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowActions;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowState;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPulse;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryWake;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowWSource;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowWType;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowWCondition;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowWDelay;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowStopCommand;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow category;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTime;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPeriodm1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPeriodm2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPeriodWifi;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riePeriod;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow category2;
        private GSMConf.CustomControl.ToolTipControllerCustom toolTipController1;
        private GSMConf.CustomControl.RepositoryItemSpinEditCustom riseOutFreq;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOutFreq;

        public AgstEventsEconomySettings(
            IAGDevice agDevice,
            ILogger baseLogger,
            AppConfig appConfig,
            AgstEconomyConfig config,
            AgstEconomyEventConfig economyEventConfig,
            AgstEventsConfig eventConf,
            AgstAdaptiveConfig adaptiveConf,
            AgstEconomySettings parent)
        {
            // Must run first, because every row and repository item used below is created here.
            InitializeComponent();
            logger = baseLogger;
            _economyEventConfig = economyEventConfig;
            this.config = config;

            this.agDevice = agDevice;
            this.parent = parent;

            this.eventConf = eventConf;
            this.adaptiveConf = adaptiveConf;
            // Mobile devices get a different action list and no per-input type editor for discrete
            // inputs.
            isMobile = agDevice.DevTypeIs(TypeDevevice.Mobill);

            // Each call returns a new list, so the sleep and wake lists can be edited
            // independently.
            List<LueDataType<int>> list = EnumHelper.GetLueDataList<EventSource, int>(agDevice);
            // The sleep list renames the command item and drops ET_PERIODIC; the wake list keeps
            // ET_PERIODIC.
            list.Find(s => s.id == (int)EventSource.ET_COMMAND).name = ResourceEnum.EventSource_ET_COMMAND_ECONOMYTRIGGER;
            list.Remove(s => s.id == (int)EventSource.ET_PERIODIC);
            List<LueDataType<int>> listWake = EnumHelper.GetLueDataList<EventSource, int>(agDevice);
            listWake.Find(s => s.id == (int)EventSource.ET_COMMAND).name = ResourceEnum.EventSource_ET_COMMAND_ECONOMYDETRIGGER;
            var selfConf = agDevice.GetModuleConfig(typeof(AgstEventsEconomySettings));
            // Overrides the default of 2 with the module's configured version. If the device has
            // no config for this module, the value becomes 0.
            version = selfConf?.version ?? 0;

            if (!isMobile)
            {
                // Removal is by position, so it depends on the order EnumHelper returns. The sleep
                // list has already lost ET_PERIODIC, so index 7 here counts after that removal.
                list.RemoveRange(7, 2);
                listWake.RemoveRange(7, 2);
            }

            // The sleep and wake source rows use separate editors because their lists differ by
            // ET_PERIODIC and by the command item's caption.
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuSource, list.ToArray(), rieLuSource_BeforeShowingTooltip, rieCbActions_EditValueChanged);
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuWakeSource, listWake.ToArray(), rieLuSource_BeforeShowingTooltip, rieCbActions_EditValueChanged);


            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuConditionFlag, EnumHelper.GetLueDataList<ConditionsFlag, int>().ToArray(),
                rieLuSource_BeforeShowingTooltip, rieCbActions_EditValueChanged);
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieStateForButtons, EnumHelper.GetLueDataList<ConditionsButton, int>().ToArray(),
                rieLuSource_BeforeShowingTooltip, rieCbActions_EditValueChanged);
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuConditionInputs, EnumHelper.GetLueDataList<ConditionsInputs, int>().ToArray(),
                rieLuSource_BeforeShowingTooltip, rieCbActions_EditValueChanged);
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuConditionLevelAdaptive, EnumHelper.GetLueDataList<AdaptiveLevelEvent, int>()
                .ToArray(), rieLuSource_BeforeShowingTooltip, rieCbActions_EditValueChanged);
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuConditionDiscrAdaptive, EnumHelper.GetLueDataList<AdaptiveDiscrEvent, int>()
                .ToArray(), rieLuSource_BeforeShowingTooltip, rieCbActions_EditValueChanged);
            // Joins the level entries and the discrete entries, in that order, into one array.
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuConditionAllAdaptive, EnumHelper.GetLueDataList<AdaptiveLevelEvent, int>()
                    .ToArray().Append(EnumHelper.GetLueDataList<AdaptiveDiscrEvent, int>().ToArray()), rieLuSource_BeforeShowingTooltip,
                rieCbActions_EditValueChanged);

            // With no data source, this editor only shows its null text. It stands in when an
            // adaptive channel's type is neither level nor discrete.
            rieLuConditionEmpty.NullText = ResourceTextUI.AgstEventsEconomySettings_rieLuConditionEmpty_NullText;

            // Filled once here. SelectTypeCellEdit rebuilds its data source each time, so it shows
            // the current channel descriptions.
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuTypeForAdaptive, GenerateAdaptiveList().ToArray(), rieLuSource_BeforeShowingTooltip,
                rieCbActions_EditValueChanged);
            // One blank item with id 0, used as the type or condition editor for sources that have
            // nothing to choose.
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuTypeForOff, new[]
            {
                new LueDataType<int>
                {
                    id = 0,
                    name = "",
                    tool_tip = ResourceEnum.AgstEventsEconomySettings_AgstEventsEconomySettings_rieLuTypeForOff_DefualtToolTip,
                    visible = true
                }
            }, rieLuSource_BeforeShowingTooltip, rieCbActions_EditValueChanged);
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuTypeForTimer, EnumHelper.GetLueDataList<EventTimerType, int>(agDevice).ToArray(),
                rieLuSource_BeforeShowingTooltip, rieCbActions_EditValueChanged);

            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuConditionServerState, EnumHelper.GetLueDataList<ServerConnectionState, int>().ToArray(),
                rieLuSource_BeforeShowingTooltip, rieCbActions_EditValueChanged);

            // Device inputs come first, then flags. Both removals below rely on that order.
            var devFlagsAndInputs = GetDevFlagsAndInputsLueDataList();

            


            // скрытие дискретных входов устройства для модуля универсальных дискретных входов
            rieConditionNumber.AddMask("[0-9]{0,5}");
            // If the universal inputs module exists, its discrNumber parameter gives how many
            // leading entries to drop. For example, "4" removes the first four inputs. The text
            // goes through int.Parse, so a non-numeric value throws.
            universalConf = agDevice.GetModule("universal_inputs");
            if (universalConf != null)
            {
                if (universalConf.confParams.TryGetValue(HardModuleParamType.discrNumber, out string discrCount))
                {
                    devFlagsAndInputs.RemoveRange(0, int.Parse(discrCount));
                }
            }
            else if (discrConfig != null)
            {
                // Matches are collected first and removed afterwards, so the 1-based nmbr values
                // still map to the original positions (nmbr 3 maps to index 2). Removing during
                // the scan would shift those positions.
                List<LueDataType<int>> editList = new List<LueDataType<int>>();
                foreach (var input in discrConfig.inputs)
                {
                    if (input.nmbr > 0)
                    {
                        editList.Add(devFlagsAndInputs[(input.nmbr - 1)]);
                    }
                }
                foreach (var input in editList)
                {
                    devFlagsAndInputs.Remove(input);
                }
            }

            // Puts a blank entry with id 255 in first place, so rowFlag has an empty choice at the
            // top of the list.
            devFlagsAndInputs.Insert(0, new LueDataType<int>(255, ""));

            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuTypeDevFlagsAndInputs, devFlagsAndInputs.ToArray(), rieLuSource_BeforeShowingTooltip, rieCbActions_EditValueChanged);

            rieCbActions.DisplayMember = "name";

            // Needed in addition to the shared handler, so that choosing a timer type regenerates
            // the condition text.
            rieLuTypeForTimer.EditValueChanged += RieLuTypeForTimer_EditValueChanged;

        }

        /// <summary>
        /// Runs only while the sleep type row has focus, so the wake type row does not overwrite
        /// the sleep condition. It writes the new text straight into the row's value.
        /// </summary>
        private void RieLuTypeForTimer_EditValueChanged(object sender, EventArgs e)
        {
            if (pgEconomy.FocusedRow == rowTypeEconomy)
            {
                rowCondition.Properties.Value = _economyEventConfig.timer.TimerConditionTxt(_economyEventConfig.type, ref bufferCondition);
            }
        }

        /// <summary>
        /// Call before the record is written. Only a periodic wake source is checked: the helper
        /// gets the current value, the bounds 0 and 64800 and an out-of-range message, and its
        /// result replaces WakeCondition.
        /// </summary>
        public void CheckBeforeWrite()
        {
            if (_economyEventConfig.wakeSource == (int)EventSource.ET_PERIODIC)
            {
                _economyEventConfig.WakeCondition = PeriodValidationHelper.GetVerifiedPeriodValueInt(
                    _economyEventConfig.WakeCondition,
                    0,
                    ResourceTextUI.AgstEventsEconomySettings_CheckBeforeWrite_WakeCondition_OutOfRange,
                    64800,
                    true);
            }
        }

        public void CloseControl()
        {
         
        }


        /// <summary>
        /// Static, so other code can build the same list. The order is inputs first, then flags,
        /// and the constructor's positional trimming depends on it.
        /// </summary>
        public static List<LueDataType<int>> GetDevFlagsAndInputsLueDataList()
        {
            var devFlagsAndInputs = new List<LueDataType<int>>();
            devFlagsAndInputs.AddRange(EnumHelper.GetLueDataList<AgstDeviceInputs, int>());
            devFlagsAndInputs.AddRange(EnumHelper.GetLueDataList<AgstDeviceFlags, int>());
            return devFlagsAndInputs;
        }
        private void AgstEventsEconomySettings_Load(object sender, EventArgs e)
        {
            // string.IsInterned returns the pooled instance of this text, or null when the text is
            // not in the intern pool.
            tooltipWakeCondition = string.IsInterned(rowWCondition.Properties.ToolTip);
            // Replaced at the end of Load by toolTipController1. The grid ends up with the local
            // controller, whose GetActiveObjectInfo handler builds the row tooltips.
            pgEconomy.ToolTipController = ControlHelper.ToolTipController;

            // This row has no FieldName in the designer, so it is bound to OutFreq here.
            rowOutFreq.Properties.FieldName = $"OutFreq";

            #region Действия

            LueDataType<int>[] inputs = HardModule.ParseEnum<AgstDeviceInputs>();
            LueDataType<int>[] flags = HardModule.ParseEnum<AgstDeviceFlags>();
            LueDataType<int>[] condition = HardModule.ParseEnum<LogicOperation>();

            LueDataType<int>[] adaptiveInputs = null;
            // The list stays null when there is no adaptive config or it has no discrete list, and
            // that null goes to the lookup. Otherwise entries are sorted by id.
            if(adaptiveConf?.DiscrListParam != null)
                adaptiveInputs = new List<LueDataType<int>>(adaptiveConf?.DiscrListParam).OrderBy(p => p.id).OrderBy(p => p.id)
                    .ToArray();



            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuTypeForDiscr, adaptiveInputs, null, rieCbActions_EditValueChanged, SearchMode.AutoSearch);
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuTypeForFlags, flags, null, rieCbActions_EditValueChanged, SearchMode.AutoSearch);
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuTypeForInputs, inputs, null, rieCbActions_EditValueChanged);
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieEventInstant, HardModule.ParseEnum<EventInstant>(), null, rieCbActions_EditValueChanged);
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieDeviceInputsFlags, HardModule.ParseEnum<DeviceInputsFlags>(), null, rieCbActions_EditValueChanged);
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuTypeForComposite, condition, null, rieCbActions_EditValueChanged);

            riePeriod.Mask.ShowPlaceHolders = false;
            // Binding happens only here. Until Load runs, the rows show no values, and the
            // editor-switching methods still read _economyEventConfig directly.
            pgEconomy.SelectedObject = _economyEventConfig;
            List<LueDataType<int>> actions = EnumHelper.GetLueDataList<EconomyActions, int>(showChMenu: true);

            // Mobile devices replace the whole action list instead of filtering it.
            if (isMobile)
            {
                actions = EnumHelper.GetLueDataList<EconomyActionsMobile, int>(showChMenu: true);
            }
            rieCbActions.InitRepository(actions);

            if ((agDevice.DevTypeIs(TypeDevevice.Asn) || agDevice.DevTypeIs(TypeDevevice.Wifi)))
                rowPeriodm1.Properties.Caption = ResourceTextUI.AgstEventsEconomySettings_AgstEventsEconomySettings_rowPeriodm1Caption_AsnOrWifi;

            // The popup stays open on lost focus and outside clicks, so several flags can be
            // ticked in one session. Null input is refused.
            rieCbActions.AllowNullInput = DefaultBoolean.False;
            rieCbActions.Appearance.Options.UseTextOptions = true;
            rieCbActions.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            rieCbActions.CloseOnLostFocus = false;
            rieCbActions.CloseOnOuterMouseClick = false;
            rieCbActions.DisplayMember = "name";
            rieCbActions.ExportMode = ExportMode.DisplayText;
            rieCbActions.Name = "rieCbActions";
            rieCbActions.PopupFormSize = new System.Drawing.Size(700, 0);
            rieCbActions.PopupWidthMode = PopupWidthMode.ContentWidth;
            rieCbActions.SelectAllItemCaption = ResourceTextUI.AgstEventsEconomySettings_AgstEventsEconomySettings_Load_rieCbActions;
            rieCbActions.SelectAllItemVisible = true;
            rieCbActions.ShowPopupShadow = false;
            rieCbActions.ShowToolTipForTrimmedText = DefaultBoolean.False;
            rieCbActions.ValueMember = "id";
            rieCbActions.EditValueChanged += rieCbActions_EditValueChanged;

            rieChEConditionComposite.AllowNullInput = DefaultBoolean.False;
            rieChEConditionComposite.AutoHeight = false;
            rieChEConditionComposite.CloseOnLostFocus = false;
            rieChEConditionComposite.CloseOnOuterMouseClick = false;
            rieChEConditionComposite.DisplayMember = "name";
            rieChEConditionComposite.ExportMode = ExportMode.DisplayText;
            rieChEConditionComposite.Name = "rieChEConditionComposite";
            rieChEConditionComposite.PopupFormSize = new System.Drawing.Size(300, 0);
            rieChEConditionComposite.PopupWidthMode = PopupWidthMode.ContentWidth;
            rieChEConditionComposite.SelectAllItemCaption = ResourceTextUI.AgstEventsEconomySettings_AgstEventsEconomySettings_Load_rieCbActions;
            rieChEConditionComposite.ShowPopupShadow = false;
            rieChEConditionComposite.ValueMember = "id";
            rieChEConditionComposite.EditValueChanged += rieCbActions_EditValueChanged;

            // The designer leaves these rows without editors. They get theirs here, after the
            // lookups are built.
            rowActions.Properties.RowEdit = rieCbActions;

            rowSource.Properties.RowEdit = rieLuSource;
            rowWSource.Properties.RowEdit = rieLuWakeSource;
            rowFlag.Properties.RowEdit = rieLuTypeDevFlagsAndInputs;
            rieBtnTimer.ButtonClick += RieBtnTimer_ButtonClick;
            // Text editing is disabled, so a timer condition can change only through the dialog
            // opened by the button.
            rieBtnTimer.TextEditStyle = TextEditStyles.DisableTextEditor;
            rieBtnTimerWake.ButtonClick += RieBtnTimerWake_ButtonClick;
            rieBtnTimerWake.TextEditStyle = TextEditStyles.DisableTextEditor;
            // The second GSM period row is shown only on Asn devices, and the Wi-Fi period row
            // only on Wifi devices.
            if (!agDevice.DevTypeIs(TypeDevevice.Asn))
                rowPeriodm2.Visible = false;
            if (!agDevice.DevTypeIs(TypeDevevice.Wifi))
                rowPeriodWifi.Visible = false;

            // The output frequency row is hidden when the event config's module version is below
            // 3.
            if(_economyEventConfig.ConfigModule.version < 3)
                rowOutFreq.Visible = false;
            #endregion

            pgEconomy.ToolTipController = toolTipController1;
        }

        /// <summary>
        /// Opens the timer dialog on the wake timer and wake type. Any result other than Cancel is
        /// taken as acceptance: the form's Condition is stored, shown in the row, and both configs
        /// are notified.
        /// </summary>
        private void RieBtnTimerWake_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var servConf = _economyEventConfig;
            var form = new EventTimerForm(logger, servConf.timerWake, servConf.wakeType);
            var check = form.ShowDialog();
            if (check != DialogResult.Cancel)
            {
                servConf.WakeCondition = form.Condition;
                rowWCondition.Properties.Value = servConf.WakeCondition;
                _economyEventConfig.NotifyConfigChanged();
                config.NotifyConfigChanged();
            }
        }

        /// <summary>
        /// Same as the wake button, but for the sleep timer, the sleep type and rowCondition.
        /// </summary>
        private void RieBtnTimer_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var servConf = _economyEventConfig;
            var form = new EventTimerForm(logger, servConf.timer, servConf.type);
            var check = form.ShowDialog();
            if (check != DialogResult.Cancel)
            {
                servConf.Condition = form.Condition;
                rowCondition.Properties.Value = servConf.Condition;
                _economyEventConfig.NotifyConfigChanged();
                config.NotifyConfigChanged();
            }
        }

        /// <summary>
        /// Hint handler shared by all hinted lookups. It assumes every item is a
        /// LueDataType&lt;int&gt; and returns that item's tool_tip.
        /// </summary>
        private string rieLuSource_BeforeShowingTooltip(object sender, BeforeShowHintEventArgs e)
        {
            return ((LueDataType<int>)e.Item).tool_tip;
        }

        /// <summary>
        /// Picks the condition row editor from the source. For an adaptive source, type is a
        /// 1-based channel number: type 2 reads channels[1]. A missing adaptive config or an
        /// out-of-range type, such as 0, throws and falls back to the empty editor. For the wake
        /// row it also switches the caption and tooltip and locks the wake delay and type rows when
        /// the source is periodic.
        /// </summary>
        private void SelectConditonCellEdit(BaseRow baseRow, int source, int type)
        {
            bool isPeriod = (source == ((int)EventSource.ET_PERIODIC));

            if (source == ((int)EventSource.ET_FLAGS))
            {
                baseRow.Properties.RowEdit = rieLuConditionFlag;
            }
            else if (source == ((int)EventSource.ET_DISCRETE_INPUT))
            {
                baseRow.Properties.RowEdit = rieLuConditionInputs;
            }
            else if (source == ((int)EventSource.ET_ADAPTIVE))
            {
                try
                {
                    var type2 = adaptiveConf.channels[type - 1].type;
                    if (type2 == (int)AdaptiveType.ADAPTIVE_TYPE_LEVEL)
                    {
                        baseRow.Properties.RowEdit = rieLuConditionLevelAdaptive;
                    }
                    else if (type2 == ((int)AdaptiveType.ADAPTIVE_TYPE_DISCRETE))
                    {
                        baseRow.Properties.RowEdit = rieLuConditionDiscrAdaptive;
                    }
                    else
                    {
                        baseRow.Properties.RowEdit = rieLuConditionEmpty;
                    }
                }
                catch
                {
                    baseRow.Properties.RowEdit = rieLuConditionEmpty;
                }
            }
            else if (source == ((int)EventSource.ET_LOGIC))
            {
                var list = GenerateCompositeList();
                // The data source is replaced only when switching to this editor. Repeated calls
                // while it is active leave the list and any open popup alone.
                if (baseRow.Properties.RowEdit != rieChEConditionComposite)
                {
                    rieChEConditionComposite.DataSource = list;
                    // At most 7 visible rows. Shorter lists get one extra row, so 3 events give 4.
                    if (list.Count > 7)
                        rieChEConditionComposite.DropDownRows = 7;
                    else
                        rieChEConditionComposite.DropDownRows = list.Count + 1;
                    baseRow.Properties.RowEdit = rieChEConditionComposite;
                }
            }
            else if (source == (int)EventSource.ET_DISCRETE_PARAM)
            {
                // For a discrete-parameter source, the type value is read as a DiscrParamId, and
                // the PropTypeAttribute on that enum member decides the editor. If the value is
                // not defined in the enum, the editor is left as it was.
                int index = type;
                if (Enum.IsDefined(typeof(DiscrParamId), index))
                {
                    var member = ((DiscrParamId)index).GetType().GetMember(((DiscrParamId)index).ToString());
                    var propType = member.Length == 0 ? null : member[0].GetCustomAttribute<PropTypeAttribute>()?.t;

                    if (propType == typeof(ServerConnectionState))
                    {
                        baseRow.Properties.RowEdit = rieLuConditionServerState;
                    }
                    else
                    {
                        // A null RowEdit leaves the grid to choose its default editor for the
                        // bound value.
                        baseRow.Properties.RowEdit = null;
                    }
                }

            }
            else if (source == (int)EventSource.ET_BUTTONS)
            {
                baseRow.Properties.RowEdit = rieStateForButtons;
            }
            else if (source == (int)EventSource.ET_TIMER)
            {
                // Each timer row gets its own button editor, so its dialog edits the matching
                // timer.
                if (baseRow == rowCondition)
                    baseRow.Properties.RowEdit = rieBtnTimer;
                else if (baseRow == rowWCondition)
                    baseRow.Properties.RowEdit = rieBtnTimerWake;
            }
            else if (isPeriod)
            {
                baseRow.Properties.RowEdit = rieConditionNumber;
            }
            else
            {
                baseRow.Properties.RowEdit = rieLuTypeForOff;
            }

            // Для часов другой текст
            if (baseRow == rowWCondition)
            {
                baseRow.Properties.Caption = isPeriod ? ResourceTextUI.AgstEventsEconomySettings_SelectConditonCellEdit_BaseRowCaption_Period : ResourceTextUI.AgstEventsEconomySettings_SelectConditonCellEdit_BaseRowCaption;
                baseRow.Properties.ToolTip = isPeriod ? ResourceTextUI.AgstEventsEconomySettings_SelectConditonCellEdit_BaseRowToolTip_Period : tooltipWakeCondition;
                rowWDelay.Properties.ReadOnly = isPeriod;
                rowWType.Properties.ReadOnly = isPeriod;
            }
        }

        /// <summary>
        /// Picks the type row editor from the source. Sources without their own case get the single
        /// blank item, and mobile devices get it for discrete inputs too.
        /// </summary>
        private void SelectTypeCellEdit(BaseRow baseRow, int source, int type)
        {
            if (source == ((int)EventSource.ET_DISCRETE_PARAM))
            {
                baseRow.Properties.RowEdit = rieLuTypeForDiscr;
            }
            else if (source == ((int)EventSource.ET_DISCRETE_INPUT))
            {
                if (isMobile)
                {
                    baseRow.Properties.RowEdit = rieLuTypeForOff;
                }
                else
                {
                    baseRow.Properties.RowEdit = rieLuTypeForInputs;
                }
            }
            else if (source == ((int)EventSource.ET_FLAGS))
            {
                baseRow.Properties.RowEdit = rieLuTypeForFlags;
            }
            else if (source == ((int)EventSource.ET_LOGIC))
            {
                baseRow.Properties.RowEdit = rieLuTypeForComposite;
            }
            else if (source == ((int)EventSource.ET_ADAPTIVE))
            {
                // Rebuilt on every call so renamed channels show up. Visible rows are capped at 7.
                var adapters = GenerateAdaptiveList().ToArray();
                rieLuTypeForAdaptive.DataSource = adapters;
                if (adapters.Length > 7)
                    rieLuTypeForAdaptive.DropDownRows = 7;
                else
                    rieLuTypeForAdaptive.DropDownRows = adapters.Length;

                baseRow.Properties.RowEdit = rieLuTypeForAdaptive;
            }
            else if (source == (int)EventSource.ET_INSTANT)
            {
                baseRow.Properties.RowEdit = rieEventInstant;
            }
            else if (source == (int)EventSource.ET_BUTTONS)
            {
                baseRow.Properties.RowEdit = rieDeviceInputsFlags;
            }
            else if (source == (int)EventSource.ET_TIMER)
            {
                baseRow.Properties.RowEdit = rieLuTypeForTimer;
            }
            else
            {
                baseRow.Properties.RowEdit = rieLuTypeForOff;
            }
        }

        //Handler для чекбокса действий
        private void rieCbActions_EditValueChanged(object sender, EventArgs e)
        {
            pgEconomy.PostEditor();
            _economyEventConfig.NotifyConfigChanged();
            config.NotifyConfigChanged();
        }

        /// <summary>
        /// Each action-dependent row is editable only while one of its flags is set in
        /// Actions.intVal. For example, with only ECA_OUTPUT2_HOLD_ON set, the pulse row is
        /// read-only and the output frequency row is editable. The grid is refreshed at the end so
        /// the new ReadOnly states show.
        /// </summary>
        public void SetReadLine()
        {
            var action = (EconomyActions)_economyEventConfig.Actions.intVal;
            rowPeriodWifi.Properties.ReadOnly = !action.HasFlag(EconomyActions.ECA_WIFI_PERIOD);
            rowPeriodm1.Properties.ReadOnly = !action.HasFlag(EconomyActions.ECA_GSM_PERIOD);
            rowPeriodm2.Properties.ReadOnly = !action.HasFlag(EconomyActions.ECA_GSM_PERIOD);
            EconomyActions[] impulses = { EconomyActions.ECA_OUTPUT1_PULSE, EconomyActions.ECA_OUTPUT2_PULSE, EconomyActions.ECA_OUTPUT3_PULSE };
            rowPulse.Properties.ReadOnly = !impulses.Any(x => action.HasFlag(x));

            EconomyActions[] freq = { EconomyActions.ECA_OUTPUT1_PULSE, EconomyActions.ECA_OUTPUT2_PULSE, EconomyActions.ECA_OUTPUT3_PULSE, EconomyActions.ECA_OUTPUT1_HOLD_ON, EconomyActions.ECA_OUTPUT2_HOLD_ON, EconomyActions.ECA_OUTPUT3_HOLD_ON };
            rowOutFreq.Properties.ReadOnly = !freq.Any(x => action.HasFlag(x));

            rowFlag.Properties.ReadOnly = !action.HasFlag(EconomyActions.ECA_FLAG_HOLD);
            rowStartCmd.Properties.ReadOnly = !action.HasFlag(EconomyActions.ECA_STARTCOMMAND);
            rowStopCommand.Properties.ReadOnly = !action.HasFlag(EconomyActions.ECA_STOPCOMMAND);
            pgEconomy.RefreshAllProperties();
        }

        //Обновление
        public void RefreshRowEdit()
        {
            // The null sender marks these calls as programmatic. Editors are switched, but the
            // guard in pgEconomy_CellValueChanged leaves the stored Condition and WakeCondition
            // untouched.
            pgEconomy_CellValueChanged(null, new CellValueChangedEventArgs(rowSource, -1, -1, null));
            pgEconomy_CellValueChanged(null, new CellValueChangedEventArgs(rowWSource, -1, -1, null));
        }


        /// <summary>
        /// Lists each event whose source is non-zero and a defined EventSource, with a 1-based id.
        /// For example, events[2] with alias "door" gives id 3 and text "3 door", and with no alias
        /// just "3".
        /// </summary>
        private List<LueDataType<int>> GenerateCompositeList(int rowIndex = -1)
        {
            var list = new List<LueDataType<int>>();
            for (int i = 0; i < eventConf.events.Count; i++)
            {
                if (eventConf.events[i].source != 0 && Enum.IsDefined(typeof(EventSource), eventConf.events[i].source))
                {
                    string tmp = eventConf.events[i].alias != null ? " " + eventConf.events[i].alias : "";
                    list.Add(new LueDataType<int>(i + 1, $"{i + 1}{tmp}"));
                }
            }
            return list;
        }

        /// <summary>
        /// One entry per adaptive channel. Entry i+1 is shown as "i+1 - description", and its
        /// tooltip is built from a resource format with the same two values.
        /// </summary>
        private List<LueDataType<int>> GenerateAdaptiveList()
        {
            var chs = adaptiveConf.channels;
            List<LueDataType<int>> list = new List<LueDataType<int>>();

            for (int i = 0; i < chs.Count; i++)
            {
                list.Add(new LueDataType<int>(i + 1, $"{i + 1} - {chs[i].ChannelDescription()}",
                    string.Format(ResourceEnum.AgstEventsEconomySettings_GenerateAdaptiveList_ToolTip, i + 1, chs[i].ChannelDescription()), true));
            }
            return list;
        }

        //Обработка основного Tooltip
        private void toolTipController1_GetActiveObjectInfo_1(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            try
            {
                ToolTipControlInfo info = null;
                VGridHitInfo hiThis = pgEconomy.CalcHitInfo(e.ControlMousePosition);
                if (hiThis.Row != null)
                {
                    if (hiThis.HitInfoType == HitInfoTypeEnum.Value)
                    {
                        if (hiThis.Row == rowActions)
                        {
                            if (!String.IsNullOrEmpty(_economyEventConfig?.Actions?.CBtxt))
                            {
                                // CBtxt is split on commas, and a leading "(N) " count is removed
                                // from the first piece, where N is the number of pieces. For
                                // example, "(2) A, B" becomes "A" and "B" on separate lines, and
                                // the final TrimEnd calls remove the trailing newline.
                                string[] cbActionsTips = _economyEventConfig?.Actions?.CBtxt?.Split(new char[] {
                                ','}, StringSplitOptions.RemoveEmptyEntries);
                                if (cbActionsTips.Length != 0)
                                    cbActionsTips[0] = cbActionsTips[0].Replace($"({cbActionsTips.Length}) ", string.Empty);

                                StringBuilder actionRowText = new StringBuilder();
                                foreach (var item in cbActionsTips)
                                {
                                    actionRowText.Append(item.TrimStart(' ') + Environment.NewLine);
                                }
                                info = new ToolTipControlInfo(hiThis.Row, actionRowText.ToString().TrimEnd('\n').TrimEnd('\r'));
                            }
                        }
                        else if (hiThis.Row == rowCondition && _economyEventConfig.source == 9)
                        {
                            info = new ToolTipControlInfo(rowCondition, _economyEventConfig?.Condition);
                        }
                        else if (hiThis.Row == rowWCondition && _economyEventConfig.wakeSource == 9)
                        {
                            info = new ToolTipControlInfo(rowWCondition, _economyEventConfig?.WakeCondition);
                        }
                    }

                    if (info != null)
                    {
                        e.Info = info;
                    }
                }
            }
            catch (Exception ex)
            {
                // Tooltip failures are logged at debug level and no tooltip is shown.
                logger.LogDebug(ex, "Ошибка при показе tooltip {Name}", e.SelectedControl.Name);
            }
        }

        /// <summary>
        /// Sets the editors of all four type and condition rows from the stored values without
        /// changing any data.
        /// </summary>
        public void SetEnable()
        {
            SelectConditonCellEdit(rowCondition, _economyEventConfig.source, _economyEventConfig.type);
            SelectConditonCellEdit(rowWCondition, _economyEventConfig.wakeSource, _economyEventConfig.wakeType);
            SelectTypeCellEdit(rowTypeEconomy, _economyEventConfig.source, _economyEventConfig.type);
            SelectTypeCellEdit(rowWType, _economyEventConfig.wakeSource, _economyEventConfig.wakeType);
        }

        private void pgEconomy_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // The type editor is chosen before the condition editor, and the condition editor
            // reads the type too. Only a user edit (non-null sender) resets Condition: it is
            // cleared, or for a timer source regenerated from the timer and type.
            if (e.Row == rowSource)
            {
                // контроль условий только при ручном изменении
                SelectTypeCellEdit(rowTypeEconomy, _economyEventConfig.source, _economyEventConfig.type);
                SelectConditonCellEdit(rowCondition, _economyEventConfig.source, _economyEventConfig.type);

                if (sender != null)
                {
                    if (_economyEventConfig.source != (int)EventSource.ET_TIMER)
                        _economyEventConfig.Condition = "";
                    else
                        _economyEventConfig.Condition = _economyEventConfig.timer.TimerConditionTxt(_economyEventConfig.type, ref bufferCondition);
                }
            }
            else if (e.Row == rowTypeEconomy)
            {
                // Changing the type leaves the condition value as it is and only swaps its editor,
                // for example to a different adaptive channel kind.
                SelectConditonCellEdit(rowCondition, _economyEventConfig.source, _economyEventConfig.type);
            }
            else if (e.Row == rowWSource)
            {
                // контроль условий только при ручном изменении
                SelectTypeCellEdit(rowWType, _economyEventConfig.wakeSource, _economyEventConfig.wakeType);
                SelectConditonCellEdit(rowWCondition, _economyEventConfig.wakeSource, _economyEventConfig.wakeType);

                if (sender != null)
                {
                    if (_economyEventConfig.wakeSource != (int)EventSource.ET_TIMER)
                        _economyEventConfig.WakeCondition = "";
                    else
                        _economyEventConfig.WakeCondition = _economyEventConfig.timerWake.TimerConditionTxt(_economyEventConfig.wakeType, ref bufferCondition);
                }
            }
            else if (e.Row == rowWType)
            {
                SelectConditonCellEdit(rowWCondition, _economyEventConfig.wakeSource, _economyEventConfig.wakeType);
            }
        }

        /// <summary>
        /// The actions cell shows CBtxt whenever it has text. For flag and discrete-parameter
        /// sources, the cell shows the numeric value before the part after the first dash: value 5
        /// with text "A-B" becomes "5 -B".
        /// </summary>
        private void pgEconomy_CustomDrawRowValueCell_1(object sender, CustomDrawRowValueCellEventArgs e)
        {
            if (e.Row == rowActions)
            {
                if (e.CellText != "")
                    e.CellText = _economyEventConfig?.Actions?.CBtxt;
            }
            if (e.Row == rowSource || e.Row == rowWSource)
            {
                int type = 0;
                if (e.Row == rowWSource)
                    type = _economyEventConfig.wakeSource;
                else
                    type = _economyEventConfig.source;

                if (type == (int)EventSource.ET_FLAGS ||
                    type == (int)EventSource.ET_DISCRETE_PARAM)
                {
                    if (e.CellText != "")
                    {
                        string[] cellParts = e.CellText.Split('-');
                        if (cellParts.Length > 1)
                        {
                            e.CellText = cellParts[1];
                        }
                        e.CellText = e.CellValue?.ToString() + " -" + e.CellText;
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the designer component container, which owns toolTipController1.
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
        /// Builds the grid and rows. Sleep rows, wake rows and action rows sit under their own
        /// categories. rieCheck maps checked and unchecked to the strings "1" and "0", riePeriod
        /// accepts up to five digits, and the output frequency spinner stops at 100.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgstEventsEconomySettings));
            this.pgEconomy = new GSMConf.CustomControl.PropertyGridControlCustom();
            this.rieCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.rieTime = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.rieTimeWithZero = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.riePower = new GSMConf.CustomControl.RepositoryItemCheckedComboBoxEditCustom();
            this.txtTime3600 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.riePeriod = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.riseOutFreq = new GSMConf.CustomControl.RepositoryItemSpinEditCustom();
            this.category = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowState = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTime = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categorySleep = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowSource = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTypeEconomy = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowCondition = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDelay = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryWake = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowWSource = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowWType = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowWCondition = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowWDelay = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.category2 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowActions = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPeriodm1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPeriodm2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPeriodWifi = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPulse = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOutFreq = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowFlag = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowStartCmd = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowStopCommand = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.toolTipController1 = new GSMConf.CustomControl.ToolTipControllerCustom(this.components);
            this.category3 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            ((System.ComponentModel.ISupportInitialize)(this.pgEconomy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieTimeWithZero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riePower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTime3600)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riePeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riseOutFreq)).BeginInit();
            this.SuspendLayout();
            // 
            // pgEconomy
            // 
            resources.ApplyResources(this.pgEconomy, "pgEconomy");
            this.pgEconomy.Cursor = System.Windows.Forms.Cursors.Default;
            this.pgEconomy.Name = "pgEconomy";
            this.pgEconomy.OptionsBehavior.AllowCollapseRows = false;
            this.pgEconomy.OptionsBehavior.AllowSort = false;
            this.pgEconomy.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.pgEconomy.OptionsBehavior.ResizeRowHeaders = false;
            this.pgEconomy.OptionsBehavior.ResizeRowValues = false;
            this.pgEconomy.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.False;
            this.pgEconomy.OptionsView.ShowRootLevelIndent = false;
            this.pgEconomy.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rieCheck,
            this.rieTime,
            this.rieTimeWithZero,
            this.riePower,
            this.txtTime3600,
            this.riePeriod,
            this.riseOutFreq});
            this.pgEconomy.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.category,
            this.categorySleep,
            this.categoryWake,
            this.category2});
            this.pgEconomy.ToolTipController = this.toolTipController1;
            this.pgEconomy.CustomDrawRowValueCell += new DevExpress.XtraVerticalGrid.Events.CustomDrawRowValueCellEventHandler(this.pgEconomy_CustomDrawRowValueCell_1);
            this.pgEconomy.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.pgEconomy_CellValueChanged);
            // 
            // rieCheck
            // 
            resources.ApplyResources(this.rieCheck, "rieCheck");
            this.rieCheck.Name = "rieCheck";
            this.rieCheck.ValueChecked = "1";
            this.rieCheck.ValueUnchecked = "0";
            // 
            // rieTime
            // 
            resources.ApplyResources(this.rieTime, "rieTime");
            this.rieTime.Name = "rieTime";
            this.rieTime.Tag = "Время должно быть в диапазоне от 10 до 518400 с";
            // 
            // rieTimeWithZero
            // 
            resources.ApplyResources(this.rieTimeWithZero, "rieTimeWithZero");
            this.rieTimeWithZero.Name = "rieTimeWithZero";
            this.rieTimeWithZero.Tag = "\"Время должно быть в диапазоне от 0 до 518400 с. 0 отключает сон в режиме экономиии  при хорошем приёме координат";
            // 
            // riePower
            // 
            resources.ApplyResources(this.riePower, "riePower");
            this.riePower.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("riePower.Buttons"))))});
            this.riePower.Name = "riePower";
            this.riePower.ShowButtons = false;
            // 
            // txtTime3600
            // 
            resources.ApplyResources(this.txtTime3600, "txtTime3600");
            this.txtTime3600.Name = "txtTime3600";
            this.txtTime3600.Tag = "Период сохранения записи напряжения внутренней батареи";
            // 
            // riePeriod
            // 
            resources.ApplyResources(this.riePeriod, "riePeriod");
            this.riePeriod.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegularMaskManager));
            this.riePeriod.MaskSettings.Set("mask", "[0-9]{0,5}");
            this.riePeriod.MaskSettings.Set("ignoreMaskBlank", false);
            this.riePeriod.MaskSettings.Set("saveLiterals", false);
            this.riePeriod.MaskSettings.Set("placeholder", '\0');
            this.riePeriod.Name = "riePeriod";
            // 
            // riseOutFreq
            // 
            resources.ApplyResources(this.riseOutFreq, "riseOutFreq");
            this.riseOutFreq.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.riseOutFreq.Name = "riseOutFreq";
            // 
            // category
            // 
            this.category.AppearanceCell.Options.UseTextOptions = true;
            this.category.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.category.AppearanceHeader.Options.UseTextOptions = true;
            this.category.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.category.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowState,
            this.rowTime});
            this.category.Name = "category";
            this.category.OptionsRow.AllowFocus = false;
            this.category.OptionsRow.AllowSize = false;
            this.category.Properties.Caption = resources.GetString("category.Properties.Caption");
            this.category.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            // 
            // rowState
            // 
            this.rowState.Name = "rowState";
            this.rowState.OptionsRow.AllowFocus = false;
            this.rowState.Properties.Caption = resources.GetString("rowState.Properties.Caption");
            this.rowState.Properties.FieldName = "state";
            this.rowState.Properties.ReadOnly = false;
            // 
            // rowTime
            // 
            this.rowTime.Name = "rowTime";
            this.rowTime.OptionsRow.AllowFocus = false;
            this.rowTime.Properties.Caption = resources.GetString("rowTime.Properties.Caption");
            this.rowTime.Properties.FieldName = "time";
            // 
            // categorySleep
            // 
            this.categorySleep.AppearanceCell.Options.UseTextOptions = true;
            this.categorySleep.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.categorySleep.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowSource,
            this.rowTypeEconomy,
            this.rowCondition,
            this.rowDelay});
            this.categorySleep.Name = "categorySleep";
            this.categorySleep.OptionsRow.AllowFocus = false;
            this.categorySleep.OptionsRow.AllowSize = false;
            this.categorySleep.Properties.Caption = resources.GetString("categorySleep.Properties.Caption");
            // 
            // rowSource
            // 
            this.rowSource.Name = "rowSource";
            this.rowSource.Properties.Caption = resources.GetString("rowSource.Properties.Caption");
            this.rowSource.Properties.FieldName = "source";
            // 
            // rowTypeEconomy
            // 
            this.rowTypeEconomy.Name = "rowTypeEconomy";
            this.rowTypeEconomy.Properties.Caption = resources.GetString("rowTypeEconomy.Properties.Caption");
            this.rowTypeEconomy.Properties.FieldName = "type";
            // 
            // rowCondition
            // 
            this.rowCondition.Name = "rowCondition";
            this.rowCondition.Properties.Caption = resources.GetString("rowCondition.Properties.Caption");
            this.rowCondition.Properties.FieldName = "Condition";
            this.rowCondition.Properties.ImageOptions.SvgImage = Resources.about;
            this.rowCondition.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.rowCondition.Properties.ToolTip = resources.GetString("rowCondition.Properties.ToolTip");
            // 
            // rowDelay
            // 
            this.rowDelay.Name = "rowDelay";
            this.rowDelay.Properties.Caption = resources.GetString("rowDelay.Properties.Caption");
            this.rowDelay.Properties.FieldName = "delay";
            this.rowDelay.Properties.ImageOptions.SvgImage = Resources.about;
            this.rowDelay.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.rowDelay.Properties.ToolTip = resources.GetString("rowDelay.Properties.ToolTip");
            // 
            // categoryWake
            // 
            this.categoryWake.AppearanceCell.Options.UseTextOptions = true;
            this.categoryWake.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.categoryWake.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowWSource,
            this.rowWType,
            this.rowWCondition,
            this.rowWDelay});
            this.categoryWake.Name = "categoryWake";
            this.categoryWake.OptionsRow.AllowFocus = false;
            this.categoryWake.OptionsRow.AllowSize = false;
            this.categoryWake.Properties.Caption = resources.GetString("categoryWake.Properties.Caption");
            // 
            // rowWSource
            // 
            this.rowWSource.Name = "rowWSource";
            this.rowWSource.Properties.Caption = resources.GetString("rowWSource.Properties.Caption");
            this.rowWSource.Properties.FieldName = "wakeSource";
            // 
            // rowWType
            // 
            this.rowWType.Name = "rowWType";
            this.rowWType.Properties.Caption = resources.GetString("rowWType.Properties.Caption");
            this.rowWType.Properties.FieldName = "wakeType";
            // 
            // rowWCondition
            // 
            this.rowWCondition.Name = "rowWCondition";
            this.rowWCondition.Properties.Caption = resources.GetString("rowWCondition.Properties.Caption");
            this.rowWCondition.Properties.FieldName = "WakeCondition";
            this.rowWCondition.Properties.ImageOptions.SvgImage = Resources.about;
            this.rowWCondition.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.rowWCondition.Properties.ToolTip = resources.GetString("rowWCondition.Properties.ToolTip");
            this.rowWCondition.Properties.UnboundDataType = typeof(char);
            // 
            // rowWDelay
            // 
            this.rowWDelay.Name = "rowWDelay";
            this.rowWDelay.Properties.Caption = resources.GetString("rowWDelay.Properties.Caption");
            this.rowWDelay.Properties.FieldName = "wakeDelay";
            this.rowWDelay.Properties.ImageOptions.SvgImage = Resources.about;
            this.rowWDelay.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.rowWDelay.Properties.ToolTip = resources.GetString("rowWDelay.Properties.ToolTip");
            // 
            // category2
            // 
            this.category2.AppearanceCell.Options.UseTextOptions = true;
            this.category2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.category2.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowActions,
            this.rowPeriodm1,
            this.rowPeriodm2,
            this.rowPeriodWifi,
            this.rowPulse,
            this.rowOutFreq,
            this.rowFlag,
            this.rowStartCmd,
            this.rowStopCommand});
            this.category2.Name = "category2";
            this.category2.OptionsRow.AllowFocus = false;
            this.category2.OptionsRow.AllowSize = false;
            this.category2.Properties.Caption = resources.GetString("category2.Properties.Caption");
            // 
            // rowActions
            // 
            this.rowActions.Name = "rowActions";
            this.rowActions.Properties.Caption = resources.GetString("rowActions.Properties.Caption");
            this.rowActions.Properties.FieldName = "Actions.CbString";
            this.rowActions.Properties.ImageOptions.SvgImage = Resources.about;
            this.rowActions.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.rowActions.Properties.ToolTip = resources.GetString("rowActions.Properties.ToolTip");
            // 
            // rowPeriodm1
            // 
            this.rowPeriodm1.Name = "rowPeriodm1";
            this.rowPeriodm1.Properties.Caption = resources.GetString("rowPeriodm1.Properties.Caption");
            this.rowPeriodm1.Properties.FieldName = "periodm1";
            this.rowPeriodm1.Properties.ImageOptions.SvgImage = Resources.about;
            this.rowPeriodm1.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.rowPeriodm1.Properties.RowEdit = this.riePeriod;
            this.rowPeriodm1.Properties.ToolTip = resources.GetString("rowPeriodm1.Properties.ToolTip");
            // 
            // rowPeriodm2
            // 
            this.rowPeriodm2.Name = "rowPeriodm2";
            this.rowPeriodm2.Properties.Caption = resources.GetString("rowPeriodm2.Properties.Caption");
            this.rowPeriodm2.Properties.FieldName = "periodm2";
            this.rowPeriodm2.Properties.ImageOptions.SvgImage = Resources.about;
            this.rowPeriodm2.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.rowPeriodm2.Properties.RowEdit = this.riePeriod;
            this.rowPeriodm2.Properties.ToolTip = resources.GetString("rowPeriodm2.Properties.ToolTip");
            // 
            // rowPeriodWifi
            // 
            this.rowPeriodWifi.Name = "rowPeriodWifi";
            this.rowPeriodWifi.Properties.Caption = resources.GetString("rowPeriodWifi.Properties.Caption");
            this.rowPeriodWifi.Properties.FieldName = "periodWifi";
            this.rowPeriodWifi.Properties.ImageOptions.SvgImage = Resources.about;
            this.rowPeriodWifi.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.rowPeriodWifi.Properties.RowEdit = this.riePeriod;
            this.rowPeriodWifi.Properties.ToolTip = resources.GetString("rowPeriodWifi.Properties.ToolTip");
            // 
            // rowPulse
            // 
            this.rowPulse.Name = "rowPulse";
            this.rowPulse.Properties.Caption = resources.GetString("rowPulse.Properties.Caption");
            this.rowPulse.Properties.FieldName = "impulse";
            this.rowPulse.Properties.ImageOptions.SvgImage = Resources.about;
            this.rowPulse.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.rowPulse.Properties.ToolTip = resources.GetString("rowPulse.Properties.ToolTip");
            // 
            // rowOutFreq
            // 
            this.rowOutFreq.Name = "rowOutFreq";
            this.rowOutFreq.Properties.Caption = resources.GetString("rowOutFreq.Properties.Caption");
            this.rowOutFreq.Properties.ImageOptions.SvgImage = Resources.about;
            this.rowOutFreq.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.rowOutFreq.Properties.RowEdit = this.riseOutFreq;
            this.rowOutFreq.Properties.ToolTip = resources.GetString("rowOutFreq.Properties.ToolTip");
            // 
            // rowFlag
            // 
            this.rowFlag.Name = "rowFlag";
            this.rowFlag.Properties.Caption = resources.GetString("rowFlag.Properties.Caption");
            this.rowFlag.Properties.FieldName = "flag";
            this.rowFlag.Properties.ImageOptions.SvgImage = Resources.about;
            this.rowFlag.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.rowFlag.Properties.ToolTip = resources.GetString("rowFlag.Properties.ToolTip");
            // 
            // rowStartCmd
            // 
            this.rowStartCmd.Name = "rowStartCmd";
            this.rowStartCmd.Properties.Caption = resources.GetString("rowStartCmd.Properties.Caption");
            this.rowStartCmd.Properties.FieldName = "startCmd";
            this.rowStartCmd.Properties.ImageOptions.SvgImage = Resources.about;
            this.rowStartCmd.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.rowStartCmd.Properties.ToolTip = resources.GetString("rowStartCmd.Properties.ToolTip");
            // 
            // rowStopCommand
            // 
            this.rowStopCommand.Name = "rowStopCommand";
            this.rowStopCommand.Properties.Caption = resources.GetString("rowStopCommand.Properties.Caption");
            this.rowStopCommand.Properties.FieldName = "stopCmd";
            this.rowStopCommand.Properties.ImageOptions.SvgImage = Resources.about;
            this.rowStopCommand.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.rowStopCommand.Properties.ToolTip = resources.GetString("rowStopCommand.Properties.ToolTip");
            // 
            // toolTipController1
            // 
            this.toolTipController1.AutoPopDelay = 900000000;
            this.toolTipController1.LongDuration = 30000;
            this.toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController1_GetActiveObjectInfo_1);
            // 
            // category3
            // 
            this.category3.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.categorySleep});
            this.category3.Name = "category3";
            this.category3.Properties.Caption = resources.GetString("category3.Properties.Caption");
            // 
            // AgstEventsEconomySettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pgEconomy);
            this.Name = "AgstEventsEconomySettings";
            this.Load += new System.EventHandler(this.AgstEventsEconomySettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pgEconomy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieTimeWithZero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riePower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTime3600)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riePeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riseOutFreq)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
