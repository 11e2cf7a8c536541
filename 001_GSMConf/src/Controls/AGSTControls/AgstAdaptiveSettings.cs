/*
 * Provides the editing screen for adaptive channels: a grid where each channel gets a type (off,
 * level or discrete), a parameter group and a source parameter, plus dialogs for its thresholds.
 * The constructor builds the level and discrete parameter lists, either from the ids the device
 * reports as supported or from the full enums, and stores them on the adaptive config.
 * FilterActivityParams then marks each list entry active or inactive from the other module
 * configs, sorts active entries first and binds the lists to the lookup popups, where active rows
 * are drawn bold. Reading goes through ConfigReaded, which parses replies, rebuilds the generic
 * list and refilters while the control is visible; BeforeWriteConfig checks level thresholds
 * before a write.
 */
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using GSMConf.Configs;
using GSMConf.Configs.AGST;
using GSMConf.Controls.AuxiliaryUserControl;
using GSMConf.Controls.ControlAssistant;
using GSMConf.CustomControl;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Configs;
using GSMConf.Domain.Device;
using LookUpEditWithHints;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using static GSMConf.Domain.Device.HardModule;

namespace GSMConf.Controls.AGSTControls
{
    /// <summary>
    /// The constructor reads this attribute by reflection and uses its id for the tree node;
    /// without the attribute the type name would be used instead.
    /// </summary>
    [ControlId("agst-adaptive")]
    public class AgstAdaptiveSettings : BaseControl, GSMConf.BaseControls.IModuleControl
    {
        /// <summary>
        /// Used only by the restart image click, which resets the main form.
        /// </summary>
        private readonly InvokeContainer invoker;
        /// <summary>
        /// Supplies the script values that decide which script entries in the level and discrete
        /// lists count as active.
        /// </summary>
        private AgstTScriptConfig _tscriptConfig;
        public ToolTipController toolTip = new ToolTipControllerCustom();
        /// <summary>
        /// Exposes the adaptive config through the base config type.
        /// </summary>
        public BaseConfig MainConfig => config;
        /// <summary>
        /// Built once in the constructor with the localized caption, the attribute id and this
        /// control.
        /// </summary>
        public ModuleTreeItem treeNode { get; }
        public ILogger<AgstAdaptiveSettings> logger { get; set; }
        public AgstAdaptiveConfig config { get; set; }

        /// <summary>
        /// Injected separately from genericConf; its genericParams count sets how many CAN generic
        /// entries are listed, while genericConf supplies the id type that decides whether each
        /// entry is active.
        /// </summary>
        public AgstCanGenericConf canGenericConf { get; set; }
        public AgstModbusParamsConfig modbusGenericConf { get; set; }
        public AgstCanLevelConf levelConf { get; set; }
        public AgstCanGenericConf genericConf { get; set; }
        public AgstCanDiscrConf discrConf { get; set; }
        public AgstTkamConfig tkamConf { get; set; }
        public AgstLLSConfig llsConf { get; set; }
        public AgstDrivingQalityConfig drivingQalityConfig { get; set; }
        public Agst1WireConfig wireConfig { get; set; }
        public AgstUniversalInputConfig universalInputConfig { get; set; }
        public AgstCanLongParamsConf longConf { get; set; }
        /// <summary>
        /// Constant version reported for this control.
        /// </summary>
        public int version => 3;
        /// <summary>
        /// Editor for the type column; it is swapped in per cell by gvAdaptive_CustomRowCellEdit
        /// and also raises EditValueChanging to reset the group.
        /// </summary>
        private readonly RepositoryItemLookUpEditHints rieLuType = new RepositoryItemLookUpEditHints();
        /// <summary>
        /// Group editor used for level channels; its items come from ParamGroupForLevel.
        /// </summary>
        private readonly RepositoryItemLookUpEditHints rieLuGroupLevel = new RepositoryItemLookUpEditHints();
        /// <summary>
        /// Group editor used for discrete channels; its items come from ParamGroupForDiscr.
        /// </summary>
        private readonly RepositoryItemLookUpEditHints rieLuGroupDiscr = new RepositoryItemLookUpEditHints();
        /// <summary>
        /// Holds Modbus generic entries first, then CAN generic entries, with ids counting from 1;
        /// rebuilt by GenerateGenericParamsList and read by index in RefreshDataForGeneric.
        /// </summary>
        private List<LueDataType<int>> adaptiveList = new List<LueDataType<int>>();

        private IContainer components;
        private GridControlCustom gcAdaptive;
        private GridViewCustom gvAdaptive;
        private GridColumn gcNmb;
        private GridColumn gcType;
        private RepositoryItemLookUpEditHints rieLuEdit;
        private GridColumn gcGroup;
        private GridColumn gcAdaptiveText;
        private GridColumn gcParam;
        private GridColumn gcButton;
        private RepositoryItemButtonEdit rieButton;
        private RepositoryItemTextEdit rieTextEdit;
        private GridColumn gcClr;
        private RepositoryItemButtonEdit rieBtnClr;
        private RepositoryItemButtonEdit rieEmptybtn;
        private SimpleButton clrButton;
        private GridColumn gcParamcheck;
        private GridColumn gcState;
        private RepositoryItemMemoEdit mmParam;
        private LabelControl labelControl1;
        private SvgImageBoxCustom svgImageBox1;
        private RepositoryItemGridLookUpEdit gleDiscr;
        private GridViewCustom repositoryItemGridLookUpEdit1View;
        private GridColumn gcName;
        private RepositoryItemGridLookUpEdit gleGeneric;
        private GridViewCustom gridView1;
        private RepositoryItemGridLookUpEdit gleLevel;
        private GridViewCustom repositoryItemGridLookUpEdit2View;
        private GridColumn gcLevelName;
        private GridColumn gridColumn1;
        private RoundPanel roundPanel1;
        private TablePanel tablePanel1;
        private TablePanel tablePanel2;

        /// <summary>
        /// All injected configs are stored before InitializeComponent and before the lookup setup,
        /// because AddFilterParams writes config.LevelListParam and config.DiscrListParam and reads
        /// levelConf and discrConf.
        /// </summary>
        public AgstAdaptiveSettings(IAGDevice agDevice, ILogger<AgstAdaptiveSettings> logger, AgstAdaptiveConfig config,
            AgstTkamConfig tkamConf, AgstDrivingQalityConfig drivingQalityConfig, AgstLLSConfig llsConf, AgstCanLevelConf levelConf,
            AgstCanGenericConf genericConf, AgstCanDiscrConf discrConf, AgstCanLongParamsConf longConf, AppConfig appConfig, InvokeContainer invoker,
            AgstCanGenericConf canGenericConf, AgstModbusParamsConfig modbusGenericConf, Agst1WireConfig wireConfig, AgstUniversalInputConfig universalInputConfig, AgstTScriptConfig tscriptConfig) : base(agDevice, logger, appConfig)
        {
            this.logger = logger;
            this.config = config;
            this.canGenericConf = canGenericConf;
            this.invoker = invoker;
            this.modbusGenericConf = modbusGenericConf;
            this.discrConf = discrConf;
            this.levelConf = levelConf;
            this.longConf = longConf;
            this.universalInputConfig = universalInputConfig;
            this.genericConf = genericConf;
            this.llsConf = llsConf;
            this.tkamConf = tkamConf;
            this.wireConfig = wireConfig;
            this.drivingQalityConfig = drivingQalityConfig;
            this._tscriptConfig = tscriptConfig;
            InitializeComponent();
            // Reads the attribute id, falling back to the type name when the attribute is absent.
            var controlIdAttribute = GetType().GetCustomAttribute<ControlIdAttribute>();
            var id = controlIdAttribute != null ? controlIdAttribute.id : GetType().Name;
            treeNode = new ModuleTreeItem
            {
                caption = ResourceTextUI.AgstAdaptiveSettings_caption,
                id = id,
                control = this,
            };

            HardModule.ParseEnum<ParamGroupForDiscr>();

            HardModule.ParseEnum<ParamGroupForLevel>();

            // Each lookup receives its enum items, a tooltip callback and the change handler that
            // posts the edit and raises NotifyConfigChanged.
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuType, EnumHelper.GetLueDataList<AdaptiveType, int>().ToArray(), rieLuSource_BeforeShowingTooltip, rieCbActions_EditValueChanged);
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuGroupLevel, EnumHelper.GetLueDataList<ParamGroupForLevel, int>().ToArray(), rieLuSource_BeforeShowingTooltip, rieCbActions_EditValueChanged);
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuGroupDiscr, EnumHelper.GetLueDataList<ParamGroupForDiscr, int>().ToArray(), rieLuSource_BeforeShowingTooltip, rieCbActions_EditValueChanged);
            // EditValueChanging runs before the new type is committed, so the default group is set
            // before the grid asks for the group and parameter editors.
            rieLuType.EditValueChanging += RieLuType_EditValueChanging;
            //Для выпадающего списка
            AddFilterParams<LevelParamID>(0, agDevice, levelConf, "GLEVELVALUE");
            AddFilterParams<DiscrParamId>(3, agDevice, discrConf, "GDISCRVALUE");
        }

        /// <summary>
        /// Writes the new type straight into the channel and sets a default group: 1 for level
        /// (gleLevel) and 3 for discrete (gleDiscr); switching to off leaves the group as it was.
        /// Any exception, such as a failed cast or a bad index, is only logged at debug level.
        /// </summary>
        private void RieLuType_EditValueChanging(object sender, ChangingEventArgs e)
        {
            int focusedRow = gvAdaptive.FocusedRowHandle;
            try
            {
                config.channels[focusedRow].channelType = (AdaptiveType)e.NewValue;
                if ((AdaptiveType)e.NewValue == AdaptiveType.ADAPTIVE_TYPE_LEVEL)
                {
                    config.channels[focusedRow].adaptiveConf.AdaptiveGroup = 1;
                }
                else if ((AdaptiveType)e.NewValue == AdaptiveType.ADAPTIVE_TYPE_DISCRETE)
                {
                    config.channels[focusedRow].adaptiveConf.AdaptiveGroup = 3;
                }
            }
            catch (System.Exception ex)
            {
                logger.LogDebug(ex, "Ошибка в  rieCbActions_EditValueChanged_Adaptive");
            }
        }

        /// <summary>
        /// Runs when the grid becomes hidden and restarts the base class status updating;
        /// BeforeControlShow starts it again.
        /// </summary>
        private void gcAdaptive_VisibleChanged_1(object sender, EventArgs e)
        {
            if (!Visible)
            {
                RestartUpdateControlStatus();
            }
        }

        /// <summary>
        /// Steps run in a fixed order and later steps overwrite earlier flags: CAN registration
        /// sets every flag, unsupported ids are then forced active, the car type clears ids 136 to
        /// 148, sensor, universal input and script checks override entries whose names match, and
        /// id 144 is forced inactive last. Sorting builds new arrays, so the popups are bound only
        /// after it.
        /// </summary>
        public void FilterActivityParams()
        {
            if (discrConf?.discrParams != null)
            {
                // Each discrete entry becomes active only if a registered CAN discrete parameter
                // has the same id.
                SetActiveParamsByRegistrationCan(ref config.DiscrListParam, discrConf.discrParams);
                foreach (var item in config.DiscrListParam)
                {
                    // Ids missing from the device supported list are forced active, overriding the
                    // registration check above.
                    if (!discrConf.supportedParams.Contains((DiscrParamId)item.id))
                    {
                        item.active = true;
                    }
                }
            }

            if (levelConf?.levelParams != null)
            {
                SetActiveParamsByRegistrationCan(ref config.LevelListParam, levelConf.levelParams);
                foreach (var item in config.LevelListParam)
                {
                    if (!levelConf.supportedParams.Contains((LevelParamID)item.id))
                    {
                        item.active = true;
                    }
                }
            }

            // When drivingQalityConfig is null the lifted comparison is false, so nothing is
            // cleared.
            if (drivingQalityConfig?.vechType == (long)VechicleType.car)
            {
                foreach (var item in config.DiscrListParam)
                {
                    // Inclusive range: both 136 and 148 are cleared.
                    if (item.id >= 136 && item.id <= 148)
                    {
                        item.active = false;
                    }
                }
            }

            // A null list makes the comparison false, so the sensor check is skipped.
            if (tkamConf?.tkams?.Count > 0)
            {
                SetActiveParamsBySensors(ref config.LevelListParam, ResourceTextUI.AgstAdaptiveSettings_SensorDUN, tkamConf);
                SetActiveParamsBySensors(ref config.DiscrListParam, ResourceTextUI.AgstAdaptiveSettings_SensorDUN, tkamConf);
            }

            if (llsConf?.lls?.Count > 0)
            {
                SetActiveParamsBySensors(ref config.LevelListParam, ResourceTextUI.AgstAdaptiveSettings_SensorDUT, llsConf);
                SetActiveParamsBySensors(ref config.DiscrListParam, ResourceTextUI.AgstAdaptiveSettings_SensorDUT, llsConf);
            }

            // 1-Wire sensors are checked only against the level list.
            if (wireConfig?.temps?.Count > 0)
            {
                SetActiveParamsBySensors(ref config.LevelListParam, "1-Wire", wireConfig);
               
            }

            // Analog and frequency modes are checked separately, each against entries whose names
            // contain its own localized label.
            if (universalInputConfig?.inputs?.Count > 0)
            {
                SetActiveParamsinUniversals(ref config.LevelListParam, ResourceTextUI.AgstAdaptiveSettings_AnalogInput, AgstUniversalInputModes.UM_ANALOG);
                SetActiveParamsinUniversals(ref config.LevelListParam, ResourceTextUI.AgstAdaptiveSettings_PwmInput, AgstUniversalInputModes.UM_FREQ);
            }

            //Скрипт
            SetActiveParamsinScriptConfigUintValue(ref config.DiscrListParam, _tscriptConfig?.ScriptConfigUintValue, 247);
            // Script entries map to script values by subtracting a start id: with start 247,
            // discrete id 250 reads value index 3; level entries use start 294.
            SetActiveParamsinScriptConfigUintValue(ref config.LevelListParam, _tscriptConfig?.ScriptConfigUintValue, 294);

            // The generic popup is rebuilt only when at least one of the generic sources has
            // parameters.
            if (genericConf?.genericParams != null || modbusGenericConf?.Params != null)
            {
                RefreshDataForGeneric();
            }
            

            // Runs after every other step, so id 144 always ends inactive whatever the earlier
            // checks set.
            foreach (var item in config.DiscrListParam)
            {
                if (item.id == 144)
                {
                    item.active = false;
                }
                
            }

            // Sorting replaces the arrays held by config, so anything that kept a reference to an
            // old array would not see the new order.
            SortParamsByActivityAndId(ref config.LevelListParam);
            SortParamsByActivityAndId(ref config.DiscrListParam);
            gleDiscr.DataSource = config.DiscrListParam;
            // Fixed popup size of 600 by 1000 pixels.
            gleDiscr.PopupFormSize = new Size(600, 1000);
            gleLevel.DataSource = config.LevelListParam;
            gleLevel.PopupFormSize = new Size(600, 1000);

        }

        /// <summary>
        /// Splits the list into active and inactive entries and sorts each by id; OrderBy is
        /// stable. Example: active ids {5, 2} and inactive ids {1, 3} give [2, 5, 1, 3].
        /// </summary>
        private void SortParamsByActivityAndId(ref LueDataType<int>[] list)
        {
            var activeItems = list.Where(i => i.active);
            var inactiveItems = list.Where(i => !i.active);

            list = activeItems.OrderBy(l => l.id).ToList().Concat(inactiveItems.OrderBy(l => l.id).ToList()).ToArray();
        }

        /// <summary>
        /// sum is a nullable int: if either config or its list is null, sum is null, i &lt; sum is
        /// false, and the popup receives an empty array. The first modbus-count entries are active
        /// when their Modbus address is non-empty, and the rest are active unless the matching CAN
        /// id type is OFF_TYPE. Example: two Modbus params with addresses set and not set, plus one
        /// CAN param that is on, give the order [entry 1, entry 3, entry 2].
        /// </summary>
        private void RefreshDataForGeneric()
        {
            var sum = canGenericConf?.genericParams?.Count() + modbusGenericConf?.Params?.Count();
            var modbusList = new List<LueDataType<int>>();
            var canList = new List<LueDataType<int>>();
            if (adaptiveList?.Count > 0)
            {
                for (int i = 0; i < sum; i++)
                {
                    // An exception here, such as an index past the end of adaptiveList, is logged
                    // and that entry is left out of both lists.
                    try
                    {
                        if (i < modbusGenericConf?.Params?.Count())
                        {
                            adaptiveList[i].active = !string.IsNullOrEmpty(modbusGenericConf.Params[i].addr);
                        }
                        else
                        {
                            // If genericConf or the element is null, the lifted comparison against
                            // OFF_TYPE is true, so the entry counts as active.
                            adaptiveList[i].active = genericConf?.genericParams?[i - modbusGenericConf.Params.Count()]?.idConf?.idType != CANidType.OFF_TYPE;
                        }

                        // Despite the names, modbusList collects every active entry and canList
                        // every inactive one, so active entries come first in the popup.
                        if (adaptiveList?[i].active == true)
                        {
                            modbusList.Add(adaptiveList[i]);
                        }
                        else
                        {
                            canList.Add(adaptiveList[i]);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        logger.LogWarning($"{ResourceTextUI.AgstAdaptiveSettings_ParseGenericParamsWarning}{ex.Message}");
                        logger.LogDebug(ex, "Ошибка парсинга произвольных параметров");
                    }
                }
            }
            gleGeneric.DataSource = modbusList.Concat(canList).ToArray();
        }

        /// <summary>
        /// Sets each entry's flag in place: true when any item of data, cast to ICanParams, has the
        /// same paramId, false otherwise. Cast throws InvalidCastException if an item does not
        /// implement ICanParams.
        /// </summary>
        private void SetActiveParamsByRegistrationCan<T>(ref LueDataType<int>[] conf, BindingList<T> data)
        {
            List<LueDataType<int>> dataList = conf.ToList();
            List<ICanParams> canConfig = new List<ICanParams>(data.Cast<ICanParams>());
            foreach (LueDataType<int> item in dataList)
            {
                int index = canConfig.FindIndex(f => f.paramId == item.id);
                if (index >= 0)
                {
                    item.active = true;
                    continue;
                }
                item.active = false;
            }
        }

        /// <summary>
        /// The pattern needs a word boundary, the escaped label, whitespace and a number; the
        /// number minus one is the sensor index. Example: a name ending in "1-Wire 2" checks sensor
        /// index 1. Names that do not match keep their flag. An exception, for example from
        /// int.Parse on a huge number, stops the loop for the rest of the list and is logged.
        /// </summary>
        private void SetActiveParamsBySensors(ref LueDataType<int>[] conf, string message, ISensorAdaptive sensor)
        {
            try
            {
                string pattern = @"\b" + Regex.Escape(message) + @"\s+(\d+)";

                foreach (LueDataType<int> item in conf)
                {
                    Match match = Regex.Match(item.name, pattern);

                    if (match.Success)
                    {
                        int x = int.Parse(match.Groups[1].Value) - 1;

                        if (sensor.IsNotDefault(x))
                        {
                            item.active = true;
                            continue;
                        }
                        item.active = false;
                    }
                }
            }
            catch (System.Exception ex)
            {
                logger.LogWarning(string.Format(ResourceTextUI.AgstAdaptiveSettings_CheckParamsWarning, message, ex.Message));
                logger.LogDebug(ex, "Ошибка при проверке параметров {message}", message);
            }

        }

        /// <summary>
        /// Analog mode checks IsAnalog and any other mode checks IsAnalogDisable, each given the
        /// zero-based input index taken from the name. If the predicate throws, that entry is
        /// treated as false and set inactive, but int.Parse sits outside the try, so a number that
        /// overflows int escapes the method.
        /// </summary>
        private void SetActiveParamsinUniversals(ref LueDataType<int>[] conf, string message, AgstUniversalInputModes mode)
        {
            string pattern = @"\b" + Regex.Escape(message) + @"\s+(\d+)";
            Predicate<int> func;
            if (mode == AgstUniversalInputModes.UM_ANALOG)
            {
                func = universalInputConfig.IsAnalog;
            }
            else
            {
                func = universalInputConfig.IsAnalogDisable;
            }

            foreach (LueDataType<int> item in conf)
            {
                Match match = Regex.Match(item.name, pattern);

                if (match.Success)
                {
                    int x = int.Parse(match.Groups[1].Value) - 1;
                    bool tmp = false;
                    try
                    {
                        tmp = func.Invoke(x);
                    }
                    catch (System.Exception) { }

                    if (tmp)
                    {
                        item.active = true;
                        continue;
                    }
                    item.active = false;
                }
            }
        }
        /// <summary>
        /// Only entries whose name contains the localized script label are touched. With an empty
        /// value list they become inactive. Otherwise an entry is active unless its value text
        /// equals the string form of uint.MaxValue. A null list or an index out of range throws,
        /// and the catch logs it and stops checking the rest.
        /// </summary>
        private void SetActiveParamsinScriptConfigUintValue(ref LueDataType<int>[] levelListParam, BindingList<ScriptConfigUintValue> scriptConfigUintValue, int startIndex)
        {
            try
            {
                foreach (LueDataType<int> item in levelListParam)
                {
                    if (item.name.Contains(ResourceTextUI.AgstAdaptiveSettings_ScriptParam))
                    {
                        if (scriptConfigUintValue.Count > 0)
                        {
                            int x = item.id - startIndex;
                            var v = scriptConfigUintValue[x];
                            item.active = v.ScriptUintValueText != uint.MaxValue.ToString();
                        }
                        else
                        {
                            item.active = false;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                logger.LogWarning(ResourceTextUI.AgstAdaptiveSettings_CheckScriptParamsWarning);
                logger.LogDebug(ex, "Ошибка при проверке параметров Т.Скрипта для Адаптива {levelListParam.Length} {scriptConfigUintValue.Count}", levelListParam?.Length, scriptConfigUintValue?.Count);
            }
        }

        /// <summary>
        /// Binds the popup by id and shows the name, with automatic search, no headers and single
        /// selection; RowStyle draws active entries bold.
        /// </summary>
        private void InitGLEEdit(ref RepositoryItemGridLookUpEdit lu)
        {
            lu.ValueMember = "id";
            lu.DisplayMember = "name";
            lu.SearchMode = GridLookUpSearchMode.AutoSearch;
            lu.View.OptionsView.ShowColumnHeaders = false;
            lu.View.OptionsView.ShowIndicator = false;
            lu.View.OptionsSelection.MultiSelect = false;
            lu.View.RowStyle += View_RowStyle;
        }

        /// <summary>
        /// The counter picks which supported-id string to read from the device chat: 0 level, 1
        /// generic, 2 long, 3 discrete; any other value leaves it null. With ids present, ListParam
        /// gets one "id - description" entry per supported id. Without them, level and discrete
        /// configs fall back to the full enum list, cached in ListParam if it is not set yet.
        /// </summary>
        private void AddFilterParams<T>(int counter, IAGDevice agDevice, AgstBaseConfig conf, string strCmd)
        {
            try
            {
                string suportedParams = null;
                switch (counter)
                {
                    case 0:
                        suportedParams = agDevice.chat?.levelSupportedParams;
                        break;
                    case 1:
                        suportedParams = agDevice.chat?.genericSupportedParams;
                        break;
                    case 2:
                        suportedParams = agDevice.chat?.longSupportedParams;
                        break;
                    case 3:
                        suportedParams = agDevice.chat?.discrSupportedParams;
                        break;
                }
                if (!string.IsNullOrEmpty(suportedParams))
                {
                    var addParams = new List<int>();
                    fillSuppIds<T>(suportedParams, conf.supportedParams, i => i, ref addParams);
                    conf.ListParam = new LueDataType<int>[conf.supportedParams.Count];
                    int i1 = 0;
                    // Maps each enum value to its description; an id missing from the enum makes
                    // the dict lookup below throw KeyNotFoundException, which the outer catch logs
                    // as an error.
                    var dict = Enum.GetValues(typeof(T)).Cast<Enum>().ToDictionary(Convert.ToInt32, e => e.GetDescription());
                    foreach (int param in conf.supportedParams)
                    {
                        conf.ListParam[i1] = new LueDataType<int>(param, $"{param} - {dict?[param]}", string.Format(ResourceTextUI.AgstAdaptiveSettings_ParameterFormat, param, dict?[param]));
                        i1++;
                    }
                    // FillSuppParams is async void and is not awaited, so the constructor carries
                    // on while its device commands run.
                    FillSuppParams(addParams, strCmd, conf);
                }
                else
                {
                    if (conf is AgstCanLevelConf lvl)
                    {
                        if (lvl?.ListParam == null)
                        {
                            lvl.ListParam = EnumHelper.GetLueDataList<LevelParamID, int>().ToArray();
                        }

                        config.LevelListParam = lvl.ListParam;

                    }
                    if (conf is AgstCanDiscrConf discr)
                    {
                        if (discr?.ListParam == null)
                        {
                            discr.ListParam = EnumHelper.GetLueDataList<DiscrParamId, int>().ToArray();
                        }

                        config.DiscrListParam = discr.ListParam;
                    }
                }
            }
            catch (System.Exception ex)
            {
                logger.LogError(string.Format(ResourceTextUI.AgstAdaptiveSettings_GetSupportedParamsError, strCmd));
                logger.LogDebug(ex, "Ошибка получения поддерживаемых параметров {strCmd}", strCmd);
            }
        }

        /// <summary>
        /// Publishes the list at once so the grid has data before any await. On a polling device it
        /// then asks for each extra id; example: prefix GLEVELVALUE and id 300 send
        /// "GLEVELVALUE300=1", and a reply whose last colon-separated part is Name adds "300 -
        /// Name". Failed or empty replies skip that id. Concat makes a new array, so the list is
        /// published again at the end.
        /// </summary>
        private async void FillSuppParams(List<int> addParams, string strCmd, AgstBaseConfig conf)
        {
            if (conf is AgstCanDiscrConf)
            {
                config.DiscrListParam = conf.ListParam;
            }
            else if (conf is AgstCanLevelConf)
            {
                config.LevelListParam = conf.ListParam;
            }

            if (agDevice.DeviceReadType.Type == DeviceReadType.DevicePolling)
            {
                foreach (int param in addParams)
                {
                    var cmd = await agDevice.chat.ProcessCommandBlocked($"{strCmd}{param}=1", 2);
                    if ((cmd?.reply?.reply != null) && (cmd?.reply?.status == CommandResult.Success))
                    {
                        conf.ListParam = conf.ListParam?.Concat(new[] { new LueDataType<int>(param, $"{param} - " + cmd.reply.reply.Split(':').LastOrDefault()) }).ToArray();
                    }
                }
            }
            if (conf is AgstCanDiscrConf)
            {
                config.DiscrListParam = conf.ListParam;
            }
            else if (conf is AgstCanLevelConf)
            {
                config.LevelListParam = conf.ListParam;
            }
        }

        /// <summary>
        /// Binds the channel list to the grid and sets up the three parameter popups when the
        /// control loads.
        /// </summary>
        private void AgstAdaptiveSettings_Load_1(object sender, EventArgs e)
        {
            gcAdaptive.DataSource = config.channels;
            InitGLEEdit(ref gleDiscr);
            InitGLEEdit(ref gleGeneric);
            InitGLEEdit(ref gleLevel);
        }

        private string rieLuSource_BeforeShowingTooltip(object sender, BeforeShowHintEventArgs e)
        {
            return null;
        }

        /// <summary>
        /// PostEditor pushes the edited value into the channel row before NotifyConfigChanged, so
        /// listeners see the new value.
        /// </summary>
        private void rieCbActions_EditValueChanged(object sender, System.EventArgs e)
        {
            gvAdaptive.PostEditor();
            config.NotifyConfigChanged();
        }

        /// <summary>
        /// Picks the editor for each cell from the row's channel type and group: type always uses
        /// rieLuType; group uses the discrete, level or empty editor; the parameter uses generic
        /// for group 2, level for 1, discrete for 3 and empty for 0 or for an off channel.
        /// Combinations not listed, such as a level channel with group 3, keep the column's default
        /// editor.
        /// </summary>
        private void gvAdaptive_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // Converts the row handle to a data source index so it can index config.channels.
            int r = gvAdaptive.GetDataSourceRowIndex(e.RowHandle);
            if (e.Column == gcType)
            {
                e.RepositoryItem = rieLuType;
                return;
            }
            else if (e.Column == gcGroup)
            {
                if (config.channels[r].channelType == AdaptiveType.ADAPTIVE_TYPE_DISCRETE)
                {
                    e.RepositoryItem = rieLuGroupDiscr;
                    return;
                }
                else if (config.channels[r].channelType == AdaptiveType.ADAPTIVE_TYPE_LEVEL)
                {
                    e.RepositoryItem = rieLuGroupLevel;
                    return;
                }
                else if (config.channels[r].channelType == AdaptiveType.ADAPTIVE_TYPE_OFF)
                {
                    e.RepositoryItem = rieEmptybtn;
                    return;
                }
            }

            else if (e.Column == gcParam)
            {
                if (config.channels[r].channelType == AdaptiveType.ADAPTIVE_TYPE_LEVEL)
                {
                    if (config.channels[r].adaptiveConf.AdaptiveGroup == 2)
                    {
                        e.RepositoryItem = gleGeneric;
                        return;
                    }
                    else if (config.channels[r].adaptiveConf.AdaptiveGroup == 1)
                    {
                        e.RepositoryItem = gleLevel;
                        return;
                    }
                    else if (config.channels[r].adaptiveConf.AdaptiveGroup == 0)
                    {
                        e.RepositoryItem = rieEmptybtn;
                        return;
                    }
                }
                else if (config.channels[r].channelType == AdaptiveType.ADAPTIVE_TYPE_DISCRETE)
                {
                    if (config.channels[r].adaptiveConf.AdaptiveGroup == 2)
                    {
                        e.RepositoryItem = gleGeneric;
                        return;
                    }
                    else if (config.channels[r].adaptiveConf.AdaptiveGroup == 3)
                    {
                        e.RepositoryItem = gleDiscr;
                        return;
                    }
                    if (config.channels[r].adaptiveConf.AdaptiveGroup == 0)
                    {
                        e.RepositoryItem = rieEmptybtn;
                        return;
                    }
                }
                else
                {
                    e.RepositoryItem = rieEmptybtn;
                    return;
                }
            }

            else if (e.Column == gcButton)
            {
                // Only level and discrete channels get the edit button; any other type gets the
                // empty editor.
                if (config.channels[r].channelType == AdaptiveType.ADAPTIVE_TYPE_LEVEL)
                {
                    e.RepositoryItem = rieButton;
                    return;
                }
                else if (config.channels[r].channelType == AdaptiveType.ADAPTIVE_TYPE_DISCRETE)
                {
                    e.RepositoryItem = rieButton;
                    return;
                }
                e.RepositoryItem = rieEmptybtn;
                return;
            }

            else if (e.Column == gcClr)
            {
                e.RepositoryItem = rieBtnClr;
                return;
            }
        }

        /// <summary>
        /// The number column shows the row handle plus one (handle 0 shows "1") and writes it back
        /// to the channel's nmb only when it differs. The state column color depends on
        /// adaptiveparamC and adaptiveparamA.
        /// </summary>
        private void gvAdaptive_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == gcNmb)
            {
                e.DisplayText = (e.RowHandle + 1).ToString();

                var rowInd = gvAdaptive.GetDataSourceRowIndex(e.RowHandle);
                if (config.channels[rowInd].nmb != e.DisplayText)
                {
                    config.channels[rowInd].nmb = e.DisplayText;
                }
            }

            if (e.Column == gcState)
            {
                if (config.channels[gvAdaptive.GetDataSourceRowIndex(e.RowHandle)].adaptiveparamC != "" && config.channels[gvAdaptive.GetDataSourceRowIndex(e.RowHandle)].adaptiveparamA != 0)
                {
                    e.Appearance.ForeColor = dd.Instance.Warning;
                }
                else if (config.channels[gvAdaptive.GetDataSourceRowIndex(e.RowHandle)].adaptiveparamC == "" && config.channels[gvAdaptive.GetDataSourceRowIndex(e.RowHandle)].adaptiveparamA != 0)
                {
                    e.Appearance.ForeColor = CommonSkins.GetSkin(LookAndFeel).Colors[CommonColors.Control];
                }
            }


            if (e.Column == gcState)
            {
                if (config.channels[gvAdaptive.GetDataSourceRowIndex(e.RowHandle)].adaptiveparamC != "" && config.channels[gvAdaptive.GetDataSourceRowIndex(e.RowHandle)].adaptiveparamA != 0)
                {
                    e.Appearance.ForeColor = dd.Instance.Warning;
                }
                else if (config.channels[gvAdaptive.GetDataSourceRowIndex(e.RowHandle)].adaptiveparamC == "" && config.channels[gvAdaptive.GetDataSourceRowIndex(e.RowHandle)].adaptiveparamA != 0)
                {
                    e.Appearance.ForeColor = CommonSkins.GetSkin(LookAndFeel).Colors[CommonColors.Control];
                }
            }

        }


        /// <summary>
        /// Switches the focused channel to off, notifies, refreshes the grid and then moves focus
        /// to the clear-all button.
        /// </summary>
        private void rieBtnClr_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var focusedRow = gvAdaptive.GetFocusedDataSourceRowIndex();
            config.channels[focusedRow].channelType = AdaptiveType.ADAPTIVE_TYPE_OFF;

            config.NotifyConfigChanged();
            gcAdaptive.RefreshDataSource();
            clrButton.Focus();
        }

        /// <summary>
        /// Switches every channel to off; only the type changes, and groups and parameters are
        /// kept.
        /// </summary>
        private void clrButton_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < config.channels.Count; i++)
            {
                config.channels[i].channelType = AdaptiveType.ADAPTIVE_TYPE_OFF;
            }

            config.NotifyConfigChanged();
            gcAdaptive.RefreshDataSource();
        }

        /// <summary>
        /// Opens the level or discrete dialog depending on the exact runtime type of adaptiveConf,
        /// because GetType equality does not match subclasses. A change is reported only when the
        /// dialog returns true.
        /// </summary>
        private void rieButton_ButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            ChannelConf currentAdaptive = gvAdaptive.GetFocusedRow() as ChannelConf;

            if ((currentAdaptive.adaptiveConf.GetType() == typeof(LevelAdaptiveConf)))
            {
                if (new AgstAdaptiveLevelsEditor().EditChannelLevels(currentAdaptive.levelAdaptive) == true)
                {
                    config.NotifyConfigChanged();
                    gvAdaptive.Focus();
                }
            }
            if ((currentAdaptive.adaptiveConf.GetType() == typeof(DiscreteAdaptiveConf)))
            {
                if (new AgstAdaptiveDiscreteEditor(this).EditChannelLevels(currentAdaptive.discreteAdaptive) == true)
                {
                    config.NotifyConfigChanged();
                    gvAdaptive.Focus();
                }
            }
        }

        /// <summary>
        /// Passes a flash flag when reading from flash, and false as the last argument, where
        /// GetStatusCommands passes true.
        /// </summary>
        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
        {
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, readFromDevType == DeviceReadType.Flash, false);
        }

        /// <summary>
        /// Parses with the status flag set and refreshes the grid, but does not rebuild or refilter
        /// the parameter lists.
        /// </summary>
        public override void StatusConfigReaded(IEnumerable<CommandEntry> commands)
        {
            config.ParseCommandReplies(commands, true);
            config.NotifyConfigChanged();
            gcAdaptive.RefreshDataSource();
        }

        /// <summary>
        /// The generic list must be rebuilt before FilterActivityParams, since
        /// RefreshDataForGeneric indexes adaptiveList. Filtering runs only while the control is
        /// visible.
        /// </summary>
        public void ConfigReaded(IEnumerable<CommandEntry> commands)
        {
            config.ParseCommandReplies(commands, false);
            config.NotifyConfigChanged();
            gcAdaptive.RefreshDataSource();
            GenerateGenericParamsList();
            if (Visible)
            {
                FilterActivityParams();
            }
        }

        /// <summary>
        /// Commits any open editor, then checks every channel that has both edges enabled:
        /// DownEdgeLevel plus DownEdgeLevelHyst must be below UpEdgeLevel minus UpEdgeLevelHyst.
        /// Example: down 40 with hyst 5 and up 50 with hyst 5 give 45 &gt;= 45, which fails, and
        /// the warning suggests 50 - 5 - 5 - 1 = 39. Every failing channel is logged before false
        /// is returned.
        /// </summary>
        public bool BeforeWriteConfig()
        {
            gvAdaptive.PostEditor();
            bool retVal = true;
            for (int i = 0; i < config.channels.Count; i++)
            {
                var lVInfo = config.channels[i];
                if (lVInfo.levelAdaptive.DownEdgeEnabled && lVInfo.levelAdaptive.UpEdgeEnabled)
                {
                    if ((lVInfo.levelAdaptive.DownEdgeLevel + lVInfo.levelAdaptive.DownEdgeLevelHyst) >= (lVInfo.levelAdaptive.UpEdgeLevel - lVInfo.levelAdaptive.UpEdgeLevelHyst))
                    {
                        logger.LogWarning(string.Format(ResourceTextUI.AgstAdaptiveSettings_MinThresholdError, (i + 1), (config.channels[i].levelAdaptive.UpEdgeLevel - lVInfo.levelAdaptive.UpEdgeLevelHyst - lVInfo.levelAdaptive.DownEdgeLevelHyst - 1)));
                        retVal = false;
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Starts status updating, the counterpart of the restart triggered when the grid is
        /// hidden.
        /// </summary>
        public void BeforeControlShow()
        {
            StartUpdateControlStatus();
        }

        public IEnumerable<CommandEntry> GetFullConfig(bool isProfile)
        {
            return config.GetFullCommandsToWrite(GetModuleConfig(), isProfile);
        }

        /// <summary>
        /// Always throws NotSupportedException.
        /// </summary>
        public IEnumerable<CommandEntry> GetDifferentConfig()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Same as GetReadCommands, but the flash flag comes from the device's current read type
        /// and the status flag is true.
        /// </summary>
        public override IEnumerable<CommandEntry> GetStatusCommands()
        {
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, agDevice.DeviceReadType.Type == DeviceReadType.Flash, true);
        }

        /// <summary>
        /// Registers the adaptive and script configs as scoped in the DryIoc container.
        /// </summary>
        public static void RegisterInterfaces(DryIoc.Container dc)
        {
            dc.Register<AgstAdaptiveConfig>(DryIoc.Reuse.Scoped);
            dc.Register<AgstTScriptConfig>(DryIoc.Reuse.Scoped);
        }

        public void CloseControl()
        {

        }

        /// <summary>
        /// Numbers entries consecutively from 1, Modbus first and then CAN. Arguments are evaluated
        /// left to right, so 1 + j++ reads j before the increment and the format then sees the new
        /// j; the shown number therefore equals the id. Example: two Modbus params and one CAN
        /// param give ids 1, 2, 3, and the CAN entry shows 3 with local number 1.
        /// </summary>
        private List<LueDataType<int>> GenerateGenericParamsList()
        {
            adaptiveList = new List<LueDataType<int>>();
            int j = 0;
            if (modbusGenericConf.Params != null)
            {
                for (int i = 0; i < modbusGenericConf.Params.Count; i++)
                {
                    adaptiveList.Add(new LueDataType<int>(1 + j++, string.Format(ResourceTextUI.AgstAdaptiveSettings_ModbusArbitrary, j, i + 1)));
                }
            }
            if (canGenericConf.genericParams != null)
            {
                for (int i = 0; i < canGenericConf.genericParams.Count; i++)
                {
                    adaptiveList.Add(new LueDataType<int>(1 + j++, string.Format(ResourceTextUI.AgstAdaptiveSettings_CanArbitrary, j, i + 1)));
                }
            }
            return adaptiveList;
        }

        /// <summary>
        /// The restart image resets the main form through the invoker.
        /// </summary>
        private void svgImageBox1_Click(object sender, EventArgs e)
        {
            invoker.mainForm.Reset();
        }

        /// <summary>
        /// Bolds active entries in popups whose data source is an array of LueDataType; negative
        /// handles and other data sources are left unstyled. A new Font is created for every row
        /// drawn.
        /// </summary>
        private void View_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle >= 0)
            {
                LueDataType<int>[] data = view.DataSource as LueDataType<int>[];
                if (data != null)
                {
                    Font font = e.Appearance.Font;
                    if (data[view.GetDataSourceRowIndex(e.RowHandle)].active)
                    {
                        e.Appearance.Font = new Font(font.FontFamily, font.Size, FontStyle.Bold);
                    }
                    else
                    {
                        e.Appearance.Font = new Font(font.FontFamily, font.Size, FontStyle.Regular);
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the component container when disposing, then defers to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events this control relies on: the grid visibility
        /// change, cell drawing, per-cell editor choice, the edit, clear and clear-all buttons, the
        /// restart image and Load. The default column editors rieLuEdit and rieTextEdit are
        /// replaced per cell by gvAdaptive_CustomRowCellEdit.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AgstAdaptiveSettings));
            EditorButtonImageOptions editorButtonImageOptions1 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject3 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject4 = new SerializableAppearanceObject();
            labelControl1 = new LabelControl();
            svgImageBox1 = new SvgImageBoxCustom();
            clrButton = new SimpleButton();
            roundPanel1 = new RoundPanel();
            gcAdaptive = new GridControlCustom();
            gvAdaptive = new GridViewCustom();
            gcNmb = new GridColumn();
            gcType = new GridColumn();
            rieLuEdit = new RepositoryItemLookUpEditHints();
            gcGroup = new GridColumn();
            rieTextEdit = new RepositoryItemTextEdit();
            gcParam = new GridColumn();
            gcAdaptiveText = new GridColumn();
            gcButton = new GridColumn();
            rieButton = new RepositoryItemButtonEdit();
            gcParamcheck = new GridColumn();
            gcState = new GridColumn();
            gcClr = new GridColumn();
            rieBtnClr = new RepositoryItemButtonEdit();
            rieEmptybtn = new RepositoryItemButtonEdit();
            mmParam = new RepositoryItemMemoEdit();
            gleDiscr = new RepositoryItemGridLookUpEdit();
            repositoryItemGridLookUpEdit1View = new GridViewCustom();
            gcName = new GridColumn();
            gleGeneric = new RepositoryItemGridLookUpEdit();
            gridView1 = new GridViewCustom();
            gridColumn1 = new GridColumn();
            gleLevel = new RepositoryItemGridLookUpEdit();
            repositoryItemGridLookUpEdit2View = new GridViewCustom();
            gcLevelName = new GridColumn();
            tablePanel1 = new TablePanel();
            tablePanel2 = new TablePanel();
            ((ISupportInitialize)svgImageBox1).BeginInit();
            roundPanel1.SuspendLayout();
            ((ISupportInitialize)gcAdaptive).BeginInit();
            ((ISupportInitialize)gvAdaptive).BeginInit();
            ((ISupportInitialize)rieLuEdit).BeginInit();
            ((ISupportInitialize)rieTextEdit).BeginInit();
            ((ISupportInitialize)rieButton).BeginInit();
            ((ISupportInitialize)rieBtnClr).BeginInit();
            ((ISupportInitialize)rieEmptybtn).BeginInit();
            ((ISupportInitialize)mmParam).BeginInit();
            ((ISupportInitialize)gleDiscr).BeginInit();
            ((ISupportInitialize)repositoryItemGridLookUpEdit1View).BeginInit();
            ((ISupportInitialize)gleGeneric).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)gleLevel).BeginInit();
            ((ISupportInitialize)repositoryItemGridLookUpEdit2View).BeginInit();
            ((ISupportInitialize)tablePanel1).BeginInit();
            tablePanel1.SuspendLayout();
            ((ISupportInitialize)tablePanel2).BeginInit();
            tablePanel2.SuspendLayout();
            SuspendLayout();
            // 
            // labelControl1
            // 
            resources.ApplyResources(labelControl1, "labelControl1");
            tablePanel1.SetColumn(labelControl1, 0);
            labelControl1.Name = "labelControl1";
            tablePanel1.SetRow(labelControl1, 0);
            // 
            // svgImageBox1
            // 
            tablePanel1.SetColumn(svgImageBox1, 1);
            svgImageBox1.Cursor = Cursors.Hand;
            resources.ApplyResources(svgImageBox1, "svgImageBox1");
            svgImageBox1.Name = "svgImageBox1";
            tablePanel1.SetRow(svgImageBox1, 0);
            svgImageBox1.SvgImage = ResourcesFiles.___Restart;
            svgImageBox1.TabStop = false;
            svgImageBox1.Click += svgImageBox1_Click;
            // 
            // clrButton
            // 
            tablePanel1.SetColumn(clrButton, 0);
            resources.ApplyResources(clrButton, "clrButton");
            clrButton.Name = "clrButton";
            tablePanel1.SetRow(clrButton, 1);
            clrButton.Click += clrButton_Click;
            // 
            // roundPanel1
            // 
            roundPanel1.BorderStyle = RoundedSkinPanel.RoundedBorderStyle.None;
            tablePanel2.SetColumn(roundPanel1, 0);
            roundPanel1.Controls.Add(gcAdaptive);
            resources.ApplyResources(roundPanel1, "roundPanel1");
            roundPanel1.Name = "roundPanel1";
            tablePanel2.SetRow(roundPanel1, 1);
            roundPanel1.TabStop = false;
            // 
            // gcAdaptive
            // 
            resources.ApplyResources(gcAdaptive, "gcAdaptive");
            gcAdaptive.MainView = gvAdaptive;
            gcAdaptive.Name = "gcAdaptive";
            gcAdaptive.RepositoryItems.AddRange(new RepositoryItem[] {
                rieLuEdit,
                rieButton,
                rieTextEdit,
                rieBtnClr,
                rieEmptybtn,
                mmParam,
                gleDiscr,
                gleGeneric,
                gleLevel});
            gcAdaptive.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                gvAdaptive});
            gcAdaptive.VisibleChanged += gcAdaptive_VisibleChanged_1;
            // 
            // gvAdaptive
            // 
            gvAdaptive.BorderStyle = BorderStyles.NoBorder;
            gvAdaptive.Columns.AddRange(new GridColumn[] {
                gcNmb,
                gcType,
                gcGroup,
                gcParam,
                gcAdaptiveText,
                gcButton,
                gcParamcheck,
                gcState,
                gcClr});
            gvAdaptive.GridControl = gcAdaptive;
            gvAdaptive.Name = "gvAdaptive";
            gvAdaptive.OptionsNavigation.UseTabKey = false;
            gvAdaptive.OptionsView.RowAutoHeight = true;
            gvAdaptive.CustomDrawCell += gvAdaptive_CustomDrawCell;
            gvAdaptive.CustomRowCellEdit += gvAdaptive_CustomRowCellEdit;
            // 
            // gcNmb
            // 
            gcNmb.AppearanceCell.Options.UseTextOptions = true;
            gcNmb.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(gcNmb, "gcNmb");
            gcNmb.Name = "gcNmb";
            gcNmb.OptionsColumn.AllowEdit = false;
            gcNmb.OptionsColumn.AllowFocus = false;
            gcNmb.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gcNmb.OptionsColumn.AllowShowHide = false;
            gcNmb.OptionsColumn.AllowSize = false;
            gcNmb.OptionsColumn.AllowSort = DefaultBoolean.False;
            gcNmb.OptionsColumn.FixedWidth = true;
            gcNmb.OptionsColumn.ReadOnly = true;
            // 
            // gcType
            // 
            gcType.AppearanceCell.Options.UseTextOptions = true;
            gcType.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(gcType, "gcType");
            gcType.ColumnEdit = rieLuEdit;
            gcType.FieldName = "type";
            gcType.Name = "gcType";
            gcType.OptionsColumn.AllowShowHide = false;
            gcType.OptionsColumn.AllowSort = DefaultBoolean.False;
            gcType.OptionsFilter.AllowFilter = false;
            // 
            // rieLuEdit
            // 
            resources.ApplyResources(rieLuEdit, "rieLuEdit");
            rieLuEdit.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("rieLuEdit.Buttons"))});
            rieLuEdit.Name = "rieLuEdit";
            // 
            // gcGroup
            // 
            gcGroup.AppearanceCell.Options.UseTextOptions = true;
            gcGroup.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(gcGroup, "gcGroup");
            gcGroup.ColumnEdit = rieTextEdit;
            gcGroup.FieldName = "group";
            gcGroup.Name = "gcGroup";
            gcGroup.OptionsColumn.AllowShowHide = false;
            gcGroup.OptionsColumn.AllowSort = DefaultBoolean.False;
            gcGroup.OptionsFilter.AllowFilter = false;
            // 
            // rieTextEdit
            // 
            resources.ApplyResources(rieTextEdit, "rieTextEdit");
            rieTextEdit.Name = "rieTextEdit";
            rieTextEdit.ReadOnly = true;
            // 
            // gcParam
            // 
            gcParam.AppearanceCell.Options.UseTextOptions = true;
            gcParam.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(gcParam, "gcParam");
            gcParam.ColumnEdit = rieLuEdit;
            gcParam.FieldName = "paramId";
            gcParam.Name = "gcParam";
            gcParam.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gcParam.OptionsColumn.AllowShowHide = false;
            gcParam.OptionsColumn.AllowSort = DefaultBoolean.False;
            gcParam.OptionsFilter.AllowFilter = false;
            // 
            // gcAdaptiveText
            // 
            gcAdaptiveText.AppearanceCell.Options.UseTextOptions = true;
            gcAdaptiveText.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(gcAdaptiveText, "gcAdaptiveText");
            gcAdaptiveText.FieldName = "text";
            gcAdaptiveText.Name = "gcAdaptiveText";
            gcAdaptiveText.OptionsColumn.AllowEdit = false;
            gcAdaptiveText.OptionsColumn.AllowFocus = false;
            gcAdaptiveText.OptionsColumn.AllowShowHide = false;
            gcAdaptiveText.OptionsColumn.AllowSort = DefaultBoolean.False;
            gcAdaptiveText.OptionsColumn.ReadOnly = true;
            gcAdaptiveText.OptionsFilter.AllowFilter = false;
            // 
            // gcButton
            // 
            gcButton.AppearanceCell.Options.UseTextOptions = true;
            gcButton.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(gcButton, "gcButton");
            gcButton.ColumnEdit = rieButton;
            gcButton.Name = "gcButton";
            gcButton.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gcButton.OptionsColumn.AllowShowHide = false;
            gcButton.OptionsColumn.AllowSort = DefaultBoolean.False;
            gcButton.OptionsColumn.FixedWidth = true;
            gcButton.OptionsFilter.AllowFilter = false;
            // 
            // rieButton
            // 
            resources.ApplyResources(rieButton, "rieButton");
            serializableAppearanceObject1.BackColor = Color.Transparent;
            serializableAppearanceObject1.Options.UseBackColor = true;
            rieButton.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("rieButton.Buttons"), resources.GetString("rieButton.Buttons1"), (int)resources.GetObject("rieButton.Buttons2"), (bool)resources.GetObject("rieButton.Buttons3"), (bool)resources.GetObject("rieButton.Buttons4"), (bool)resources.GetObject("rieButton.Buttons5"), editorButtonImageOptions1, new KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("rieButton.Buttons6"), resources.GetObject("rieButton.Buttons7"), (SuperToolTip)resources.GetObject("rieButton.Buttons8"), (ToolTipAnchor)resources.GetObject("rieButton.Buttons9"))});
            rieButton.Name = "rieButton";
            rieButton.TextEditStyle = TextEditStyles.DisableTextEditor;
            rieButton.ButtonClick += rieButton_ButtonPressed;
            // 
            // gcParamcheck
            // 
            gcParamcheck.AppearanceCell.BorderColor = Color.FromArgb(64, 64, 64);
            gcParamcheck.AppearanceCell.Options.UseBorderColor = true;
            gcParamcheck.AppearanceCell.Options.UseTextOptions = true;
            gcParamcheck.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(gcParamcheck, "gcParamcheck");
            gcParamcheck.FieldName = "adaptiveparamD";
            gcParamcheck.Name = "gcParamcheck";
            gcParamcheck.OptionsColumn.AllowEdit = false;
            gcParamcheck.OptionsColumn.AllowShowHide = false;
            gcParamcheck.OptionsColumn.AllowSort = DefaultBoolean.False;
            // 
            // gcState
            // 
            gcState.AppearanceCell.BorderColor = Color.Black;
            gcState.AppearanceCell.Options.UseBorderColor = true;
            gcState.AppearanceCell.Options.UseTextOptions = true;
            gcState.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(gcState, "gcState");
            gcState.FieldName = "adaptiveparamC";
            gcState.Name = "gcState";
            gcState.OptionsColumn.AllowEdit = false;
            gcState.OptionsColumn.AllowShowHide = false;
            gcState.OptionsColumn.AllowSort = DefaultBoolean.False;
            // 
            // gcClr
            // 
            gcClr.AppearanceCell.Options.UseTextOptions = true;
            gcClr.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(gcClr, "gcClr");
            gcClr.ColumnEdit = rieBtnClr;
            gcClr.Name = "gcClr";
            gcClr.OptionsColumn.AllowMerge = DefaultBoolean.False;
            gcClr.OptionsColumn.AllowShowHide = false;
            gcClr.OptionsColumn.AllowSize = false;
            gcClr.OptionsColumn.AllowSort = DefaultBoolean.False;
            gcClr.OptionsColumn.FixedWidth = true;
            gcClr.OptionsFilter.AllowFilter = false;
            // 
            // rieBtnClr
            // 
            resources.ApplyResources(rieBtnClr, "rieBtnClr");
            rieBtnClr.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("rieBtnClr.Buttons"))});
            rieBtnClr.Name = "rieBtnClr";
            rieBtnClr.TextEditStyle = TextEditStyles.DisableTextEditor;
            rieBtnClr.ButtonClick += rieBtnClr_ButtonClick;
            // 
            // rieEmptybtn
            // 
            resources.ApplyResources(rieEmptybtn, "rieEmptybtn");
            rieEmptybtn.Name = "rieEmptybtn";
            rieEmptybtn.TextEditStyle = TextEditStyles.DisableTextEditor;
            // 
            // mmParam
            // 
            mmParam.Name = "mmParam";
            // 
            // gleDiscr
            // 
            resources.ApplyResources(gleDiscr, "gleDiscr");
            gleDiscr.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("gleDiscr.Buttons"))});
            gleDiscr.Name = "gleDiscr";
            gleDiscr.PopupView = repositoryItemGridLookUpEdit1View;
            gleDiscr.SearchMode = GridLookUpSearchMode.AutoSearch;
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            repositoryItemGridLookUpEdit1View.Columns.AddRange(new GridColumn[] {
                gcName});
            repositoryItemGridLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            repositoryItemGridLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
            repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            repositoryItemGridLookUpEdit1View.OptionsView.ShowIndicator = false;
            repositoryItemGridLookUpEdit1View.RowStyle += View_RowStyle;
            // 
            // gcName
            // 
            gcName.AppearanceCell.Options.UseTextOptions = true;
            gcName.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(gcName, "gcName");
            gcName.FieldName = "name";
            gcName.Name = "gcName";
            gcName.OptionsColumn.AllowShowHide = false;
            gcName.OptionsColumn.AllowSort = DefaultBoolean.False;
            // 
            // gleGeneric
            // 
            resources.ApplyResources(gleGeneric, "gleGeneric");
            gleGeneric.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("gleGeneric.Buttons"))});
            gleGeneric.Name = "gleGeneric";
            gleGeneric.PopupView = gridView1;
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new GridColumn[] {
                gridColumn1});
            gridView1.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gridView1.Name = "gridView1";
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            gridColumn1.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(gridColumn1, "gridColumn1");
            gridColumn1.FieldName = "name";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.AllowShowHide = false;
            gridColumn1.OptionsColumn.AllowSort = DefaultBoolean.False;
            // 
            // gleLevel
            // 
            resources.ApplyResources(gleLevel, "gleLevel");
            gleLevel.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("gleLevel.Buttons"))});
            gleLevel.Name = "gleLevel";
            gleLevel.PopupView = repositoryItemGridLookUpEdit2View;
            // 
            // repositoryItemGridLookUpEdit2View
            // 
            repositoryItemGridLookUpEdit2View.Columns.AddRange(new GridColumn[] {
                gcLevelName});
            repositoryItemGridLookUpEdit2View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            repositoryItemGridLookUpEdit2View.Name = "repositoryItemGridLookUpEdit2View";
            repositoryItemGridLookUpEdit2View.OptionsSelection.EnableAppearanceFocusedCell = false;
            repositoryItemGridLookUpEdit2View.OptionsView.ShowGroupPanel = false;
            // 
            // gcLevelName
            // 
            gcLevelName.AppearanceCell.Options.UseTextOptions = true;
            gcLevelName.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
            resources.ApplyResources(gcLevelName, "g");
            gcLevelName.FieldName = "name";
            gcLevelName.Name = "g";
            gcLevelName.OptionsColumn.AllowShowHide = false;
            gcLevelName.OptionsColumn.AllowSort = DefaultBoolean.False;
            // 
            // tablePanel1
            // 
            resources.ApplyResources(tablePanel1, "tablePanel1");
            tablePanel2.SetColumn(tablePanel1, 0);
            tablePanel1.Columns.AddRange(new TablePanelColumn[] {
                new TablePanelColumn(TablePanelEntityStyle.Relative, 50F),
                new TablePanelColumn(TablePanelEntityStyle.Absolute, 55F)});
            tablePanel1.Controls.Add(clrButton);
            tablePanel1.Controls.Add(svgImageBox1);
            tablePanel1.Controls.Add(labelControl1);
            tablePanel1.Name = "tablePanel1";
            tablePanel2.SetRow(tablePanel1, 0);
            tablePanel1.Rows.AddRange(new TablePanelRow[] {
                new TablePanelRow(TablePanelEntityStyle.Absolute, 26F),
                new TablePanelRow(TablePanelEntityStyle.Absolute, 26F)});
            // 
            // tablePanel2
            // 
            tablePanel2.Columns.AddRange(new TablePanelColumn[] {
                new TablePanelColumn(TablePanelEntityStyle.Absolute, 5F)});
            tablePanel2.Controls.Add(roundPanel1);
            tablePanel2.Controls.Add(tablePanel1);
            resources.ApplyResources(tablePanel2, "tablePanel2");
            tablePanel2.Name = "tablePanel2";
            tablePanel2.Rows.AddRange(new TablePanelRow[] {
                new TablePanelRow(TablePanelEntityStyle.Absolute, 72F),
                new TablePanelRow(TablePanelEntityStyle.Relative, 26F)});
            // 
            // AgstAdaptiveSettings
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tablePanel2);
            Name = "AgstAdaptiveSettings";
            Load += AgstAdaptiveSettings_Load_1;
            ((ISupportInitialize)svgImageBox1).EndInit();
            roundPanel1.ResumeLayout(false);
            ((ISupportInitialize)gcAdaptive).EndInit();
            ((ISupportInitialize)gvAdaptive).EndInit();
            ((ISupportInitialize)rieLuEdit).EndInit();
            ((ISupportInitialize)rieTextEdit).EndInit();
            ((ISupportInitialize)rieButton).EndInit();
            ((ISupportInitialize)rieBtnClr).EndInit();
            ((ISupportInitialize)rieEmptybtn).EndInit();
            ((ISupportInitialize)mmParam).EndInit();
            ((ISupportInitialize)gleDiscr).EndInit();
            ((ISupportInitialize)repositoryItemGridLookUpEdit1View).EndInit();
            ((ISupportInitialize)gleGeneric).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)gleLevel).EndInit();
            ((ISupportInitialize)repositoryItemGridLookUpEdit2View).EndInit();
            ((ISupportInitialize)tablePanel1).EndInit();
            tablePanel1.ResumeLayout(false);
            tablePanel1.PerformLayout();
            ((ISupportInitialize)tablePanel2).EndInit();
            tablePanel2.ResumeLayout(false);
            tablePanel2.PerformLayout();
            ResumeLayout(false);
        }
    }
}
