/*
 * Shows the generic CAN parameter list of `config.genericParams` in an editable grid and connects
 * it to device read and write commands. The constructor wires the grid's clear-button events and
 * the ID input mask. Load then binds the list and picks the CAN bus options from `canConf`. Edits
 * made in the grid or in the `AgstCanIdForm` and `AgstPropertyGridForm` dialogs change the row
 * objects in place, and each change ends with `config.NotifyConfigChanged()`, usually followed by
 * `RefreshDataSource()`. Replies from the device come back through `ConfigReaded` and
 * `StatusConfigReaded`, and `BeforeWriteConfig` normalizes every row before `GetFullConfig` builds
 * the write commands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using GSMConf.Domain;
using Microsoft.Extensions.Logging;
using System.Drawing.Drawing2D;
using GSMConf.Configs.AGST;
using GSMConf.Configs;
using GSMConf.CustomControl;
using GSMConf.FormHelper;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using GSMConf.Controls.AuxiliaryUserControl.ControlExtention;
using GSMConf.Domain.Device;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using LookUpEditWithHints;
using DevExpress.XtraEditors.Repository;

namespace GSMConf.Controls.AGSTControls
{
    [ControlIdAttribute("agst-can_generic_params")]
    public partial class AgstCanGenericSettings : BaseControl, GSMConf.BaseControls.IModuleControl
    {
        /// <summary>
        /// Used only by the restart image click, to reach the main form's `Reset`.
        /// </summary>
        private readonly InvokeContainer invoker;
        private readonly ILogger<AgstCanGenericSettings> logger;

        /// <summary>
        /// `InitializeComponent` has to run first, because every later step here uses controls that
        /// it creates: the grid, `rieType`, `rieIdEdit` and `lblMessage`.
        /// </summary>
        public AgstCanGenericSettings(GSMConf.Devices.IAGDevice agDevice, ILogger<AgstCanGenericSettings> baseLogger,
            AgstCanGenericConf config, AgstCanConfig canConf, InvokeContainer invoker, AppConfig appConfig)
             : base(agDevice, baseLogger, appConfig)
        {
            InitializeComponent();

            gcCanGeneric.InitDelColumn();

            logger = baseLogger;

            this.config = config;
            this.canConf = canConf;
            this.invoker = invoker;

            // The tree node id comes from the class's `ControlIdAttribute`, here
            // "agst-can_generic_params". If the attribute is absent, the type name is used
            // instead.
            ControlIdAttribute ctrIdAtr = this.GetType().GetCustomAttribute<ControlIdAttribute>();
            string id = ctrIdAtr != null ? ctrIdAtr.id : this.GetType().Name;
            treeNode = new ModuleTreeItem()
            {
                caption = ResourceTextUI.AgstCanGenericSettings_Tab,
                id = id,
                control = this
            };

            // This tooltip controller belongs to the grid, and the parser button handlers show
            // their hints through it.
            gcCanGeneric.ToolTipController = new ToolTipControllerCustom();

            // The type column lists every `CanGenericParamTypes` value, with no empty entry, so a
            // row cannot be set to "no type" from the drop-down.
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp<CanGenericParamTypes>(ref rieType,
                EnumHelper.GetLueDataList<CanGenericParamTypes, CanGenericParamTypes>().ToArray(),
                initItemEmpty: false);

            // `isNeedClrEditorForRow` always returns true, so every row gets the clear editor. A
            // click on it resets the focused row through `ClrRow`.
            gcCanGeneric.OnIsNeedClrEditor += this.isNeedClrEditorForRow;
            gcCanGeneric.OnClrBtnClick += this.clrBtnClick;

            // The mask accepts decimal integers from 0 to 65534 with no leading zeros. For
            // example, "65534" matches the `6553[0-4]` branch, while "65535" and "007" match no
            // branch.
            rieIdEdit.AddMask("(0|[1-9][0-9]{0,3}|[1-5][0-9]{4}|6[0-4][0-9]{3}|65[0-4][0-9]{2}|655[0-2][0-9]|6553[0-4])");

            baseToolTipController.AddClientControl(lblMessage);
        }

        public int version { get; } = 1;

        public BaseConfig MainConfig
        {
            get { return config; }
        }

        public ModuleTreeItem treeNode { get; }

        protected AgstCanGenericConf config { get; set; }
        protected AgstCanConfig canConf { get; set; }

        /// <summary>
        /// `index` is a data-source index into `genericParams`, not a grid row handle. The row
        /// becomes a level parameter, and its id, both parser configs and custom fields return to
        /// their defaults. Its `id` is then the index as text (index 3 gives "3"), and its bus mask
        /// is `canConf.GetMaxCan()`. Notifying before refreshing makes the grid redraw from the
        /// reset object. Moving focus to `CanClrButton` takes it off the grid.
        /// </summary>
        public void ClrRow(int index)
        {
            config.genericParams[index].type = CanGenericParamTypes.GENERIC_CAN_TYPE_LEVEL;
            config.genericParams[index].idConf.SetDefVals();
            config.genericParams[index].parcerDiscrConf.SetDefVals();
            config.genericParams[index].parcerLevelConf.SetDefVals();
            config.genericParams[index].CustomSetDefault();

            config.genericParams[index].id = string.Format("{0}", index);
            config.genericParams[index].canBusMask = canConf.GetMaxCan();

            config.NotifyConfigChanged();
            gcCanGeneric.RefreshDataSource();

            CanClrButton.Focus();
        }

        /// <summary>
        /// The focused row is converted to its data-source index, so this still resets the right
        /// item when the view is sorted by number.
        /// </summary>
        private void clrBtnClick(object sender, ButtonPressedEventArgs e)
        {
            int index = gvGeneric.GetFocusedDataSourceRowIndex();

            ClrRow(index);
        }

        private bool isNeedClrEditorForRow(object sender, CustomRowCellEditEventArgs e)
        {
            return true;
        }

        /// <summary>
        /// The data source is bound here rather than in the constructor. A clipboard paste changes
        /// row objects directly, so it needs the same notify-and-refresh step as the other edits.
        /// </summary>
        private void AgstCanGenericSettings_Load(object sender, EventArgs e)
        {
            gcCanGeneric.DataSource = config.genericParams;
            gcCanGeneric.RefreshDataSource();
            gvGeneric.Initialize(new GridViewCellClipboardOptions()
            {
                AfterPaste = (GridViewCustom view) =>
                {
                    config.NotifyConfigChanged();
                    gcCanGeneric.RefreshDataSource();
                },
            });

            // Bus choices 1, 2 and 3 appear only when exactly two CAN buses are configured. Any
            // other count, including a null `CANBuses`, offers only choice 1.
            if (canConf.CANBuses?.Count == 2)
            {
                rieCanBusHint.DataSource = new LueDataType<int>[]
                {
                    new LueDataType<int>(1, ResourceTextUI.AgstCanDiscrSettings_TypeCan1,
                        ResourceTextUI.AgstCanDiscrSettings_TypeToolTipCan1, true),
                    new LueDataType<int>(2, ResourceTextUI.AgstCanDiscrSettings_TypeCan2,
                        ResourceTextUI.AgstCanDiscrSettings_TypeToolTipCan2, true ),
                    new LueDataType<int>(3, ResourceTextUI.AgstCanDiscrSettings_TypeCan3,
                        ResourceTextUI.AgstCanDiscrSettings_TypeToolTipCan3, true ),
                };
                rieCanBusHint.DropDownRows = 3;
            }
            else
            {
                rieCanBusHint.DataSource = new LueDataType<int>[]
                {
                    new LueDataType<int>(1, ResourceTextUI.AgstCanDiscrSettings_TypeCan1,
                        ResourceTextUI.AgstCanDiscrSettings_TypeToolTipCan1, true),
                };
                rieCanBusHint.DropDownRows = 1;
            }
            // The id column is hidden when the module config version is below 1.
            if (GetModuleConfig().version < 1)
            {
                gcId.Visible = false;
            }

            if(Session.ApplicationParameter.TypeConfigurator == TypeConf.Simply)
            {
                lblMessage.ToolTip = "";
            }

            // The row with the generic record mode checkbox is hidden for module versions below 2.
            if (config.ConfigModule.version < 2)
            {
                tpParamertB.SetRowVisible(tpParameters, false);
            }
        }

        
        /// <summary>
        /// The cast works because Load fills this lookup only with `LueDataType&lt;int&gt;` items.
        /// </summary>
        private string rieCanBusHint_BeforeShowingTooltip(object sender, BeforeShowHintEventArgs e)
        {
            return ((LueDataType<int>)e.Item).tool_tip;
        }

        /// <summary>
        /// The dialog receives the row's parser config that matches its type, along with its
        /// `idConf` and bus mask. Discrete and level rows both use the same title format, filled
        /// with the row number. The config is notified only when `Edit` returns true, and the form
        /// is closed in either case. Any other type shows a hint naming the type column.
        /// </summary>
        private void rieButtonParamParser_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            AgstCanGenericParam focusedParam = gvGeneric.GetFocusedRow() as AgstCanGenericParam;
            if (focusedParam.type == CanGenericParamTypes.GENERIC_CAN_TYPE_DISCRETE)
            {
                AgstPropertyGridForm fr = new AgstPropertyGridForm(canConf, appConfig,
                    string.Format(ResourceTextUI.AgstCanGenericSettings_rieButtonParamParser_ButtonClick_DiscreteType, focusedParam.nmb),
                    logger, focusedParam.parcerDiscrConf, focusedParam.idConf, agDevice,
                    focusedParam.canBusMask, GetModuleConfig().version);
                if (fr.Edit(focusedParam.parcerDiscrConf))
                {
                    config.NotifyConfigChanged();
                    CanClrButton.Focus();
                }
                fr.Close();
            }
            else if (focusedParam.type == CanGenericParamTypes.GENERIC_CAN_TYPE_LEVEL)
            {
                AgstPropertyGridForm fr = new AgstPropertyGridForm(canConf, appConfig, 
                    string.Format(ResourceTextUI.AgstCanGenericSettings_rieButtonParamParser_ButtonClick_DiscreteType, focusedParam.nmb),
                    logger, focusedParam.parcerLevelConf, focusedParam.idConf, agDevice,
                    focusedParam.canBusMask, GetModuleConfig().version);
                if (fr.Edit(focusedParam.parcerLevelConf))
                {
                    config.NotifyConfigChanged();
                    CanClrButton.Focus();
                }
                fr.Close();
            }
            else
            {
                gcCanGeneric.ToolTipController.ShowHint(string.Format(ResourceTextUI.AgstCanGenericSettings_rieButtonParamParser_ButtonClick_SelectTypeParametr, gcType.Caption));
            }
        }

        /// <summary>
        /// Shows, as a hint, the `Hint` text of the parser config that matches the focused row's
        /// type. If the type is neither level nor discrete, it shows the prompt to pick a type
        /// instead.
        /// </summary>
        private void rieButtonParamParser_Click(object sender, EventArgs e)
        {
            int index = gvGeneric.GetFocusedDataSourceRowIndex();

            if (config.genericParams[index].type == CanGenericParamTypes.GENERIC_CAN_TYPE_DISCRETE)
            {
                gcCanGeneric.ToolTipController.ShowHint(config.genericParams[index].parcerDiscrConf.Hint);
            }
            else if (config.genericParams[index].type == CanGenericParamTypes.GENERIC_CAN_TYPE_LEVEL)
            {
                gcCanGeneric.ToolTipController.ShowHint(config.genericParams[index].parcerLevelConf.Hint);
            }
            else
            {
                gcCanGeneric.ToolTipController.ShowHint(string.Format(ResourceTextUI.AgstCanGenericSettings_rieButtonParamParser_ButtonClick_SelectTypeParametr, gcType.Caption));
            }
        }

        /// <summary>
        /// The cell's value is not changed here and `e.Cancel` is not set. Typing in the cell only
        /// brings up the same hint as a click.
        /// </summary>
        private void rieButtonParamParser_EditValueChanging(object sender, ChangingEventArgs e)
        {
            rieButtonParamParser_Click(sender, e);
        }

        /// <summary>
        /// The row's bus mask is passed through `CheckCanMask` with the configured bus count before
        /// the dialog opens, and the result is stored back on the row. That count is null when
        /// `canConf` or `CANBuses` is null. The dialog then edits `idConf` in place.
        /// </summary>
        private void rieButtonIdKey_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            AgstCanGenericParam focusedParam = gvGeneric.GetFocusedRow() as AgstCanGenericParam;
            focusedParam.canBusMask = AgstCanLevelParam.CheckCanMask(focusedParam.canBusMask, canConf?.CANBuses?.Count);

            AgstCanIdForm fr = new AgstCanIdForm(appConfig, agDevice, focusedParam.canBusMask, baseLogger);
            fr.Text = string.Format(ResourceTextUI.AgstCanGenericSettings_rieButtonIdKey_ButtonClick_ParamTitleForm, focusedParam.nmb);
            if (fr.Edit(focusedParam.idConf))
            {
                config.NotifyConfigChanged();
                CanClrButton.Focus();
            }
            fr.Close();
        }

        /// <summary>
        /// Resets each row in turn through `ClrRow`. With n rows, the config is notified and the
        /// grid refreshed n times.
        /// </summary>
        private void CanClrButton_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < config.genericParams.Count; i++)
            {
                ClrRow(i);
            }
        }

        /// <summary>
        /// Hiding the control restarts status updating. Showing it refreshes the grid so values
        /// read while it was hidden appear.
        /// </summary>
        private void AgstCanGenericSettings_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
            {
                RestartUpdateControlStatus();
            }
            else
            {
                gcCanGeneric.RefreshDataSource();
                gcCanGeneric.Refresh();
            }
        }

        /// <summary>
        /// The number column shows the row handle plus one, so handle 0 shows "1". The same text is
        /// written back into the row's `nmb` when it differs, so `nmb`, which the dialog titles
        /// use, follows the displayed order.
        /// </summary>
        private void gvGeneric_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column == gcNmb)
            {
                e.DisplayText = (e.RowHandle + 1).ToString();
                if (config.genericParams[gvGeneric.GetDataSourceRowIndex(e.RowHandle)].nmb != e.DisplayText)
                {
                    config.genericParams[gvGeneric.GetDataSourceRowIndex(e.RowHandle)].nmb = e.DisplayText;
                }
            }
            else if(e.Column == gcValue)
            {
                // In the value column, rows whose `isValid` is false are drawn in the warning
                // color. Other rows use the skin's WindowText color.
                int index = gvGeneric.GetDataSourceRowIndex(e.RowHandle);
                if (!config.genericParams[index].isValid)
                {
                    e.Appearance.ForeColor = dd.Instance.Warning;
                }
                else
                {
                    e.Appearance.ForeColor = DevExpress.Skins.CommonSkins.GetSkin(LookAndFeel).Colors["WindowText"];
                }
            }
        }

        /// <summary>
        /// Delete resets the focused row instead of removing it, so the list length never changes.
        /// </summary>
        private void gvGeneric_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                int index = gvGeneric.GetFocusedDataSourceRowIndex();

                ClrRow(index);
            }
        }

        /// <summary>
        /// The fourth flag is true only for a read from the device itself. The last argument is
        /// false here, which separates this request from the status request in `GetStatusCommands`.
        /// </summary>
        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
        {
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice,
                readFromDevType == DeviceReadType.Device, false);
        }

        /// <summary>
        /// `PostEditor` commits any open cell edit, and the focus move takes the grid out of
        /// editing, before the parsed replies replace the row values. `UpdateData` then rebinds the
        /// record mode checkbox to the new values.
        /// </summary>
        public void ConfigReaded(IEnumerable<CommandEntry> commands)
        {
            gvGeneric.PostEditor();
            CanClrButton.Focus();
            config.ParseCommandReplies(commands, false);
            config.NotifyConfigChanged();
            gcCanGeneric.RefreshDataSource();
            UpdateData();
        }

        /// <summary>
        /// Binds the checkbox to `IsGenericRecordMode` and sets the warning label from the same
        /// value.
        /// </summary>
        private void UpdateData()
        {
            ControlHelper.SetDataSource(cheGenericRecordMode, config, nameof(config.IsGenericRecordMode), false);

            UpdateInformationWarning(config.IsGenericRecordMode);
        }

        /// <summary>
        /// After committing any open edit, each row's `idConf` is checked and fixed first. For
        /// level or discrete rows whose id type is not `OFF_TYPE`, the matching parser config is
        /// checked and fixed as well. Rows of any other type are forced to level. Each collected
        /// error is logged with the row number `i + 1`. The method always returns true, so these
        /// problems never stop the write.
        /// </summary>
        public bool BeforeWriteConfig()
        {
            bool ret = true;
            gvGeneric.PostEditor();
            for (int i = 0; i < config.genericParams.Count; i++)
            {
                AgstCanGenericParam param = config.genericParams[i];
                var erroList = param.idConf.CheckValuesAndFix();
                if (param.type == CanGenericParamTypes.GENERIC_CAN_TYPE_LEVEL
                    || param.type == CanGenericParamTypes.GENERIC_CAN_TYPE_DISCRETE)
                {
                    if (param.idConf.idType != CANidType.OFF_TYPE)
                    {
                        if (param.type == CanGenericParamTypes.GENERIC_CAN_TYPE_DISCRETE)
                        {
                            erroList.AddRange(param.parcerDiscrConf.CheckValuesAndFix());
                        }
                        else if (param.type == CanGenericParamTypes.GENERIC_CAN_TYPE_LEVEL)
                        {
                            erroList.AddRange(param.parcerLevelConf.CheckValuesAndFix());
                        }
                        else
                        {
                            erroList.Add(ResourceTextUI.AgstCanGenericSettings_BeforeWriteConfig_ParameterSetDefualt);
                            param.type = CanGenericParamTypes.GENERIC_CAN_TYPE_LEVEL;
                            erroList.AddRange(param.parcerLevelConf.CheckValuesAndFix());
                        }
                    }
                }
                else//_INVALID или что-то другое
                {
                    param.type = CanGenericParamTypes.GENERIC_CAN_TYPE_LEVEL;
                }
                
                foreach (var err in erroList)
                {
                    logger.LogWarning(string.Format(ResourceTextUI.AgstCanGenericSettings_BeforeWriteConfig_GenericParameterReset, i + 1, err));
                }
            }
            return ret;
        }

        public void BeforeControlShow()
        {
            StartUpdateControlStatus();
        }

        public IEnumerable<CommandEntry> GetFullConfig(bool isProfile)
        {
            return config.GetFullCommandsToWrite(GetModuleConfig(), isProfile);
        }

        public IEnumerable<CommandEntry> GetDifferentConfig()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The config is registered as scoped, so all resolutions within one DryIoc scope share the
        /// same `AgstCanGenericConf` instance.
        /// </summary>
        public static void RegisterInterfaces(DryIoc.Container dc)
        {
            dc.Register<AgstCanGenericConf>(DryIoc.Reuse.Scoped);
        }

        /// <summary>
        /// Same read list as `GetReadCommands`, but with the status flag set. Whether it reads from
        /// the device comes from the device's current read type, not from an argument.
        /// </summary>
        public override IEnumerable<CommandEntry> GetStatusCommands()
        {
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice,
                agDevice.DeviceReadType.Type == DeviceReadType.Device, true);
        }

        /// <summary>
        /// Unlike `ConfigReaded`, this parses replies with the status flag, does not commit the
        /// open editor and does not rebind the checkbox.
        /// </summary>
        public override void StatusConfigReaded(IEnumerable<CommandEntry> commands)
        {
            config.ParseCommandReplies(commands, true);
            config.NotifyConfigChanged();
            gcCanGeneric.RefreshDataSource();
        }

        public void CloseControl()
        {
            gvGeneric.Close();
        }

        /// <summary>
        /// Calls `Reset` on the main form reached through the invoke container.
        /// </summary>
        private void svgImageBox1_Click(object sender, EventArgs e)
        {
            invoker.mainForm.Reset();
        }

        private void cheGenericRecordMode_CheckedChanged(object sender, EventArgs e)
        {
            UpdateInformationWarning(cheGenericRecordMode.Checked);
        }

        /// <summary>
        /// The message label is shown only while generic record mode is off.
        /// </summary>
        private void UpdateInformationWarning(bool isRecordMode)
        {
            lblMessage.Visible = !isRecordMode;
        }
    }
}
