/*
 * Shows and edits the device's table of CAN level parameters as one settings tab. The constructor
 * builds the lookup list of parameter ids. It adds ids from the module config and names them from
 * device replies. The Load handler binds the grid to config.levelParams and sets the CAN bus
 * choices. Buttons fill rows with J1939 or OBD2 defaults, clear rows or move configured rows up.
 * Most changes call config.NotifyConfigChanged and then refresh the grid. The IModuleControl
 * members get read, status and write commands from config and pass device replies back to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using DevExpress.Skins;
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using DryIoc;

using GSMConf.BaseControls;
using GSMConf.Configs;
using GSMConf.Configs.AGST;
using GSMConf.CustomControl;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Configs;
using GSMConf.Domain.Device;

using LookUpEditWithHints;

using Microsoft.Extensions.Logging;

namespace GSMConf.Controls.AGSTControls
{
    [ControlId("agst-can_level_params")]
    public partial class AgstCanLevelsSettings : BaseControl, IModuleControl {
        /// <summary>
        /// Held for svgImageBox1_Click, which resets the main form through it.
        /// </summary>
        private readonly InvokeContainer invoker;
        /// <summary>
        /// Module description from GetModuleConfig. It may be null, so the constructor and the Load
        /// handler check it before reading confParams or version.
        /// </summary>
        private readonly ConfigModule    moduleConfig;
        private readonly ILogger<AgstCanLevelsSettings> logger;
        /// <summary>
        /// Holds the rows (levelParams), the supported ids and the lookup list (ListParam). Every
        /// handler edits this object and then refreshes the grid.
        /// </summary>
        protected   AgstCanLevelConf config { get; set; }
        /// <summary>
        /// Gives the CAN bus list and GetMaxCan. The bus count sets the CAN bus choices and the
        /// count passed to clear and default-setting calls.
        /// </summary>
        protected AgstCanConfig      canConf { get; set; }

        /// <summary>
        /// Exposes the level config under its base type for code that handles all module controls
        /// alike.
        /// </summary>
        public BaseConfig MainConfig { get { return config; } }
        /// <summary>
        /// Fixed at 1 in the constructor.
        /// </summary>
        public int        version { get; }

        /// <summary>
        /// Tree entry for this tab. Its id comes from the ControlId attribute, or from the type
        /// name if the attribute is absent.
        /// </summary>
        public ModuleTreeItem treeNode { get; }

        /// <summary>
        /// Resolved with its dependencies through DryIoc; see RegisterInterfaces.
        /// InitializeComponent must run before InitDelColumn and the tooltip setup, because those
        /// use the designer-built grid.
        /// </summary>
        public AgstCanLevelsSettings(IAGDevice agDevice, ILogger<AgstCanLevelsSettings> baseLogger, AgstCanLevelConf config,
                                     AgstCanConfig canConf, InvokeContainer invoker, AppConfig appConfig)
            : base(agDevice, baseLogger, appConfig) {
            version = 1;
            InitializeComponent();
            gcCanLevels.InitDelColumn();
            logger = baseLogger;

            this.config  = config;
            this.canConf = canConf;

            // Read by reflection, so a subclass without the attribute falls back to its type name
            // as the tree id.
            ControlIdAttribute? controlId = GetType().GetCustomAttribute<ControlIdAttribute>();
            moduleConfig = GetModuleConfig();

            treeNode = new ModuleTreeItem {
                caption = ResourceTextUI.AgstCanLevelsSettings_Tab,
                id      = controlId != null ? controlId.id : GetType().Name,
                control = this
            };
            gcCanLevels.ToolTipController = new ToolTipControllerCustom();
            this.invoker                  = invoker;

            List<int> addParams = new List<int>();

            // Only when the module lists extra level ids does fillSuppIds run. It gets
            // config.supportedParams and addParams by ref, and the ids in addParams are later
            // named from the device.
            if (moduleConfig != null && moduleConfig.confParams.ContainsKey(HardModuleParamType.cmdSuppLevelParamsList))
            {
                HardModule.fillSuppIds(moduleConfig.confParams[HardModuleParamType.cmdSuppLevelParamsList],
                                       config.supportedParams,
                                       i => (LevelParamID)i, ref addParams);
            }

            // One lookup entry per supported id, in set order. Example: id 5 is shown as "5 - "
            // plus the enum description, and its tooltip is formatted from the same two values.
            config.ListParam = new LueDataType<int>[config.supportedParams.Count];
            int j = 0;
            foreach (LevelParamID v in config.supportedParams)
            {
                config.ListParam[j] = new LueDataType<int>((int)v,
                                                           $"{(int)v} - {v.GetDescription()}",
                                                           string.Format(
                                                                         ResourceTextUI
                                                                            .AgstCanLevelsSettings_AgstCanLevelsSettings_ToolTip,
                                                                         (int)v,
                                                                         v.GetDescription()));
                j++;
            }

            // Not awaited, so the constructor returns before the device answers. The ids in
            // addParams join the lookup later, one by one.
            FillParams(addParams);

            // Its returned array is not stored.
            GenerateDataForLookUp(config.supportedParams);

            gcCanLevels.OnIsNeedClrEditor += isNeedClrEditorForRow;
            gcCanLevels.OnClrBtnClick     += clrBtnClick;
        }

        private LueDataType<int>[] GenerateDataForLookUp<T>(HashSet<T> values) where T : Enum
        {
            List<LueDataType<int>> listActivate = new List<LueDataType<int>>();

            values.ForEach((v) => {
                                   EnumHelper.GetValue(v);
                               });

            return listActivate.ToArray();
        }


        /// <summary>
        /// Asks the device for each id in turn with GLEVELVALUE&lt;id&gt;=1, a 2-second timeout in
        /// the call and a fresh ChatContext. A null command or a non-ok status skips that id with
        /// no entry.
        /// </summary>
        private async void FillParams(List<int> addParams) {
            foreach (int param in addParams)
            {
                CommandEntry? command = await agDevice.chat.ProcessCommandBlocked($"GLEVELVALUE{param}=1", 2,
                                                                                  new ChatContext(), false);
                if (command != null)
                {
                    if (command?.reply?.reply != null && command != null
                     && command?.reply?.status == CommandResult.ok)
                    {
                        // The label is the text after the last colon of the reply. Example: for id
                        // 7 and reply "a:b:c", the entry reads "7 - c". A reply with no colon is
                        // used whole.
                        LueDataType<int>[] searchAdd = new[]
                                                     {
                                                         new LueDataType<int>(param,
                                                                              $"{param} - "
                                                            + command.reply.reply.Split(':').LastOrDefault()),
                                                     };
                        // ListParam is replaced, not edited in place, so the lookup is given the
                        // new array again.
                        config.ListParam =
                            config.ListParam.Concat(searchAdd).ToArray();
                        rieParamsHints.DataSource = config.ListParam;
                    }
                }
            }
        }

        /// <summary>
        /// Обработчик кнопки очиски строки в чекбоксе
        /// </summary>
        private void clrBtnClick(object sender, ButtonPressedEventArgs e)
        {
            // Uses the data-source index, not the row handle, so the right config row is cleared
            // even if the view order differs.
            int focusedRow = gvLevels.GetFocusedDataSourceRowIndex();
            config.ClrRow(focusedRow, canConf.GetMaxCan());
        }

        /// <summary>
        /// Проверка можно ли очищать строку
        /// </summary>
        private bool isNeedClrEditorForRow(object sender, CustomRowCellEditEventArgs e)
        {
            // Every row shows the clear button.
            return true;
        }

        /// <summary>
        /// Binding happens here, not in the constructor. This is when the grid first gets
        /// config.levelParams.
        /// </summary>
        private void AgstCanLevelsSettings_Load(object sender, EventArgs e) {
            gcCanLevels.DataSource = config.levelParams;
            gcCanLevels.RefreshDataSource();
            // поддержка копирования и вставки
            gvLevels.Initialize(new GridViewCellClipboardOptions {
                AfterPaste = (view) => {
                                 // A paste writes directly into the bound rows, so the config is
                                 // told it changed and the grid is redrawn.
                                 config.NotifyConfigChanged();
                                 gcCanLevels.RefreshDataSource();
                             }
            });
            // связывание списка данных с компонентами
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieParamsHints, config.ListParam, null,
                                                                        EditValueChanged);
            // Picks the J1939 and OBD2 button editors per row; see GvLevelsOnCustomRowCellEdit.
            gvLevels.CustomRowCellEdit += GvLevelsOnCustomRowCellEdit;

            if (canConf.CANBuses != null)
            {
                // With two buses there are three choices (1, 2, 3); otherwise only choice 1.
                // DropDownRows then equals that choice count and is later passed as the count to
                // SetJ1939Conf and SetObd2Settings. If CANBuses is null, the designer value of 3
                // stays.
                if (canConf.CANBuses.Count == 2)
                {
                    rieCanBusHint.DataSource = new[]
                                               {
                                                   new LueDataType<int>(1, ResourceTextUI.AgstCanDiscrSettings_TypeCan1,
                                                                        ResourceTextUI
                                                                           .AgstCanDiscrSettings_TypeToolTipCan1),
                                                   new LueDataType<int>(2, ResourceTextUI.AgstCanDiscrSettings_TypeCan2,
                                                                        ResourceTextUI
                                                                           .AgstCanDiscrSettings_TypeToolTipCan2),
                                                   new LueDataType<int>(3,
                                                                        ResourceTextUI.AgstCanDiscrSettings_TypeCan3,
                                                                        ResourceTextUI
                                                                           .AgstCanDiscrSettings_TypeToolTipCan3),
                                               };
                    rieCanBusHint.DropDownRows = 3;
                }
                else
                {
                    rieCanBusHint.DataSource = new[]
                                               {
                                                   new LueDataType<int>(1, ResourceTextUI.AgstCanDiscrSettings_TypeCan1,
                                                                        ResourceTextUI
                                                                           .AgstCanDiscrSettings_TypeToolTipCan1),
                                               };
                    rieCanBusHint.DropDownRows = 1;
                }
            }

            // Modules below version 2 hide the tire-pressure setting row. A null module config
            // leaves it visible.
            if (moduleConfig != null && moduleConfig.version < 2)
            {
                tpSetting.SetRowVisible(chePressure, false);
                tpParameters.SetRowVisible(tpSetting, false);
            }
        }

        /// <summary>
        /// Функция перерисовки, для правильного сопоставления айдишников в движок
        /// </summary>
        private void gvLevels_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e) {
            // The number column shows the visible position (handle 0 shows "1"). It writes that
            // text back into the row's nmb only when it differs, so nmb follows the on-screen
            // order.
            if (e.Column == gcNmb) {
                e.DisplayText = (e.RowHandle + 1).ToString();
                if (config.levelParams[gvLevels.GetDataSourceRowIndex(e.RowHandle)].nmb != e.DisplayText) {
                    config.levelParams[gvLevels.GetDataSourceRowIndex(e.RowHandle)].nmb = e.DisplayText;
                }
            }
            else if (e.Column == gcValue) {
                // Invalid values are drawn in the warning color. Valid ones use the skin's
                // WindowText color, so the color resets when a row turns valid again.
                int index = gvLevels.GetDataSourceRowIndex(e.RowHandle);
                if (!config.levelParams[index].isValid)
                {
                    e.Appearance.ForeColor  = dd.Instance.Warning;
                }
                else
                {
                    e.Appearance.ForeColor  = CommonSkins.GetSkin(LookAndFeel).Colors["WindowText"];
                }
            }
        }

        /// <summary>
        /// Обработчик клика по тултипам выбора параметра
        /// </summary>
        private string? rieParamsHints_BeforeShowingTooltip(object sender, BeforeShowHintEventArgs e) {
            // Returns null for every parameter item.
            _ = (LueDataType<int>)e.Item;
            return null;
        }

        /// <summary>
        /// Обработчик клика по тултипам выбора номера CAN сети
        /// </summary>
        private string? rieCanBusHint_BeforeShowingTooltip(object sender, BeforeShowHintEventArgs e) {
            // CAN bus items use the tooltip text they were built with in the Load handler.
            var data = (LueDataType<int>)e.Item;
            return data.tool_tip;
        }

        /// <summary>
        /// Установка параметров по умолчанию в зависимости от выбранного параметра
        /// </summary>
        public void SetJ1939_Click(object sender, EventArgs e) {
            // i is the next target row. Ids 0 to 10000 are scanned in ascending order, and ids 133
            // to 138 are skipped. Each id that is defined, supported and passes CheckJ1939Conf
            // fills the next row. Example: qualifying ids 3, 9 and 40 go into rows 0, 1 and 2.
            // Rows after the last filled one keep their values.
            int i = 0;
            for (int j = 0; j <= 10000; j++)
            {
                if (Enum.IsDefined(typeof(LevelParamID), j))
                {
                    if (j < 133 || j > 138)
                    {
                        if (config.supportedParams.TryGetValue((LevelParamID)j, out LevelParamID param))
                        {
                            // When more ids qualify than there are rows, a warning with the row
                            // count is logged and the scan stops.
                            if (i >= config.levelParams.Count)
                            {
                                logger.LogWarning(ResourceTextUI.AgstCanLevelsSettings_SetJ1939_Click_SetParameters,
                                                  config.levelParams.Count);
                                break;
                            }
                            else if (AgstCanLevelParam.CheckJ1939Conf(param))
                            {
                                config.levelParams[i].paramId = j;
                                config.levelParams[i].SetJ1939Conf(rieCanBusHint.DropDownRows);
                                i++;
                            }
                        }
                    }
                }
            }

            config.NotifyConfigChanged();
            gcCanLevels.RefreshDataSource();
        }

        /// <summary>
        /// Обработчик нажатия кнопки подсказки парсинга
        /// </summary>
        private void rieButtonParamParser_Click(object sender, EventArgs e)
        {
            // Always shows the parser hint of the first row.
            gcCanLevels.ToolTipController.ShowHint(config.levelParams[0].parcerConf.Hint);
        }

        /// <summary>
        /// Обработчик нажатия кнопки конфигурирования парсера
        /// </summary>
        private void rieButtonParamParser_EditValueChanging(object sender, ChangingEventArgs e)
        {
            rieButtonParamParser_Click(sender, e);
        }

        /// <summary>
        /// Обработчик нажатия в ячейке конфигурирования марсера
        /// </summary>
        private void rieButtonParamParser_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Ids outside the enum get an empty name in the form title.
            AgstCanLevelParam? focusedRow = gvLevels.GetFocusedRow() as AgstCanLevelParam;
            var nameParam =  Enum.IsDefined(typeof(LevelParamID), focusedRow.paramId)
                            ? ((LevelParamID) focusedRow.paramId).GetDescription()
                            : "";
            AgstPropertyGridForm formProperty = new AgstPropertyGridForm(canConf, appConfig
                                                                       , string.Format(ResourceTextUI
                                                                                         .AgstCanLevelsSettings_rieButtonParamParser_ButtonClick_PropertyFormTitle,
                                                                                       nameParam),
                                                                         logger,
                                                                         focusedRow.parcerConf, focusedRow.idConf,
                                                                         agDevice, focusedRow.canBusMask,
                                                                         GetModuleConfig().version);

            // Edit returns true when the parser settings were changed. Focus moves to a button
            // outside the grid after the change.
            if (formProperty.Edit(focusedRow.parcerConf))
            {
                // необходимо в случае изменения записать в конфиг
                config.NotifyConfigChanged();
                SetJ1939.Focus();
            }

            // Closed in both cases, after Edit returns.
            formProperty.Close();

        }

        /// <summary>
        /// Opens the CAN id editor for the focused row. Nothing happens if no row is focused.
        /// </summary>
        private void rieButtonIdKey_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            AgstCanLevelParam? focusedRow = gvLevels.GetFocusedRow() as AgstCanLevelParam;
            if (focusedRow != null)
            {
                var nameParam =  Enum.IsDefined(typeof(LevelParamID), focusedRow.paramId)
                                ? ((LevelParamID) focusedRow.paramId).GetDescription()
                                : "";
                // The row's bus mask is checked against the current bus count before the form gets
                // it, and the checked value is kept in the row.
                focusedRow.canBusMask =
                    AgstCanLevelParam.CheckCanMask(focusedRow.canBusMask, canConf.CANBuses.Count);
                AgstCanIdForm form = new AgstCanIdForm(appConfig, agDevice, focusedRow.canBusMask, baseLogger);
                form.Text = string.Format(ResourceTextUI.AgstCanLevelsSettings_rieButtonIdKey_ButtonClick_CanIdFormTitle,
                                          nameParam);

                if (form.Edit(focusedRow.idConf))
                {
                    // необходимо в случае изменения записать в конфиг
                    config.NotifyConfigChanged();
                    SetJ1939.Focus();
                }

                form.Close();
            }
        }

        /// <summary>
        /// Обработчик кнопки очистки всех параметров
        /// </summary>
        private void CanClrButton_Click(object sender, EventArgs e)
        {
            // Clears every row using the highest CAN number, then notifies and redraws. Focus
            // stays on the button.
            config.ClearAllRows(canConf.GetMaxCan());
            config.NotifyConfigChanged();
            gcCanLevels.RefreshDataSource();
            ClrButton.Focus();
        }

        /// <summary>
        /// Hiding the tab calls RestartUpdateControlStatus; showing it goes through
        /// BeforeControlShow.
        /// </summary>
        private void AgstCanLevelsSettings_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
            {
                RestartUpdateControlStatus();
            }
        }

        /// <summary>
        /// Удаление строки по нажатию клавиши DEL
        /// </summary>
        private void gvLevels_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete clears the focused row's settings the same way as the row's clear button; the
            // row itself stays.
            if (e.KeyCode == Keys.Delete)
            {
                int focusedRow = gvLevels.GetFocusedDataSourceRowIndex();
                config.ClrRow(focusedRow, canConf.GetMaxCan());
            }
        }

        #region IModuleControl

        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
        {
            // The last argument is true only when the read is from device memory.
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice,
                                             readFromDevType == DeviceReadType.Memory);
        }

        public void ConfigReaded(IEnumerable<CommandEntry> commands)
        {
            // PostEditor commits any edit in progress so the parsed replies do not get overwritten
            // by it afterwards.
            gvLevels.PostEditor();
            SetJ1939.Focus();
            config.ParseCommandReplies(commands);
            config.NotifyConfigChanged();
            gcCanLevels.RefreshDataSource();
            UpdateData();
        }

        /// <summary>
        /// Bindings are cleared first so repeated reads do not add a second binding on EditValue.
        /// OnPropertyChanged writes each click straight into config.IsRecTirePressure.
        /// </summary>
        private void UpdateData()
        {
            chePressure.DataBindings.Clear();
            chePressure.DataBindings.DefaultDataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            chePressure.DataBindings.Add("EditValue", config, "IsRecTirePressure");
        }

        /// <summary>
        /// Commits the open cell edit and lets each row fix its own values. Every fix message is
        /// logged as a warning with the 1-based row number and the "id - description" label (empty
        /// for ids outside the enum). Returns true in every case.
        /// </summary>
        public bool BeforeWriteConfig()
        {
            bool res = true;
            gvLevels.PostEditor();
            for (int i = 0; i < config.levelParams.Count; i++) {
                var p = config.levelParams[i];
                string s = "";
                if (Enum.IsDefined(typeof(LevelParamID), p.paramId))
                {
                    s = $"{p.paramId} - {((LevelParamID)p.paramId).GetDescription()}";
                }

                var fix = p.idConf.CheckValuesAndFix();
                // The parser is checked only for rows whose CAN id type is not OFF_TYPE.
                if (p.idConf.idType != CANidType.OFF_TYPE)
                {
                    fix.AddRange(p.parcerConf.CheckValuesAndFix());
                }

                foreach (var str in fix) {
                    logger.LogWarning(string.Format(
                                        ResourceTextUI.AgstCanLevelsSettings_BeforeWriteConfig_Parameter,
                                        i + 1, s, str));
                }

            }

            return res;
        }

        public void BeforeControlShow()
        {
            StartUpdateControlStatus();
        }

        /// <summary>
        /// Command building is left to config; the module config and the profile flag pass through
        /// unchanged.
        /// </summary>
        public IEnumerable<CommandEntry> GetFullConfig(bool isProfile)
        {
            return config.GetFullCommandsToWrite(GetModuleConfig(), isProfile);
        }

        public IEnumerable<CommandEntry> GetDifferentConfig()
        {
            // This control only supports full writes through GetFullConfig.
            throw new NotSupportedException();
        }

        public static void RegisterInterfaces(Container dc)
        {
            // Scoped reuse gives one AgstCanLevelConf per DryIoc scope.
            dc.Register<AgstCanLevelConf>(Reuse.Scoped);
        }

        /// <summary>
        /// Same read list as GetReadCommands, but with an extra true flag. StatusConfigReaded
        /// parses the replies with the matching flag.
        /// </summary>
        public override IEnumerable<CommandEntry> GetStatusCommands()
        {
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice,
                                             agDevice.DeviceReadType.Type == DeviceReadType.Memory,
                                             true);
        }

        public override void StatusConfigReaded(IEnumerable<CommandEntry> commands)
        {
            config.ParseCommandReplies(commands, true);
            config.NotifyConfigChanged();
            gcCanLevels.RefreshDataSource();
        }

        #endregion

        public void CloseControl()
        {
            gvLevels.Close();

        }

        /// <summary>
        /// Обработчик нажатия кнопки возврат параметров по умлочанию
        /// </summary>
        private void svgImageBox1_Click(object sender, EventArgs e)
        {
            // Resets through the main form held by the invoker.
            invoker.mainForm.Reset();
        }

        /// <summary>
        /// Обработчик нажатия кнопки "Запись параметров OBD2"
        /// </summary>
        public void btnObd2_Click(object sender, EventArgs e)
        {
            // All rows are cleared before the OBD2 defaults are written, so rows beyond the OBD2
            // set end up empty.
            config.ClearAllRows(canConf.GetMaxCan());
            config.SetObd2Settings(canConf.GetMaxCan());
            gcCanLevels.RefreshDataSource();
        }

        private void sbRaiseConfiguredRow_Click(object sender, EventArgs e)
        {
            RaiseConfiguredRow();
            config.NotifyConfigChanged();
            gcCanLevels.RefreshDataSource();
        }

        /// <summary>
        /// Moves rows with a non-zero paramId to the top and keeps their order; empty rows (paramId
        /// 0) follow. Example: ids [0, 5, 0, 7] become [5, 7, 0, 0]. Both lists are copies taken
        /// with ToList before any write, so overwriting levelParams in place loses no row, and the
        /// row count stays the same.
        /// </summary>
        private void RaiseConfiguredRow()
        {
            var sectionWithClearRows = config.levelParams.Where(x => x.paramId == 0).ToList();
            var sectionWithoutClearRows = config.levelParams.Where(x => x.paramId != 0).ToList();
            
            for (var i = 0; i < sectionWithoutClearRows.Count; i++)
            {
                config.levelParams[i] = sectionWithoutClearRows[i];
            }
            
            for (var i = 0; i < sectionWithClearRows.Count; i++)
            {
                var offset = sectionWithoutClearRows.Count + i;
                config.levelParams[offset] = sectionWithClearRows[i];
            }
        }

        /// <summary>
        /// Обработчик изменения значения в ячейке 
        /// </summary>
        private void EditValueChanged(object sender, EventArgs e)
        {
            // Commits the new value at once and redraws the row, so the J1939 and OBD2 buttons
            // match the new parameter without leaving the cell.
            gvLevels.PostEditor();
            gvLevels.RefreshRow(gvLevels.FocusedRowHandle);
        }

        private void GvLevelsOnCustomRowCellEdit(object? sender, CustomRowCellEditEventArgs e)
        {
            // Only the two apply columns get a per-row editor; other columns keep their designer
            // editors.
            if (e.Column == gcApplyJ1939)
            {
                ChangeApplyJ1939(e);
            }

            if (e.Column == gcApplyOdb2)
            {
                ChangeApplyOdb2(e);
            }
        }

        private void ChangeApplyJ1939(CustomRowCellEditEventArgs rowCell)
        {
            // A handle with no data row, such as -1 or one past the end, keeps the default editor.
            var dataValue = gvLevels.GetDataSourceRowIndex(rowCell.RowHandle);
            if (dataValue < 0 || dataValue >= config.levelParams.Count)
            {
                return;
            }

            var support = false;
            var paramValue = config.levelParams[dataValue];
            // The J1939 button is active only for a defined, supported id that passes
            // CheckJ1939Conf. Any other id, including 0, gets the disabled button.
            if (Enum.IsDefined(typeof(LevelParamID), paramValue.paramId))
            {
                if (config.supportedParams.TryGetValue((LevelParamID) paramValue.paramId, out var valName))
                {
                    support = AgstCanLevelParam.CheckJ1939Conf(valName);
                }
            }

            rowCell.RepositoryItem = support ? ribeJ1939 : ribeApplyDisable;
        }

        private void ChangeApplyOdb2(CustomRowCellEditEventArgs rowCell)
        {
            var dataValue = gvLevels.GetDataSourceRowIndex(rowCell.RowHandle);
            if (dataValue < 0 || dataValue >= config.levelParams.Count)
            {
                return;
            }

            var support = false;
            var paramValue = config.levelParams[dataValue];
            if (Enum.IsDefined(typeof(LevelParamID), paramValue.paramId))
            {
                // The OBD2 button is active only for a supported id that is a key in ObdParams.
                support = config.supportedParams.TryGetValue((LevelParamID) paramValue.paramId, out var valName)
                          && AgstCanLevelConf.ObdParams.ContainsKey(valName);
            }

            rowCell.RepositoryItem = support ? ribeODB2 : ribeApplyDisable;
        }

        private void ribeJ1939_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var dataValue = gvLevels.GetFocusedDataSourceRowIndex();
            // Applies J1939 defaults to the focused row only, using the CAN choice count from the
            // Load handler.
            config.levelParams[dataValue].SetJ1939Conf(rieCanBusHint.DropDownRows);
            config.NotifyConfigChanged();
            gcCanLevels.RefreshDataSource();
        }

        private void ribeODB2_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var tableRow = gvLevels.GetFocusedDataSourceRowIndex();
            // A focused index outside the list leaves the config unchanged.
            if (tableRow < 0 || tableRow >= config.levelParams.Count)
            {
                return;
            }

            var curValue = config.levelParams[tableRow];
            // Applies OBD2 defaults for this row's own parameter id.
            config.SetObd2Settings(tableRow, (LevelParamID) curValue.paramId, rieCanBusHint.DropDownRows);
            config.NotifyConfigChanged();
            gcCanLevels.RefreshDataSource();
        }
    }
}
