/*
 * Builds the grid that edits a device's event table: each event row holds a source, a type, a
 * condition, actions and timing fields, all bound to `config.events`. The constructor and
 * `AgstEventsSettings_Load` prepare many lookup editors up front, pruning their item lists by
 * device type and module version. `gvEvents_CustomRowCellEdit` then picks an editor per cell from
 * the row's `source`, so the type and condition columns offer different choices on each row. Edits
 * flow back through `rieCbActions_EditValueChanged`, which posts the editor value and raises
 * `NotifyConfigChanged`. Device replies are parsed into `config` by `ConfigReaded` and
 * `StatusConfigReaded`, and command lists for reading and writing also come from `config`.
 */
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ImTools;
using LookUpEditWithHints;
using Microsoft.Extensions.Logging;
using GSMConf.BaseControls;
using GSMConf.Configs;
using GSMConf.Configs.AGST;
using GSMConf.CustomControl;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Configs;
using GSMConf.Domain.Configs.Enums;
using GSMConf.Domain.Device;
using GSMConf.FormHelper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace GSMConf.Controls.AGSTControls
{
    [ControlIdAttribute("agst-events")]
    public partial class AgstEventsSettings : BaseControl, IModuleControl
    {
        public int version { get; } = 2;
        private readonly AgstAdaptiveConfig adaptiveConf;
        private readonly AgstDiscreteInputsConfig discrConfig;
        private readonly InvokeContainer invoker;
        protected CancellationTokenSource _cancTocenSource;
        private readonly ILogger<AgstEventsSettings> logger;
        private readonly ConfigModule moduleConfig;
        /// <summary>
        /// Scratch text passed by ref to `TimerConditionTxt` on every timer-row recalculation, so
        /// it carries over between rows and calls.
        /// </summary>
        private string bufferCondition;
        public BaseConfig MainConfig { get { return config; } }
        public ModuleTreeItem treeNode { get; }

        protected AgstEventsConfig config { get; set; }
        protected AgstCanDiscrConf discrCanConfig { get; set; }
        private readonly List<LueDataType<int>> oldlist = new List<LueDataType<int>>();

        private ConfigModule universalConf { get; set; }
        RepositoryItemLookUpEditHints rieLuTypeForComposite = new RepositoryItemLookUpEditHints();
        RepositoryItemLookUpEditHints rieLuTypeForFlags = new RepositoryItemLookUpEditHints();
        RepositoryItemLookUpEditHints rieLuTypeForDiscr = new RepositoryItemLookUpEditHints();
        RepositoryItemLookUpEditHints rieLuTypeForInputs = new RepositoryItemLookUpEditHints();
        private readonly RepositoryItemLookUpEditHints rieLuTypeForAdaptive = new();
        private readonly RepositoryItemLookUpEditHints rieLuTypeForOff = new();
        private readonly RepositoryItemLookUpEditHints rieLuTypeForTimer = new();
        private readonly RepositoryItemLookUpEditHints rieLuTypeDevFlagsAndInputs = new();
        private readonly RepositoryItemLookUpEditHints rieLuConditionFlag = new();
        private readonly RepositoryItemLookUpEditHints rieLuConditionInputs = new();
        private readonly RepositoryItemLookUpEditHints rieLuConditionLevelAdaptive = new();
        private readonly RepositoryItemLookUpEditHints rieLuConditionDiscrAdaptive = new();
        private readonly RepositoryItemLookUpEditHints rieLuConditionAllAdaptive = new();
        private readonly RepositoryItemLookUpEditHints rieLuSource = new();
        private readonly RepositoryItemLookUpEditHints rieLuConditionServerState = new();
        private readonly RepositoryItemLookUpEditHints rieLuConditionEmpty = new();

        private bool isMobile { get; set; } = false;
        public AgstEventsSettings(IAGDevice agDevice, ILogger<AgstEventsSettings> baseLogger, AgstEventsConfig config, InvokeContainer invoker, AgstAdaptiveConfig adaptiveConf, AgstCanDiscrConf discrCanConfig, AppConfig appConfig, AgstDiscreteInputsConfig discrConfig = null) : base(agDevice, baseLogger, appConfig)
        {
            InitializeComponent();
            logger = baseLogger;
            this.config = config;
            this.discrConfig = discrConfig;
            this.discrCanConfig = discrCanConfig;
            this.adaptiveConf = adaptiveConf;
            // The control id comes from the `ControlIdAttribute` on the class, or falls back to
            // the type name when the attribute is absent.
            var attr = (ControlIdAttribute)GetType().GetCustomAttribute(typeof(ControlIdAttribute));
            var controlId = attr != null ? attr.id : GetType().Name;
            this.invoker = invoker;
            moduleConfig = GetModuleConfig();
            treeNode = new ModuleTreeItem
            {
                caption = ResourceTextUI.AgstEventsSettings_Tab,
                id = controlId,
                control = this
            };
            // Computed once here; both the source list below and the actions list in Load depend
            // on it.
            isMobile = base.DevTypeIs(TypeDevevice.Mobile_LTE_Alt);
            var sources = EnumHelper.GetLueDataList<EventSource, int>(agDevice);
            // Drops the two entries at list positions 7 and 8 unless the device is mobile and the
            // module version is at least 2; the positions are taken after `GetLueDataList` has
            // built the list.
            if (!isMobile || moduleConfig.version < 2) sources.RemoveRange(7, 2);
            // The entry with id 10 is removed in every case.
            sources.Remove(s => s.id == 10);
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuSource, sources.ToArray(), rieLuSource_BeforeShowingTooltip, rieCbActions_EditValueChanged, SearchMode.OnlyInPopup, false, null);
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuConditionFlag, EnumHelper.GetLueDataList<ConditionsFlag, int>().ToArray(), rieLuSource_BeforeShowingTooltip, rieCbActions_EditValueChanged, SearchMode.OnlyInPopup, false, null);
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieStateForButtons, EnumHelper.GetLueDataList<ConditionsButton, int>().ToArray(), rieLuSource_BeforeShowingTooltip, rieCbActions_EditValueChanged, SearchMode.OnlyInPopup, false, null);
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuConditionInputs, EnumHelper.GetLueDataList<ConditionsInputs, int>().ToArray(), rieLuSource_BeforeShowingTooltip, rieCbActions_EditValueChanged, SearchMode.OnlyInPopup, false, null);
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuConditionLevelAdaptive, EnumHelper.GetLueDataList<AdaptiveLevelEvent, int>().ToArray(), rieLuSource_BeforeShowingTooltip, rieCbActions_EditValueChanged, SearchMode.OnlyInPopup, false, null);
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuConditionDiscrAdaptive, EnumHelper.GetLueDataList<AdaptiveDiscrEvent, int>().ToArray(), rieLuSource_BeforeShowingTooltip, rieCbActions_EditValueChanged, SearchMode.OnlyInPopup, false, null);
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuConditionAllAdaptive, EnumHelper.GetLueDataList<AdaptiveLevelEvent, int>().ToArray().Append(EnumHelper.GetLueDataList<AdaptiveDiscrEvent, int>().ToArray()), rieLuSource_BeforeShowingTooltip, rieCbActions_EditValueChanged, SearchMode.OnlyInPopup, false, null);


            // This editor has no data source; only its null text is shown, for condition cells
            // where no choice applies.
            rieLuConditionEmpty.NullText = ResourceTextUI.AgstEventsSettings_AgstEventsSettings_rieLuConditionEmpty_NullText;
            
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuTypeForAdaptive, GenerateAdaptiveList().ToArray(), rieLuSource_BeforeShowingTooltip, rieCbActions_EditValueChanged, SearchMode.OnlyInPopup, false, null);

            // A single blank item with id 0 serves as the choice for rows whose source has no type
            // or condition.
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuTypeForOff, new List<LueDataType<int>>
            {
                new LueDataType<int>(0,"",ResourceEnum.AgstEventsSettings_AgstEventsSettings_rieLuTypeForOff_ToolTip,true),
            }.ToArray(), rieLuSource_BeforeShowingTooltip, rieCbActions_EditValueChanged, SearchMode.OnlyInPopup, false, null);

            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuTypeForTimer, EnumHelper.GetLueDataList<EventTimerType, int>(agDevice).ToArray(), rieLuSource_BeforeShowingTooltip, rieCbActions_EditValueChanged, SearchMode.OnlyInPopup, false, null);

            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuConditionServerState, EnumHelper.GetLueDataList<ServerConnectionState, int>().ToArray(), rieLuSource_BeforeShowingTooltip, rieCbActions_EditValueChanged, SearchMode.OnlyInPopup, false, null);

            var DevFlagsAndInputsLueDataList = GetDevFlagsAndInputsLueDataList();
            universalConf = agDevice.GetModule("universal_inputs");
            if (DevFlagsAndInputsLueDataList != null)
            {
                if (universalConf != null)
                {
                    // The first `offset` entries are dropped, so later indexes into this list are
                    // counted from after the offset.
                    if (universalConf.confParams.TryGetValue(HardModuleParamType.discr_offset, out string offset))
                        DevFlagsAndInputsLueDataList.RemoveRange(0, int.Parse(offset));
                }

                if (discrConfig != null)
                {
                    // Items are collected first and removed afterwards, because removing inside
                    // the loop would shift the positions that `nmbr - 1` refers to; for example,
                    // inputs 1 and 3 remove the entries at positions 0 and 2 of the list as it
                    // stood before any removal.
                    var toDeleteItems = new List<LueDataType<int>>();
                    foreach (var item in discrConfig.inputs)
                    {
                        // A number of 0 or less selects nothing.
                        if (item.nmbr > 0)
                            toDeleteItems.Add(DevFlagsAndInputsLueDataList[item.nmbr - 1]);
                    }

                    foreach (var item in toDeleteItems)
                    {
                        DevFlagsAndInputsLueDataList.Remove(item);
                    }
                }

                // On mobile devices the first two remaining entries are also removed.
                if (DevTypeIs(TypeDevevice.Mobile_LTE_Alt) == true) DevFlagsAndInputsLueDataList.RemoveRange(0, 2);
            }

            // A blank item with id 255 is put first in the list.
            DevFlagsAndInputsLueDataList.Insert(0, new LueDataType<int>(255, ""));
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuTypeDevFlagsAndInputs, DevFlagsAndInputsLueDataList.ToArray(), rieLuSource_BeforeShowingTooltip, rieCbActions_EditValueChanged, SearchMode.OnlyInPopup, false, null);
            rieCbActions.DisplayMember = "name";
            toolTipController1.AutoPopDelay = 1000_0000;
        }
        /// <summary>
        /// The list holds the device-input enum items followed by the device-flag items, in that
        /// order; the constructor's index-based removals rely on this order.
        /// </summary>
        public static List<LueDataType<int>> GetDevFlagsAndInputsLueDataList()
        {
            var lueDataList = new List<LueDataType<int>>();
            lueDataList.AddRange(EnumHelper.GetLueDataList<AgstDeviceInputs, int>());
            lueDataList.AddRange(EnumHelper.GetLueDataList<AgstDeviceFlags, int>());
            return lueDataList;
        }

        /// <summary>
        /// Lookups built from `HardModule.ParseEnum` and from the adaptive configuration are set up
        /// here rather than in the constructor; the grid is bound to `config.events` only after
        /// every editor it may need exists.
        /// </summary>
        private void AgstEventsSettings_Load(object sender, EventArgs e)
        {
            var inputTypeList = HardModule.ParseEnum<AgstDeviceInputs>();
            var flagsTypeList = HardModule.ParseEnum<AgstDeviceFlags>();
            var eventdopTypeList = HardModule.ParseEnum<LogicOperation>();
            // The adaptive discrete parameters are copied and sorted by id before being used as
            // the type list for source 3.
            var adaptiveDiscrCond = new List<LueDataType<int>>(adaptiveConf?.DiscrListParam).OrderBy(p => p.id).OrderBy(p => p.id).ToList().ToArray();


            gcOutFreq.FieldName = nameof(AgstEvent.OutFreq);
            gcOutFreq.ToolTip  = ResourceTextUI.AgstEventsSettings_AgstEventsSettings_gcOutFreq_ToolTip;
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuTypeForDiscr, adaptiveDiscrCond, null, rieCbActions_EditValueChanged, SearchMode.AutoSearch, false, null);
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuTypeForFlags, flagsTypeList, null, rieCbActions_EditValueChanged, SearchMode.AutoSearch, false, null);
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuTypeForInputs, inputTypeList, null, rieCbActions_EditValueChanged, SearchMode.OnlyInPopup, false, null);
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieEventInstant, HardModule.ParseEnum<EventInstant>(), null, rieCbActions_EditValueChanged, SearchMode.OnlyInPopup, false, null);
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieDeviceInputsFlags, HardModule.ParseEnum<DeviceInputsFlags>(), null, rieCbActions_EditValueChanged, SearchMode.OnlyInPopup, false, null);
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuTypeForComposite, eventdopTypeList, null, rieCbActions_EditValueChanged, SearchMode.OnlyInPopup, false, null);


            // Module version gates the UI: below 3 the startup zone-entry checkbox is hidden, and
            // below 4 the output-frequency column is hidden.
            if (moduleConfig.version < 3)
                tpTop.SetColumnVisible(tpIsZoneEntryOnStartup, false);
            
            if (moduleConfig.version < 4)
                gcOutFreq.Visible = false;

            gcSource.ColumnEdit = rieLuSource;
            gcClr.ColumnEdit = rieBtnClr;
            gcEventFlag.ColumnEdit = rieLuTypeDevFlagsAndInputs;


            gcEvents.DataSource = config.events;
            // The actions list is replaced with the mobile variant when `isMobile` is set; the
            // drop-down height then matches the count of whichever list is in use, so every action
            // shows without scrolling.
            var cbDataSource = EnumHelper.GetLueDataList<EventActions, int>(true);
            rieCbActions.DataSource = cbDataSource;
            
            if (isMobile)
            {
                cbDataSource = EnumHelper.GetLueDataList<EventActionsMobile, int>(true);
                rieCbActions.DataSource = cbDataSource;
            }

            rieCbActions.DropDownRows = cbDataSource.Count;

            gcEvents.RefreshDataSource();
            // A MaxWidth of 0 removes any upper width limit on these editable text columns.
            gcAlias.MaxWidth = 0;
            gcDelay.MaxWidth = 0;
            gcPulseDuration.MaxWidth = 0;
            gcCommand.MaxWidth = 0;
        }
        /// <summary>
        /// Shared hint provider: each lookup item carries its own tooltip text, which is returned
        /// unchanged.
        /// </summary>
        private string rieLuSource_BeforeShowingTooltip(object sender, BeforeShowHintEventArgs e)
        {
            var lueitem = (LueDataType<int>)e.Item;
            return lueitem.tool_tip;
        }
        /// <summary>
        /// Drawing also writes back state. The number column shows the visible row position plus
        /// one and stores it in `nmb` when it differs, so row numbers follow the on-screen order.
        /// </summary>
        private void gvEvents_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column == gcNmb)
            {
                e.DisplayText = (e.RowHandle + 1).ToString();
                if (config.events[gvEvents.GetDataSourceRowIndex(e.RowHandle)].nmb != e.DisplayText)
                    config.events[gvEvents.GetDataSourceRowIndex(e.RowHandle)].nmb = e.DisplayText;
            }
            else if (e.Column == gcAction)
            {
                var actions = config.events[gvEvents.GetDataSourceRowIndex(e.RowHandle)].Actions;
                e.DisplayText = actions.CBtxt;
            }
            else if (e.Column == gcEventTime)
            {
                // Event time is drawn in the skin's success colour while the event state is On,
                // and in the normal window text colour otherwise.
                if (config.events[gvEvents.GetDataSourceRowIndex(e.RowHandle)].eventState == (int)EventStates.On)
                    e.Appearance.ForeColor = dd.Instance.Success;
                else
                    e.Appearance.ForeColor = CommonSkins.GetSkin(LookAndFeel).Colors["WindowText"];
            }
            else if (e.Column == gcType)
            {

                // For sources 1 and 3 the type text is rebuilt as value plus label: a display text
                // of "Flag-Armed" with cell value 4 becomes "4 -Armed". Without a dash the whole
                // text is kept, e.g. "Armed" becomes "4 -Armed".
                var source = config.events[gvEvents.GetDataSourceRowIndex(e.RowHandle)].source;

                if (source == 1 || source == 3)
                {
                    if (e.DisplayText != "")
                    {
                        var splitText = e.DisplayText.Split('-');
                        if (splitText.Length > 1) e.DisplayText = splitText[1];
                        e.DisplayText = e.CellValue?.ToString() + " -" + e.DisplayText;
                    }
                }
            }

        }
        /// <summary>
        /// Runs for each cell the grid draws or edits, so editors are chosen per row from the row's
        /// `source`; the same column can show a different editor on each row.
        /// </summary>
        private void gvEvents_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {

            var rowIndex = gvEvents.GetDataSourceRowIndex(e.RowHandle);
            var val = config.events[rowIndex];
            if (e.Column == gcSource)
            {
                // Timer rows get their condition text refreshed whenever the source or type cell
                // is drawn.
                ChangeConditionIfNeed(val);
            }
            else if (e.Column == gcType)
            {
                if (val.source == 3)
                    e.RepositoryItem = rieLuTypeForDiscr;
                else if (val.source == 6)
                {
                    // Source 6 uses the blank editor on mobile devices and the input list
                    // elsewhere; the attribute lookup before the assignment does not change which
                    // editor is chosen.
                    if (isMobile) e.RepositoryItem = rieLuTypeForOff;
                    else
                    {
                        var mem = val.type;
                        if (Enum.IsDefined(typeof(DiscrParamId), mem))
                        {
                            MemberInfo[] memInfo = ((DiscrParamId)mem).GetType().GetMember(((DiscrParamId)mem).ToString());
                            if (memInfo.Length > 0)
                            {
                                var attr = (PropTypeAttribute)memInfo[0].GetCustomAttribute(typeof(PropTypeAttribute));
                                var conditionType = attr?.t;
                            }

                        }
                        e.RepositoryItem = rieLuTypeForInputs;
                    }
                }
                else if (val.source == 1)
                    e.RepositoryItem = rieLuTypeForFlags;
                else if (val.source == 5)
                    e.RepositoryItem = rieLuTypeForComposite;
                else if (val.source == 2)
                {
                    // The adaptive list is rebuilt on each call so that channel descriptions
                    // reflect the current adaptive configuration; the drop-down shows at most 7
                    // rows.
                    var adaptiveChannelTypeEvents = GenerateAdaptiveList().ToArray();
                    rieLuTypeForAdaptive.DataSource = adaptiveChannelTypeEvents;
                    if (adaptiveChannelTypeEvents.Length > 7)
                    {
                        rieLuTypeForAdaptive.DropDownRows = 7;
                    }
                    else
                    {
                        rieLuTypeForAdaptive.DropDownRows = adaptiveChannelTypeEvents.Length;
                    }
                    e.RepositoryItem = rieLuTypeForAdaptive;
                }
                else if (val.source == 8) e.RepositoryItem = rieEventInstant;
                else if (val.source == 7) e.RepositoryItem = rieDeviceInputsFlags;
                else if (val.source == 9) e.RepositoryItem = rieLuTypeForTimer;
                else e.RepositoryItem = rieLuTypeForOff;
                ChangeConditionIfNeed(val);
            }
            else if (e.Column == gcCondition)
            {
                if (val.source == 1)
                    e.RepositoryItem = rieLuConditionFlag;
                else if (val.source == 6)
                    e.RepositoryItem = rieLuConditionInputs;
                else if (val.source == 2)
                {
                    try
                    {
                        // The row's type is a 1-based channel number. Channel type 1 gets level
                        // conditions and type 2 discrete conditions; any other type, or a lookup
                        // that throws (such as a type of 0 or beyond the channel count), falls
                        // back to the empty editor.
                        int channelType = adaptiveConf.channels[val.type - 1].type;
                        if (channelType is 1) e.RepositoryItem = rieLuConditionLevelAdaptive;
                        else if (channelType is 2) e.RepositoryItem = rieLuConditionDiscrAdaptive;
                        else e.RepositoryItem = rieLuConditionEmpty;
                    }
                    catch { e.RepositoryItem = rieLuConditionEmpty; }
                }
                else if (val.source == 5)
                {
                    // The composite list offers every other active row. If the cell already uses
                    // the composite editor, its data source is left untouched; otherwise the list
                    // is set with at most 7 visible rows, or count + 1 when shorter.
                    var list = GenerateCompositeList(rowIndex);
                    if (e.RepositoryItem == rieChEConditionComposite)
                        return;

                    rieChEConditionComposite.DataSource = list;
                    if (list.Count > 7)
                        rieChEConditionComposite.DropDownRows = 7;
                    else
                        rieChEConditionComposite.DropDownRows = list.Count + 1;
                    e.RepositoryItem = rieChEConditionComposite;
                }
                else if (val.source == 3)
                {
                    // For source 3 the type is read as a `DiscrParamId`; only when that member's
                    // `PropTypeAttribute` names `ServerConnectionState` is a special editor set,
                    // otherwise the column's default editor stays.
                    var mem = val.type;
                    if (Enum.IsDefined(typeof(DiscrParamId), mem))
                    {
                        MemberInfo[] memInfo = ((DiscrParamId)mem).GetType().GetMember(((DiscrParamId)mem).ToString());
                        if (memInfo.Length > 0)
                        {
                            var attr = (PropTypeAttribute)memInfo[0].GetCustomAttribute(typeof(PropTypeAttribute));
                            var conditionType = attr?.t;
                            if (conditionType == typeof(ServerConnectionState))
                                e.RepositoryItem = rieLuConditionServerState;
                        }

                    }
                }
                else if (val.source == 7)
                    e.RepositoryItem = rieStateForButtons;
                else if (val.source == 9)
                    e.RepositoryItem = rieBtnTimer;
                else
                    e.RepositoryItem = rieLuTypeForOff;
            }
        }

        /// <summary>
        /// Only timer-source rows are affected; their `Condition` is derived from the timer
        /// settings and the row type rather than edited directly.
        /// </summary>
        private void ChangeConditionIfNeed(AgstEvent row)
        {
            if (row.source == (int)EventSource.ET_TIMER)
            {
                row.Condition = row.timer.TimerConditionTxt(row.type, ref bufferCondition);
            }
        }

        /// <summary>
        /// Shared change handler for almost all lookups. `PostEditor` pushes the editor value into
        /// the row before `NotifyConfigChanged`, so listeners see the new value.
        /// </summary>
        private void rieCbActions_EditValueChanged(object sender, EventArgs e)
        {
            gvEvents.PostEditor();
            config.NotifyConfigChanged();
        }

        private void rieTeTelnum_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Any edit longer than 16 characters is rejected.
            if (((string)e.NewValue).Length > 16)
                e.Cancel = true;
        }

        private void rieTeAlias_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Aliases are limited to 8 characters made of ASCII letters, digits and the symbols
            // `-`, `*`, `+` and `.`.
            if (((string)e.NewValue).Length > 8)
                e.Cancel = true;

            var alfabet = ((string)e.NewValue).ToCharArray();

            foreach (var ch in alfabet)
            {
                // Each character is checked in turn; the first one outside the allowed set cancels
                // the change and ends the loop, e.g. "A1 B" is rejected at the space.
                if (ch >= 'A' && ch <= 'Z') continue;
                else if (ch >= 'a' && ch <= 'z') continue;
                else if (ch >= '0' && ch <= '9') continue;
                else if (ch is '-' or '*' or '+' or '-' or '.') continue;
                else e.Cancel = true;
                break;
            }

        }

        private void rieTeCommand_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Commands are limited to 64 characters.
            if (((string)e.NewValue).Length > 64)
                e.Cancel = true;
        }

        /// <summary>
        /// Resets the focused row's fields to their empty values (source 0, action string "0", flag
        /// "0", blank texts, zero timings). Focus then moves to the clear-all button so the grid
        /// does not keep an open editor on the cleared row.
        /// </summary>
        private void rieBtnClr_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var index = gvEvents.GetFocusedDataSourceRowIndex();

            config.events[index].alias = "";
            config.events[index].source = 0;
            config.events[index].Actions.CommandString = "0";
            config.events[index].delay = 0;
            config.events[index].pulseDuration = 0;
            config.events[index].telnum = "";
            config.events[index].eventFlag = "0";
            config.events[index].ActionsCmd = "";
            config.events[index].eventTime = 0;
            config.events[index].command = "";
            config.NotifyConfigChanged();
            gcEvents.RefreshDataSource();
            clrButton.Focus();
        }
        /// <summary>
        /// Applies the same per-row reset as `rieBtnClr_ButtonClick` to every event, then notifies
        /// and refreshes once after the loop.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            for (int index = 0; index < config.events.Count; index++)
            {

                config.events[index].alias = "";
                config.events[index].source = 0;
                config.events[index].Actions.CommandString = "0";
                config.events[index].delay = 0;
                config.events[index].pulseDuration = 0;
                config.events[index].telnum = "";
                config.events[index].eventFlag = "0";
                config.events[index].ActionsCmd = "";
                config.events[index].eventTime = 0;
                config.events[index].command = "";
            }
            config.NotifyConfigChanged();
            gcEvents.RefreshDataSource();

        }
        /// <summary>
        /// The fourth argument is true when reading from the device is turned off; the last
        /// argument is false here and true in `GetStatusCommands`.
        /// </summary>
        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType) =>
            config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice,
            readFromDevType == DeviceReadType.DontReadFromDevice,
                false
            );
        /// <summary>
        /// Status replies are parsed with the status flag set; the grid is refreshed so
        /// state-driven colours in the event time column update.
        /// </summary>
        public override void StatusConfigReaded(IEnumerable<CommandEntry> commands)
        {
            config.ParseCommandReplies(commands, true);
            config.NotifyConfigChanged();
            gcEvents.RefreshDataSource();
        }



        /// <summary>
        /// The open editor is closed before parsing, so a pending cell edit is not posted over the
        /// values just read from the device.
        /// </summary>
        public void ConfigReaded(IEnumerable<CommandEntry> commands)
        {
            gvEvents.CloseEditor();
            gvEvents.Invalidate();
            config.ParseCommandReplies(commands);
            config.NotifyConfigChanged();
            gcEvents.RefreshDataSource();
            // The startup checkbox is bound only from module version 3 onward, matching the
            // version check in Load that hides it for older modules.
            if (moduleConfig.version >= 3)
                ceIsZoneEntryOnStartup.SetDataSource(config, nameof(config.IsZoneEntryOnStartup));
        }

        public void CloseControl()
        {
        }

        /// <summary>
        /// Status polling is restarted whenever the control is hidden, and started again in
        /// `BeforeControlShow` only if the control is visible.
        /// </summary>
        private void AgstEventsSettings_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible == false)
                RestartUpdateControlStatus();
        }

        /// <summary>
        /// Posts any unfinished cell edit so it is part of the written config; always returns true.
        /// </summary>
        public bool BeforeWriteConfig()
        {
            var OK = true;
            gvEvents.PostEditor();
            return OK;
        }

        public void BeforeControlShow()
        {
            if (Visible)
                StartUpdateControlStatus();
        }

        public IEnumerable<CommandEntry> GetFullConfig(bool isProfile)
        {
            return config.GetFullCommandsToWrite(GetModuleConfig(), isProfile);
        }

        public override IEnumerable<CommandEntry> GetStatusCommands()
        {
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, agDevice.DeviceReadType.Type == DeviceReadType.DontReadFromDevice, true);
        }
        /// <summary>
        /// `AgstEventsConfig` is registered with scoped reuse, so one instance is shared within a
        /// container scope.
        /// </summary>
        public static void RegisterInterfaces(DryIoc.Container dc)
        {
            DryIoc.Registrator.Register<AgstEventsConfig>(dc, DryIoc.Reuse.Scoped);
        }

        /// <summary>
        /// Builds the choices for a composite condition: ids are 1-based row numbers. For example,
        /// row index 2 with alias "DOOR" becomes id 3, "3 DOOR"; a null alias gives just "3". The
        /// loop always visits indexes 0 to 14, so `config.events` must hold at least 15 rows. With
        /// no row index it uses the focused row.
        /// </summary>
        private List<LueDataType<int>> GenerateCompositeList(int rowIndex = -1)
        {
            var list = new List<LueDataType<int>>();
            if (rowIndex == -1) rowIndex = gvEvents.GetFocusedDataSourceRowIndex();
            for (int i = 0; i < 15; i++)
            {
                //i is Actual Index of row in table 
                if (i != rowIndex && config.events[i].source != (int)EventSource.ET_OFF && Enum.IsDefined(typeof(EventSource), config.events[i].source))
                {
                    var txt = config.events[i].alias != null ? " " + config.events[i].alias : "";
                    list.Add(new LueDataType<int>(i + 1, $"{i + 1}{txt}"));
                }
            }
            return list;
        }

        /// <summary>
        /// One entry per adaptive channel, with a 1-based id matching the channel number used as
        /// the row type for source 2.
        /// </summary>
        private List<LueDataType<int>> GenerateAdaptiveList()
        {
            var list = new List<LueDataType<int>>();
            for (int i = 0; i < adaptiveConf.channels.Count; i++)
            {
                list.Add(new LueDataType<int>((i + 1), $"{i + 1} - {adaptiveConf.channels[i].ChannelDescription()}", string.Format(ResourceEnum.AgstEventsSettings_GenerateAdaptiveList_ToolTip, i + 1, adaptiveConf.channels[i].ChannelDescription()), true));
            }
            return list;
        }
        /// <summary>
        /// Supplies grid cell tooltips. The object key combines hit-test kind and row handle, so
        /// the tooltip updates when the pointer moves to another row.
        /// </summary>
        private void toolTipController1_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            ToolTipControlInfo info = null;
            GridView view = gcEvents.GetViewAt(e.ControlMousePosition) as GridView;
            if (view == null) return;
            GridHitInfo hitInfo = view.CalcHitInfo(e.ControlMousePosition);
            if (hitInfo.Column != null)
            {
                object o = null;
                string s = null;
                if (hitInfo.Column.Name == gcAction.Name && hitInfo.InRow && !string.IsNullOrEmpty(config?.events[hitInfo.RowHandle]?.Actions?.CBtxt))
                {
                    o = hitInfo.HitTest + hitInfo.RowHandle.ToString();
                    // The actions text is split on commas and shown one action per line. For "A,
                    // B" the loop builds "A,\r\nB,\r\n", and the trailing trims reduce it to
                    // "A,\r\nB".
                    var strs = config.events[hitInfo.RowHandle].Actions.CBtxt.Split(new char[] { ','}, StringSplitOptions.RemoveEmptyEntries);
                    s = "";
                    foreach (var str in strs)
                    {
                        s += str.TrimStart(' ') + "," + Environment.NewLine;
                    }

                    s = s.TrimEnd('\n').TrimEnd('\r').TrimEnd(',');
                    info = new ToolTipControlInfo(o, s);
                }
                else if (hitInfo.InRow)
                {
                    // Every other in-row cell shows its own display text as the tooltip.
                    o = hitInfo.HitTest + hitInfo.RowHandle.ToString();
                    s = gvEvents.GetRowCellDisplayText(hitInfo.RowHandle, hitInfo.Column);
                    info = new ToolTipControlInfo(o, s);
                }
            }
            if (info != null) e.Info = info;
        }

        /// <summary>
        /// Opens the timer dialog for the focused row; any result except Cancel copies the dialog's
        /// condition text into the row, and focus then leaves the grid.
        /// </summary>
        private void rieBtnTimer_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var ev = config.events[gvEvents.GetFocusedDataSourceRowIndex()];
            var frm = new EventTimerForm(logger, ev.timer, ev.type);
            var res = frm.ShowDialog();
            if (res != DialogResult.Cancel)
            {
                ev.Condition = frm.Condition;
                clrButton.Focus();
            }
        }
    }
}
