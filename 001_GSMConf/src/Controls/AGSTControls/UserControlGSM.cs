/*
 * Shows the live state of a device's GSM module: a stage progress list, a signal-level image,
 * RSSI, BER, IMEI, the SIM in use and a list of error stages without duplicates. The host gets
 * polling commands from GetStatusCommands and passes the replies to StatusConfigReaded, which
 * parses them into config and refreshes every indicator from it. The reload button sends
 * GSM1RESTART; and stays disabled until ten seconds after the reply arrives. The SIM radio group
 * is bound to config, and its handler waits for the reported SIM to change. USB power toggling
 * goes through the parent AgstGsmSettings, which raises ChangeUsbPowerMode so that ChangePower can
 * send MODEMUSBPOWER.
 */
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using GSMConf.BaseControls;
using GSMConf.Configs;
using GSMConf.Configs.AGST;
using GSMConf.Controls.AuxiliaryUserControl;
using GSMConf.CustomControl;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.Domain.MyExtention;
using GSMConf.Domain.Utility;
using GSMConf.FormHelper;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Security.Policy;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using static GSMConf.MainForm;

namespace GSMConf.Controls.AGSTControls
{
    public partial class UserControlGSM : BaseControl, IModuleControl
    {
        /// <summary>
        /// контрол для настроек
        /// </summary>
        private readonly InvokeContainer   invoker;
        /// <summary>
        /// Stored in Tag by the constructor.
        /// </summary>
        public const   string              NAME_CONTROL = "GSM";
        /// <summary>
        /// Gives the module config to GetStatusCommands; when cast to AgstGsmSettings it also
        /// becomes gsmControl, which Load and the toggle handler use.
        /// </summary>
        private readonly BaseControl       parentControl;
        public         int                 maxStage;
        public         bool                curUsbPowerMode;
        /// <summary>
        /// Set to true around code that assigns toggleSwitch1.IsOn, so toggleSwitch1_Toggled
        /// ignores those changes and only a user's click reaches gsmControl.ChangeUsbPower.
        /// </summary>
        private        bool                _isNotChange;
        /// <summary>
        /// The last update stage that was logged, starting at UNKNOWN, so that repeated polls of
        /// the same update stage log it only once.
        /// </summary>
        private        GsmStages           _lastStateUpdate;
        /// <summary>
        /// Lets MakeCurrentPower query the modem only once per instance, although both Load and
        /// EndLoadConfigRead call it.
        /// </summary>
        private        bool                _isFirstExecuted;

        public BaseConfig       MainConfig => config;
        public ModuleTreeItem    treeNode           { get; }
        private AgstGsmConfig    config             { get; set; }
        public AgstGsmSettings   gsmControl         { get; set; }

        /// <summary>
        /// Version
        /// </summary>
        public int version { get; } = 1;

        /// <summary>
        /// Главный конструктор
        /// </summary>
        /// <param name="agDevice"></param>
        /// <param name="baseLogger"></param>
        /// <param name="config"></param>
        /// <param name="invoker"></param>
        /// <param name="appConfig"></param>
        /// <param name="version"></param>
        /// <param name="parentControl"></param>
        public UserControlGSM(IAGDevice agDevice, ILogger baseLogger, AgstGsmConfig config,InvokeContainer invoker, AppConfig appConfig, int version, BaseControl parentControl) : base(agDevice, baseLogger, appConfig)
        {
            this.parentControl = parentControl;
            InitializeComponent();
            this.version           = version;
            this.config            = config;
            gsmControl             = parentControl as AgstGsmSettings;
            this.Tag               = NAME_CONTROL;
            this.invoker           = invoker;
            _lastStateUpdate       = GsmStages.UNKNOWN;
            _isFirstExecuted       = true;
            // When the main form finishes reading the configuration, EndLoadConfigRead checks the
            // modem's USB power.
            dd.mainForm.EndLoadConfigRead += EndLoadConfigRead;            
        }

        private void UserControl_Load(object sender, EventArgs e)
        {
            // The handler is removed in Dispose. The direct call right after it applies the
            // current skin colors and signal image at once.
            UserLookAndFeel.Default.StyleChanged += Default_StyleChanged;
            Default_StyleChanged(null, null);
            labelRoundIndicator2.ToolTip = ResourceTextUI.UserControlGSM_UserControl_Load_RSSI_ToolTip;
            labelRoundIndicator3.ToolTip = ResourceTextUI.UserControlGSM_UserControl_Load_BER_ToolTip;            
            errListBoxContextMenuSet();
            // AGS2000_GSM devices hide the USB power row and make the first button row relative.
            if (DevTypeIs(TypeDevevice.AGS2000_GSM))
            {
                tpButton.Rows[0].Style = DevExpress.Utils.Layout.TablePanelEntityStyle.Relative;
                tpButton.SetRowVisible(tpPower, 2, false);
            }

            /// 11 этапов, отображаем только первые 11 при этом ошибка не отображается в визарде
            customStepProgress.Items = EnumHelper.GetLueDataList<GsmStages, int>(false, false).Take(11).ToList();
            // Each step gets 34 px, so the 11 steps give a height of 374.
            customStepProgress.Height = 34 * customStepProgress.Items.Count;

            // Choosing an item writes it to config.NeededSimCorrectIndex.
            radioGroup1.SetDataSource(config, nameof(AgstGsmConfig.NeededSimCorrectIndex), false);

            SetVisibleLoad(false);

            // The toggle is first set from the stored setting under the _isNotChange guard.
            // MakeCurrentPower then compares that setting with the modem's actual state.
            gsmControl.ChangeUsbPowerMode += GsmControl_ChangeUsbPowerMode;
            _isNotChange = true;
            toggleSwitch1.IsOn = appConfig.autoUsbPower;
            tpPower.Enabled = true;
            _isNotChange = false;
            MakeCurrentPower();
        }

        private void Default_StyleChanged(object sender, EventArgs e)
        {
            BackColor = CommonSkins.GetSkin(this.LookAndFeel).Colors["Window"];
            BackColor = CommonSkins.GetSkin(this.LookAndFeel).Colors["Window"];
            // The error list matches the skin's window color. The signal image is picked again
            // from the collection.
            errorListBox.BackColor = this.BackColor;
            FillSignalLevelChart();
        }

        /// <summary>
        /// Delete clears the whole list, not only the selected items.
        /// </summary>
        private void errorListBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                ClearErrorItems();
            }
        }

        private void sbReload_Click(object sender, EventArgs e)
        {
            RestartGsm();
        }

        /// <summary>
        /// The button is disabled before the command is sent. cmdRestartFinished enables it again
        /// once the reply has come and the delay has passed.
        /// </summary>
        private void RestartGsm()
        {
            SetVisibleLoad(true);
            ClearErrorItems();
            agDevice.chat.ProcessCommand("GSM1RESTART;", cmdRestartFinished);
            baseLogger.LogInformation("GSM1RESTART;");
        }

        private void errorListBox_DrawItem(object sender, ListBoxDrawItemEventArgs e)
        {
            // Every item is drawn in the skin's Danger color, since the list holds only error
            // messages.
            e.Appearance.ForeColor = CommonSkins.GetSkin(this.LookAndFeel).Colors["Danger"];
        }

        /// <summary>
        /// This control adds nothing to configuration reads or writes. These members return null or
        /// do nothing, and BeforeWriteConfig always allows the write.
        /// </summary>
        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
        {
            return null;
        }

        public void ConfigReaded(IEnumerable<CommandEntry> commands)
        {
        }

        public bool BeforeWriteConfig()
        {
            return true;
        }

        public void BeforeControlShow()
        {
        }

        public IEnumerable<CommandEntry> GetFullConfig(bool isProfile)
        {
            return null;
        }

        public IEnumerable<CommandEntry> GetDifferentConfig()
        {
            return null;
        }

        public void CloseControl()
        {
           
        }

        public static void RegisterInterfaces(DryIoc.Container dc)
        {
        }

        /// <summary>
        /// Обновление статуса данных для обновления информации при подключенном устройстве
        /// </summary>
        /// <param name="commands"></param>
        public override void StatusConfigReaded(IEnumerable<CommandEntry> commands)
        {
            // Replies are parsed into config first, and everything below reads from config.
            config.ParseCommandReplies(commands, true);

            GsmStages state = GsmStages.UNKNOWN;
            // A currStage value that is not defined in GsmStages is treated as UNKNOWN.
            if (Enum.IsDefined(typeof(GsmStages), config.currStage)) 
                state = (GsmStages)config.currStage;

            // Negative stages and stages from STAGE_GSM_ERROR_POWER to
            // STAGE_GSM_ERROR_WRONG_PASSWORD are errors. With currSim 0 the message starts with
            // "SIM 1: ". It is added only if no item with the same text is already in the list.
            if ((int)state < 0 || ((int)state >= (int)GsmStages.STAGE_GSM_ERROR_POWER && (int)state <= (int)GsmStages.STAGE_GSM_ERROR_WRONG_PASSWORD))
            {
                string message = $"SIM {config.currSim + 1}: {EnumHelper.GetDescription(state, false)}";
                foreach (var item in errorListBox.Items)
                {
                    if (item.ToString() != message) continue;
                    message = null;
                    break;
                }

                if (message != null)
                {
                    errorListBox.Items.Add(message);
                }
            }
            else
            {
                // Stages from STAGE_GSM_UPDATING to STAGE_GSM_UPDATING_FAIL are logged only when
                // they differ from the previous one. FAIL is logged as a warning and the others as
                // information.
                if ((int)state >= (int)GsmStages.STAGE_GSM_UPDATING
                    && (int)state <= (int)GsmStages.STAGE_GSM_UPDATING_FAIL
                    && state != _lastStateUpdate)
                {
                    _lastStateUpdate = state;
                    string message = string.Format(ResourceTextUI.UserControlGSM_StatusConfigReaded_StatusLog, EnumHelper.GetDescription(state, false));
                    if (state == GsmStages.STAGE_GSM_UPDATING_FAIL)
                    {
                        logger.LogWarning(message);
                    }
                    else
                    {
                        logger.LogInformation(message);
                    }
                }
            }
            // Each poll sets the toggle again from the stored setting and enables the power row,
            // which ChangePower had disabled.
            _isNotChange = true;
            toggleSwitch1.IsOn = appConfig.autoUsbPower;
            tpPower.Enabled = true;
            _isNotChange = false;
            FillSignalLevelChart();
            // currSim is zero-based, so it is shown plus one.
            lriSim.Description = $"SIM {config.currSim + 1}";
            UpdateProgress();

            labelRoundIndicator2.Description = $"{config.rssi}";
            labelRoundIndicator3.Description = $"{config.ber}";

            labelRoundIndicator1.Description = config.IMEI;
        }

        private void UpdateProgress()
        {
            // Values of config.maxStage above 10 leave the progress as it is, since only steps 0
            // to 10 are shown. For example, 12 changes nothing.
            int curStage = config.maxStage;
            if (curStage > 10)
                return;
            customStepProgress.SetProgress(curStage);
        }

        private void EndLoadConfigRead()
        {
            // AGS2000_GSM has no USB power row, so the power check is skipped.
            if (DevTypeIs(TypeDevevice.AGS2000_GSM))return;
            MakeCurrentPower();
        }

        private async void GsmControl_ChangeUsbPowerMode()
        {
            // Asks for the opposite of the current stored setting.
            await ChangePower(!appConfig.autoUsbPower);
        }

        private void toggleSwitch1_Toggled(object sender, EventArgs e)
        {
            if (_isNotChange)return;
            gsmControl.ChangeUsbPower();
        }

        /// <summary>
        /// Текущий статус питания
        /// </summary>
        private async void MakeCurrentPower()
        {
            // Every call after the first returns at once.
            if (_isFirstExecuted is false)
            {
                return;
            }
            _isFirstExecuted = false;
            // The reply text is compared with ToIntToString of the stored setting. If they differ,
            // the stored setting is sent to the modem. A missing reply or a status other than OK
            // changes nothing.
            var result = await agDevice.chat.ProcessCommandBlocked("GMODEMUSBPOWER;");
            if (result != null)
            {
                if (result.reply?.status == CommandResult.OK)
                {
                    string curPowerState = result.reply.reply;
                    if (appConfig.autoUsbPower.ToIntToString() != curPowerState)
                    {
                        await ChangePower(appConfig.autoUsbPower);
                    }
                }
            }
        }

        private async Task ChangePower(bool isSetPower)
        {
            // The power row stays disabled until the next StatusConfigReaded enables it again.
            tpPower.Enabled          = false;
            int setPower             = isSetPower.ToInt32();
            string stateMessage      = isSetPower ? ResourceTextUI.UserControlGSM_ChangePower_StateMessage_On : ResourceTextUI.UserControlGSM_ChangePower_StateMessage_Off;
            try
            {
                //ВКЛЮЧИТЬ - ВЫКЛЮЧИТЬ
                var result = await agDevice.chat.ProcessCommandBlocked($"MODEMUSBPOWER={setPower};");
                if (result?.reply?.status == CommandResult.OK)
                {
                    // The stored setting changes only when the modem answers OK. Otherwise, or on
                    // an exception, it keeps its old value and a warning is logged.
                    appConfig.autoUsbPower = setPower.ToBoolean();
                    if (appConfig.autoUsbPower)
                    {
                        logger.LogInformation(ResourceTextUI.UserControlGSM_ChangePower_StateOk_On);
                    }
                    else
                    {
                        logger.LogInformation(ResourceTextUI.UserControlGSM_ChangePower_StateOk_Off);
                    }
                }
                else
                {
                    logger.LogWarning(ResourceTextUI.UserControlGSM_ChangePower_StateNotOk, stateMessage, result?.reply?.status);
                }
            }
            catch (Exception ex)
            {
                logger.LogWarning(ResourceTextUI.UserControlGSM_ChangePower_Exception, stateMessage, ex.Message);
                logger.LogDebug(ex, "Ошибка при {state} питания модема от USB {setPower}", stateMessage, setPower);
            }
        }

        /// <summary>
        /// Получение комманд состояния модуля при открытом контроле
        /// </summary>
        /// <returns></returns>
        public override IEnumerable<CommandEntry> GetStatusCommands()
        {
            // The last flags pass the loaded state and whether the device's read type is AGS32.
            return config.GetReadCommandList(parentControl.GetModuleConfig(), isLoaded, agDevice, agDevice.DeviceReadType.Type == DeviceReadType.AGS32, true);
        }

        private void errListBoxContextMenuSet()
        {
            // The context menu is built again each time, with Copy and Clear items.
            errorListBox.ContextMenu = new ContextMenu();

            MenuItem contextCopy = new MenuItem(ResourceTextUI.ContextMenu_Copy, (s, arg) => CopyError());
            MenuItem contextClearAll = new MenuItem(ResourceTextUI.UserControlGSM_errListBoxContextMenuSet_ContextMenu_Clear, (s, arg) => ClearErrorItems());

            errorListBox.ContextMenu.MenuItems.Clear();
            errorListBox.ContextMenu.MenuItems.Add(contextCopy);
            errorListBox.ContextMenu.MenuItems.Add(contextClearAll);
        }

        private void CopyError()
        {
            // Only the selected items are copied, joined by CRLF. The check looks at the total
            // item count.
            if (errorListBox?.Items?.Count > 0) { ClipboardExtension.Clipboard(string.Join("\r\n", errorListBox.SelectedItems)); }
        }
        private void ClearErrorItems()
        {
            if (errorListBox?.Items?.Count > 0) { errorListBox.Items.Clear(); }
        }

        private void FillSignalLevelChart()
        {
            //0 означает, что нет сигнала, поэтому будет 6 изображений 0..5
            int minLevel = 1;

            // The clamp keeps the index inside the collection. signalLevel 0 gives index 0, level
            // 3 gives index 2, and level 9 gives index 5, the last image.
            sibSignal.SvgImage = sicSignal[MathC.Clamp(config.signalLevel - minLevel, 0, sicSignal.Count - 1)];
        }

        private async void cmdRestartFinished(CommandEntry command)
        {
            // The message is built before the branch. A DEVICE_NOT_FOUND reply is logged only at
            // debug level, OK as information, and any other status as an error.
            string message = string.Format(ResourceEnum.UserControlGSM_cmdRestartFinished_Exception, command.command, command.reply.reply, command.reply.status);
            if (command.reply.status == CommandResult.DEVICE_NOT_FOUND)
            {
                baseLogger.LogDebug("{baseCommand} - статус ответа на перезагрузку GSM {status}", command.baseCommand, command.reply.status);
            }
            else if (command.reply.status == CommandResult.OK)
            {
                baseLogger.LogInformation(message);
            }
            else
            {
                baseLogger.LogError(message);
            }

            maxStage = 0;
            // Redraws the progress from config.maxStage.
            UpdateProgress();

            // Keeps the button disabled for ten seconds after the restart reply.
            await Task.Delay(10000);
            SetVisibleLoad(false);
        }

        /// <summary>
        /// true means busy: the button is disabled and shows the loading text. IsLoad reads this
        /// state back from sbReload.Enabled.
        /// </summary>
        private void SetVisibleLoad(bool isVisible)
        {
            sbReload.Text    = isVisible ? ResourceTextUI.UserControlGSM_SetVisibleLoad_ReloadButton_Loading : ResourceTextUI.UserControlGSM_SetVisibleLoad_ReloadButton_Restart;
            sbReload.Enabled = !isVisible;
        }

        private bool IsLoad() => !sbReload.Enabled;


        public override void LargeFontChanged(bool isLarge)
        {
            AdaptFont(isLarge);
        }

        private void AdaptFont(bool isLarge)
        {
            labelRoundIndicator1.LargeFontChanged(isLarge);
            labelRoundIndicator2.LargeFontChanged(isLarge);
            labelRoundIndicator3.LargeFontChanged(isLarge);
            lriSim.LargeFontChanged(isLarge);

            // Setting Dock to None and back to Fill makes the indicators lay out again with the
            // new font.
            labelRoundIndicator1.Dock = labelRoundIndicator2.Dock = labelRoundIndicator3.Dock = lriSim.Dock = DockStyle.None;
            labelRoundIndicator1.Dock = labelRoundIndicator2.Dock = labelRoundIndicator3.Dock = lriSim.Dock = DockStyle.Fill;

            int width           = isLarge ? 417 : 374;
            int height          = isLarge ? 394 : 368;
            // The control gets a fixed size of 417x394 for the large font or 374x368 for the
            // normal one.
            MaximumSize         = MinimumSize = new Size(width, height);

            Size curSize        = isLarge ? new Size(193, 294) : new Size(180, 268);

            customStepProgress.MaximumSize  = customStepProgress.MinimumSize  = curSize;
            tpStatus.MaximumSize            = tpStatus.MinimumSize            = curSize; 

            // The reload button is 6 px narrower than the status column, so 187 or 174 wide.
            sbReload.MaximumSize            = new Size(curSize.Width - 6, isLarge ? 26 : 21);
            sbReload.MinimumSize            = sbReload.MaximumSize;
        }

        private async void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Enabled check stops a second selection from starting another wait while one is
            // running.
            if (radioGroup1.SelectedIndex > 2 || radioGroup1.Enabled is false) 
                return;
            ClearErrorItems();
            // Index 0 maps to SIM value 2, index 1 to 0, and index 2 to 1. Value 2 skips the wait,
            // because the loop only runs for 0 or 1.
            int needsim = radioGroup1.SelectedIndex == 0 ? 2 : radioGroup1.SelectedIndex - 1;
            radioGroup1.Enabled = false;

            int cntr = 0;
            // Checks once per second, up to 60 times, until config.currSim, which the status polls
            // update, equals the requested SIM. The button shows loading while it waits.
            while (cntr++ < 60 && needsim != config.currSim && (needsim == 0 || needsim == 1))
            {
                if (!IsLoad())
                    SetVisibleLoad(true);
                await Task.Delay(1000);
            }
            SetVisibleLoad(false);
            radioGroup1.Enabled = true;
        }
    }
}
