/*
 * Binds a grid to the discrete-input list of AgstDiscreteInputsConfig so the user can edit each
 * input's write period, mode and alarm-button role, with a color icon and a pin name drawn for
 * each row. The constructor fills the supported inputs from the module's device version and input
 * count and sets up the lookup editors. For main-config reads it also registers itself, plus a
 * companion communication control, with the device. Grid edits reach the config through
 * CellValueChanged and the lookup callbacks, each of which notifies the config; a nonzero period
 * on an input whose name refers to an analog channel switches that analog input to digital use.
 * Replies from GetReadCommands and GetStatusCommands are parsed into the same config and refresh
 * the grid, while BeforeWriteConfig validates periods and modes before GetFullConfig builds the
 * write commands.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using GSMConf.BaseControls;
using GSMConf.Configs;
using GSMConf.Configs.AGST;
using GSMConf.Controls.AuxiliaryUserControl;
using GSMConf.CustomControl;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DryIoc;
using LookUpEditWithHints;

namespace GSMConf.Controls.AGSTControls
{
    [ControlId("agst-discrete_inputs")]
    public partial class AgstDiscreteInputsSettings : BaseControl, IModuleControl
    {
        /// <summary>
        /// Exposes the discrete-input config through the base config type.
        /// </summary>
        public BaseConfig MainConfig
        {
            get { return config; }
        }
        public ModuleTreeItem treeNode { get; }
        /// <summary>
        /// Passed on to UserControlDiscreteInputs when that control is created in the constructor.
        /// </summary>
        public int version { get; } = 2;
        protected new ILogger<AgstDiscreteInputsSettings> logger { get; set; }
        protected AgstDiscreteInputsConfig config { get; set; }
        protected AgstAnalogInputsConfig aConf { get; set; }
        /// <summary>
        /// Filled with 'A', 'C' and 'F' in the constructor; BeforeWriteConfig resets any input
        /// whose mode is not in this set to 'A'.
        /// </summary>
        private readonly HashSet<char> validModes = new HashSet<char>();
        private readonly ConfigModule moduleConfig;
        /// <summary>
        /// Gives access to the main form, which supplies the icon set and the profile manager
        /// session.
        /// </summary>
        private readonly InvokeContainer invoker;



        public AgstDiscreteInputsSettings(
            IAGDevice agDevice,
            ILogger<AgstDiscreteInputsSettings> logger,
            AgstDiscreteInputsConfig config,
            AgstAnalogInputsConfig aConf,
            InvokeContainer invoker,
            AppConfig appConfig
            )
            : base(agDevice, logger, appConfig)
        {
            this.logger = logger;
            this.config = config;
            this.invoker = invoker;
            this.aConf = aConf;

            // Must run before the lookup editors below are configured, because it creates the
            // repository items that InitRepositoryLookUp receives by ref.
            InitializeComponent();

            // The tree id comes from the ControlId attribute and falls back to the type name if
            // that attribute is missing.
            var atr = this.GetType().GetCustomAttribute<ControlIdAttribute>();
            string controlId = atr?.id ?? this.GetType().Name;
            treeNode = new ModuleTreeItem
            {
                caption = ResourceTextUI.AgstDiscreteInputsSettings_Tab,
                id = controlId,
                control = this
            };
            // Supported inputs are created only when the module config has both the device version
            // and the input/output count; otherwise config.inputs is left as it is.
            moduleConfig = GetModuleConfig();
            if (moduleConfig != null && moduleConfig.confParams.ContainsKey(HardModuleParamType.kInpOutCount) && moduleConfig.confParams.ContainsKey(HardModuleParamType.kDevVer))
                config.CreateAndFillSupportedInputs(moduleConfig.confParams[HardModuleParamType.kDevVer], moduleConfig.confParams[HardModuleParamType.kInpOutCount]);

            validModes.Add('A');
            validModes.Add('C');
            validModes.Add('F');

            // The mode lookup lists AgstDiscreteMode values, has no tooltip callback, and shares
            // the change handler with the other two editors.
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref luInpMode, EnumHelper.GetLueDataList<AgstDiscreteMode, AgstDiscreteMode>(false, false).ToArray(), null, rie_EditValueChanged);

            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuAlarmState, EnumHelper.GetLueDataList<AgstInputAlarmState, AgstInputAlarmState>(false, false).ToArray(), rieLuSource_BeforeShowingTooltip, rie_EditValueChanged);

            // The disabled editor offers one UI_FLOATING item with empty text and a tooltip, and
            // is made read-only. It is the designer default for gcAlarmButton and is also chosen
            // per row in CustomRowCellEdit.
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieLuAlarmStateDisabled, new LueDataType<UniversalInputPullMode>[] { new LueDataType<UniversalInputPullMode>(UniversalInputPullMode.UI_FLOATING, "", ResourceTextConfig.AgstDiscreteInputsSettings_AgstDiscreteInputsSettings_rieLuAlarmStateDisabled_toolTip) }, rieLuSource_BeforeShowingTooltip, rie_EditValueChanged);
 
            rieLuAlarmStateDisabled.ReadOnly = true;
            
            // Both alarm editors share a handler that cancels the dropdown when the focused
            // input's mode does not allow an alarm button.
            rieLuAlarmState.QueryPopUp += RieLuAlarmState_QueryPopUp;
            rieLuAlarmStateDisabled.QueryPopUp += RieLuAlarmState_QueryPopUp;

            // Replaces the designer's tooltip controller with a new one whose GetActiveObjectInfo
            // handler supplies tooltips for the color column.
            gcDiscrInputs.ToolTipController = new ToolTipControllerCustom();
            gcDiscrInputs.ToolTipController.GetActiveObjectInfo += ToolTipController_GetActiveObjectInfo;

            // Registration with the device and the communication session happens only when the
            // device is reading its main config.
            if (agDevice.DeviceReadType.Type == DeviceReadType.MainConfig)
            {
                agDevice.InputControlsList.Add(this);
                invoker.mainForm.ProfileManagerSession.CommunicationControlSession.AddCommunicationControls(agDevice, new UserControlDiscreteInputs(agDevice, logger, config, invoker, appConfig, version, this));
            }

            // At startup, inputs whose period is in 1..3600 silently switch their matching analog
            // input to digital use (isMsg false).
            for (int i = 0; i < config.inputs.Count; i++)
                if (config.inputs[i].periodWr > 0 && config.inputs[i].periodWr <= 3600)
                    checkAnInConf(i, false);
        }

        private void RieLuAlarmState_QueryPopUp(object sender, CancelEventArgs e)
        {
            if (!config.inputs[gvDiscrInputs.FocusedRowHandle].isGoodModeForAlarmButton && sender is LookUpEditHints)
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Items from the disabled editor are pull-mode entries; anything else is cast to an
        /// alarm-state entry to read its tooltip.
        /// </summary>
        private string rieLuSource_BeforeShowingTooltip(object sender, BeforeShowHintEventArgs e)
        {
            if (e.Item is LueDataType<UniversalInputPullMode> pullItem)
                return pullItem.tool_tip;
            return ((LueDataType<AgstInputAlarmState>)e.Item).tool_tip;
        }

        /// <summary>
        /// Notifies the config first, then posts the editor so the chosen value is committed to the
        /// bound row.
        /// </summary>
        private void rie_EditValueChanged(object sender, EventArgs e)
        {
            config.NotifyConfigChanged();
            gvDiscrInputs.PostEditor();
        }

        private void AgstDiscreteInputsSettings_Load(object sender, EventArgs e)
        {
            // The data source is bound at Load, after the constructor has filled config.inputs.
            gcDiscrInputs.DataSource = config.inputs;
        }

        private void gvDiscrInputs_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == gcPeriod)
            {
                gvDiscrInputs.PostEditor();
                config.NotifyConfigChanged();

                // The row handle is converted to a list index, since grid handles need not match
                // positions in config.inputs.
                int dataIndex = gvDiscrInputs.GetDataSourceRowIndex(e.RowHandle);
                if (config.inputs[dataIndex].periodWr > 0 && config.inputs[dataIndex].periodWr <= 3600)
                    checkAnInConf(dataIndex, false);
            }
            else if (e.Column == gcAlarmButton)
            {
                gvDiscrInputs.PostEditor();
                config.NotifyConfigChanged();

                // Keeps the alarm button on a single input. Example with three inputs: setting
                // input 1 to ALARM_INP_1 sets inputs 0 and 2 to NOT_USED with IsUsedForAlarmButton
                // false, marks input 1 as used, and sets alarmState to 1. Choosing NOT_USED clears
                // the others the same way and sets alarmState to 0. Any other value leaves the
                // other inputs and alarmState unchanged.
                var curIndex = gvDiscrInputs.GetFocusedDataSourceRowIndex();
                if (config.inputs[curIndex].AlarmButtonConf == AgstInputAlarmState.ALARM_INP_NOT_USED 
                    || config.inputs[curIndex].AlarmButtonConf == AgstInputAlarmState.ALARM_INP_1)
                {
                    for (int i = 0; i < config.inputs.Count; i++)
                    {
                        if (i != curIndex)
                        {
                            config.inputs[i].AlarmButtonConf = AgstInputAlarmState.ALARM_INP_NOT_USED;
                            config.inputs[i].IsUsedForAlarmButton = false;
                        }
                        else
                        {
                            config.inputs[i].IsUsedForAlarmButton = true;
                        }
                    }
                    config.alarmState = config.inputs[curIndex].AlarmButtonConf == AgstInputAlarmState.ALARM_INP_1 ? 1 : 0;
                }
                gvDiscrInputs.PostEditor();
            }
        }

        /// <summary>
        /// Status updates start in BeforeControlShow and are restarted here when the control is
        /// hidden.
        /// </summary>
        private void AgstDiscreteInputsSettings_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
            {
                RestartUpdateControlStatus();
            }
        }

        private void gvDiscrInputs_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            int displayIndex = gvDiscrInputs.GetDataSourceRowIndex(e.RowHandle);
            if (e.Column == gcColor)
            {
                // Rows numbered 1, 5 and 7 get an icon key that is drawn from the main form's icon
                // set at 32x18 in the cell's top-left corner; other rows get null and nothing is
                // drawn.
                string colorName = GetColorName(displayIndex, true);

                if (!string.IsNullOrEmpty(colorName))
                {
                    Image ImgSmb = invoker.mainForm.svgToolIcons.GetImage(colorName, new Size(32, 18), null);
                    e.Cache.DrawImage(ImgSmb, e.Bounds.X, e.Bounds.Y);
                    config.NotifyConfigChanged();
                    gvDiscrInputs.PostEditor();
                }
            }
            else if (e.Column == gcName)
            {
                // The name cell's text is computed during drawing and written back into the row's
                // name_in_grid field, which is the column's bound field.
                config.inputs[displayIndex].name_in_grid = getInputPinName(displayIndex);
            }
            else if (e.Column == gcValue)
            {
                int rowValue = gvDiscrInputs.GetDataSourceRowIndex(e.RowHandle);
                // Mode 'A' with a current value equal to the logic-1 text is drawn in the Success
                // color; every other case uses Warning.
                if (config.inputs[rowValue].mode == 'A' && config.inputs[rowValue].currVal == ResourceTextUI.AgstDiscrInput_CommandWork_Logic1)
                {
                    e.Appearance.ForeColor = dd.Instance.Success;
                }
                else
                {
                    e.Appearance.ForeColor = dd.Instance.Warning;
                }
            }
        }
        /// <summary>
        /// Supplies a super tooltip only for cells in the color column of this grid's rows; all
        /// other positions return without info.
        /// </summary>
        private void ToolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl != gcDiscrInputs)
                return;

            var hi = this.gvDiscrInputs.CalcHitInfo(e.ControlMousePosition);
            if (!hi.InRow) return;

            if (hi.Column == null) return;

            if (hi.Column != this.gcColor) return;

            SuperToolTipSetupArgs args = new SuperToolTipSetupArgs();
            args.Title.Text = string.Empty;
            int dataRow = gvDiscrInputs.GetDataSourceRowIndex(hi.RowHandle);
            args.Contents.Text = GetColorName(dataRow, false);

            e.Info = new DevExpress.Utils.ToolTipControlInfo();
            // The object key combines the hit test and the row handle, so moving to another row
            // produces a new tooltip.
            e.Info.Object = hi.HitTest.ToString() + hi.RowHandle.ToString();
            e.Info.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            e.Info.SuperTip = new DevExpress.Utils.SuperToolTip();
            e.Info.SuperTip.Setup(args);
        }

        /// <summary>
        /// Rows whose mode does not allow an alarm button get the read-only single-item editor; the
        /// rest get the full alarm-state lookup.
        /// </summary>
        private void gvDiscrInputs_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column == gcAlarmButton)
            {
                int rowDataSource = gvDiscrInputs.GetDataSourceRowIndex(e.RowHandle);

                if (!config.inputs[rowDataSource].isGoodModeForAlarmButton)
                {
                    e.RepositoryItem = rieLuAlarmStateDisabled;
                }
                else
                {
                    e.RepositoryItem = rieLuAlarmState;
                }
            }
        }

        /// <summary>
        /// The status flag is false here, while GetStatusCommands passes true; the profile flag
        /// comes from the requested read type.
        /// </summary>
        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
        {
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, readFromDevType == DeviceReadType.Profile, false);
        }

        public void CloseControl()
        { }

        /// <summary>
        /// Parses the replies as a non-status read, then notifies the config and redraws the grid.
        /// </summary>
        public void ConfigReaded(IEnumerable<CommandEntry> commands)
        {
            config.ParseCommandReplies(commands, false);
            config.NotifyConfigChanged();
            gcDiscrInputs.RefreshDataSource();
        }

        /// <summary>
        /// Commits any pending edit, then checks each input's period against 0..3600. An
        /// out-of-range value shows an error numbered i+1 (the third input reports 3), focuses that
        /// row's periodWr cell, and makes the method return false. An in-range period calls
        /// checkAnInConf with isMsg true, which only logs a warning. An invalid mode is reset to
        /// 'A' with a warning and does not fail the write.
        /// </summary>
        public bool BeforeWriteConfig()
        {
            bool rez = true;
            gvDiscrInputs.PostEditor();
            for (int i = 0; i < config.inputs.Count; i++)
            {
                if (config.inputs[i].periodWr < 0 || config.inputs[i].periodWr > 3600)
                {
                    ControlMessageExtention.ShowErrorMsgAndSetFocus(string.Format(ResourceTextUI.AgstDiscreteInputsSettings_BeforeWriteConfig_PeriodOutOfRange, i + 1), invoker, gvDiscrInputs, i, "periodWr", rez, GetModuleConfig(), agDevice);
                    rez = false;
                }
                else if (config.inputs[i].periodWr <= 3600)
                {
                    checkAnInConf(i, true);
                }

                if (!validModes.Contains(config.inputs[i].mode))
                {
                    logger.LogWarning(ResourceTextUI.AgstDiscreteInputsSettings_BeforeWriteConfig_ModeSetDefualt, i+1);
                    config.inputs[i].mode = 'A';
                    config.NotifyConfigChanged();
                    gcDiscrInputs.RefreshDataSource();
                }
            }
            return rez;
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
        /// Registers the config type in the container with scoped reuse.
        /// </summary>
        public static void RegisterInterfaces(DryIoc.Container dc)
        {
            dc.Register<AgstDiscreteInputsConfig>(Reuse.Scoped);
        }

        /// <summary>
        /// Uses the status variant of the read list; the profile flag comes from the device's
        /// current read type.
        /// </summary>
        public override IEnumerable<CommandEntry> GetStatusCommands()
        {
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, agDevice.DeviceReadType.Type == DeviceReadType.Profile, true);
        }

        public override void StatusConfigReaded(IEnumerable<CommandEntry> commands)
        {
            config.ParseCommandReplies(commands, true);
            config.NotifyConfigChanged();
            gcDiscrInputs.RefreshDataSource();
        }

        /// <summary>
        /// Parses names of the form X_A&lt;n&gt;_Y: there must be exactly three parts, the middle
        /// one must contain 'A', and trimming 'A' must leave n &gt;= 1. For example, "INPUT_A1_5"
        /// gives n=1 and refers to analogInputs[0]. If that analog input is not digital and this
        /// input's period is positive, isMsg true logs a warning with n, while isMsg false sets
        /// IsAsDigital to true. A null aConf or a null entry makes the comparison false, so nothing
        /// happens.
        /// </summary>
        private void checkAnInConf(int digInpN, bool isMsg)
        {
            var split = config.inputs[digInpN].name?.Split('_');
            if (split != null && split.Count() == 3 && split[1].Contains('A') && int.TryParse(split[1].Trim('A'), out var anInN) && anInN - 1 >= 0)
            {
                if (aConf?.analogInputs?[anInN - 1]?.IsAsDigital == false && config.inputs[digInpN].periodWr > 0)
                {
                    if (isMsg)
                    {
                        logger.LogWarning(ResourceTextUI.AgstDiscreteInputsSettings_checkAnInConf_NotDigital, anInN);
                    }
                    else
                    {
                        aConf.analogInputs[anInN - 1].IsAsDigital = true;
                    }
                }
            }
        }

        /// <summary>
        /// Only three input names get a pin label, and serial numbers at or above 2402000 select
        /// the SX text; any other name shows blank.
        /// </summary>
        private string getInputPinName(int inputIndex)
        {
            switch (config.inputs[inputIndex].name)
            {
                case "INPUT_M_1": return agDevice.getSerialNum() >= 2402000 ? ResourceTextUI.AgstDiscrInput_SX_DiscrInput_INPUT_M_1 : ResourceTextUI.AgstDiscrInput_DiscrInput_INPUT_M_1;
                case "INPUT_A1_5": return agDevice.getSerialNum() >= 2402000 ? ResourceTextUI.AgstDiscrInput_SX_DiscrInput_INPUT_A1_5 : ResourceTextUI.AgstDiscrInput_DiscrInput_INPUT_A1_5;
                case "INPUT_P_7": return agDevice.getSerialNum() >= 2402000 ? ResourceTextUI.AgstDiscrInput_SX_DiscrInput_INPUT_P_7 : ResourceTextUI.AgstDiscrInput_DiscrInput_INPUT_P_7;
                default: return "";
            }
        }

        /// <summary>
        /// Maps the input number to an icon key and a localized color name: 1 gives yellow, 5 gives
        /// green from serial 2402000 onward and pink below it, and 7 gives white. Other numbers
        /// give null for both, and isPictureName selects which of the two is returned.
        /// </summary>
        public string GetColorName(int row_index, bool isPictureName)
        {
            string smallIconName = null;
            string colorName = null;

            if (config.inputs[row_index].nmbr == 1)
            {
                smallIconName = "yellow";
                colorName = GlobalText.Yellow;
            }
            else if (config.inputs[row_index].nmbr == 5)
            {
                if (agDevice.getSerialNum() >= 2402000)
                {
                    smallIconName = "green";
                    colorName = GlobalText.Green;
                }
                else
                {
                    smallIconName = "pink";
                    colorName = GlobalText.Pink;
                }
            }
            else if (config.inputs[row_index].nmbr == 7)
            {
                smallIconName = "white";
                colorName = GlobalText.White;
            }

            if (isPictureName)
            {
                return smallIconName;
            }
            else
            {
                return colorName;
            }
        }
    }
}
