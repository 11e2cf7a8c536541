/*
 * A settings tab for voice parameters (ring, speaker and microphone levels, voice and auto-answer
 * numbers, a delay) that also watches and drives firmware updates of the device's GSM modems.
 * Values move between the device and the screen through AgstVoiceConfig: GetReadCommands builds
 * the read, ConfigReaded parses the replies and binds the editors, and GetFullConfig produces the
 * write after BeforeWriteConfig has checked the delay. Modem state comes from the shared
 * AgstGsmConfig, which the status commands refresh. A one-second timer repeatedly calls
 * CheckUpdateModemForVoice. It polls each modem whose update was started with updateModem_Click,
 * and it stops once every modem reports a version and needs no update.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading;

using DevExpress.XtraEditors;
using GSMConf.BaseControls;
using GSMConf.Configs;
using GSMConf.Controls.AuxiliaryUserControl.ControlExtention;
using GSMConf.CustomControl;
using GSMConf.Devices;
using GSMConf.Domain;
using DryIoc;
using GSMConf.Configs.AGST;
using Microsoft.Extensions.Logging;
using System.Windows.Forms;
using GSMConf.FormHelper;
using GSMConf.Domain.Device;
using GSMConf.Domain.Command;
using GSMConf.Controls.Utility;

namespace GSMConf.Controls.AGSTControls
{
    /// <summary>
    /// The id given here becomes the tree node id in the constructor; without the attribute the
    /// type name is used instead.
    /// </summary>
    [ControlId("agst-voice")]
    public class AgstVoiceSettings : BaseControl, IModuleControl
    {
        /// <summary>
        /// Gives access to the main form, used by the image click handler.
        /// </summary>
        private readonly InvokeContainer invoker;

        public BaseConfig MainConfig => config;

        public ModuleTreeItem treeNode { get; }

        /// <summary>
        /// Same logger instance the base class receives.
        /// </summary>
        protected ILogger<AgstVoiceSettings> logger { get; set; }
        protected AgstVoiceConfig config { get; set; }
        protected AgstGsmConfig gsmConfig { get; set; }
        public int version { get; } = 1;

        /// <summary>
        /// Fires every second once started. Each tick re-runs the modem update check, and it stops
        /// only when all modems are found updated.
        /// </summary>
        protected System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

        /// <summary>
        /// Set to true in CheckUpdateModemForVoice when every modem has a version and needs no
        /// update.
        /// </summary>
        protected bool allModemIsUpdated { get; set; }
        /// <summary>
        /// Device module with id 2, found in the Load handler. Its version is passed to each
        /// modem's UpdateState during polling, so Load must run before a started update is polled.
        /// </summary>
        private ConfigModule moduleGSM;
        /// <summary>
        /// Module config of this control, fetched once in the constructor. Its version decides
        /// whether the delay field exists (3 and above).
        /// </summary>
        private readonly ConfigModule module;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.TrackBarControl trCallLevel;
        private DevExpress.XtraEditors.TrackBarControl trSpeakerLevel;
        private DevExpress.XtraEditors.TextEdit txtVoiceTelNum;
        private DevExpress.XtraEditors.TrackBarControl trMicGain;
        private DevExpress.XtraEditors.LabelControl lbCall;
        private DevExpress.XtraEditors.LabelControl lbSpeaker;
        private DevExpress.XtraEditors.LabelControl lbMic;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtMic;
        private DevExpress.XtraEditors.TextEdit txtSound;
        private DevExpress.XtraEditors.TextEdit txtCall;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtTelup1;
        private DevExpress.XtraEditors.TextEdit txtTelup2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private GSMConf.CustomControl.SvgImageBoxCustom svgImageBox1;
        private DevExpress.XtraEditors.LookUpEdit rieVoiceModem;
        private DevExpress.XtraEditors.LabelControl lblVoiceModem;
        private DevExpress.XtraEditors.SimpleButton updateModem;
        private DevExpress.XtraEditors.LabelControl lblModem;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.GroupControl groupCall;
        private DevExpress.XtraEditors.GroupControl groupSound;
        private DevExpress.XtraEditors.GroupControl groupUp;
        private DevExpress.XtraEditors.LabelControl lblDelay;
        private DevExpress.XtraEditors.TextEdit txtDelay;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private DevExpress.Utils.Layout.TablePanel tablePanel3;
        private DevExpress.Utils.Layout.TablePanel tablePanel4;
        private DevExpress.Utils.Layout.TablePanel tablePanel7;
        private DevExpress.Utils.Layout.TablePanel tablePanel6;
        private DevExpress.Utils.Layout.TablePanel tablePanel5;
        private DevExpress.Utils.Layout.TablePanel tpModem;
        private DevExpress.Utils.Layout.TablePanel tpMainGroups;
        private DevExpress.Utils.Layout.TablePanel tablePanel9;
        private DevExpress.Utils.Layout.TablePanel tpMain;
        private GSMConf.CustomControl.ToolTipControllerCustom toolTipControllerCustom1;
        private GSMConf.CustomControl.XtraScrollableControlCustom xtraScrollableControl1;

        /// <summary>
        /// Stores the injected configs, builds the tree item that places this control in the module
        /// tree, and prepares the poll timer. It also hides the modem update panel until a check
        /// finds a modem that needs updating.
        /// </summary>
        public AgstVoiceSettings(
            IAGDevice agDevice,
            ILogger<AgstVoiceSettings> baseLogger,
            AgstVoiceConfig config,
            InvokeContainer invoker,
            AppConfig appConfig,
            AgstGsmConfig gsmConfig) 
            : base(agDevice, baseLogger, appConfig)
        {
            InitializeComponent();
            logger = baseLogger;
            this.config = config;
            this.invoker = invoker;
            this.config = config;
            this.gsmConfig = gsmConfig;
            var attr = (ControlIdAttribute)GetType().GetCustomAttribute(typeof(ControlIdAttribute));
            string controlId = attr?.id ?? GetType().Name;
            treeNode = new ModuleTreeItem
            {
                caption = ResourceTextUI.AgstVoiceSettings_Tab,
                id = controlId,
                control = this
            };
            timer.Tick += Timer_Tick;
            timer.Interval = 1000;
            // The timer is also handed to the device's timersNeedOf list, paired with false.
            agDevice.timersNeedOf.Add(new Tuple<bool, System.Windows.Forms.Timer>(false, timer));
            // получаем модуль для проверки версии
            module = GetModuleConfig();
            tpModem.Visible = false;
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            CheckUpdateModemForVoice();
        }
        /// <summary>
        /// Read commands come from the voice config for this control's module; the last flag is
        /// true only for a profile read.
        /// </summary>
        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
        {
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, readFromDevType == DeviceReadType.Profile);
        }
        /// <summary>
        /// The order matters. Replies are parsed before the lookup editor and the bindings read the
        /// config. Setting EditValue fires rieVoiceModem_EditValueChanged, which writes the value
        /// back and marks the config changed. The modem check runs once right away, before the
        /// timer takes over.
        /// </summary>
        public void ConfigReaded(IEnumerable<CommandEntry> commands)
        {         
            config.ParseCommandReplies(commands);
            config.NotifyConfigChanged();
            rieVoiceModem.EditValue = config.voiceModem;
            CheckUpdateModemForVoice();
            timer.Start();
            SetDataSourceEdit();
        }
        
        /// <summary>
        /// Always returns true. For module version 3 and above, telupDelay is replaced by what the
        /// period helper returns when given the current value, 0, an out-of-range message and 20.
        /// </summary>
        public bool BeforeWriteConfig()
        {
            bool isValid = true;
            // Валидация поля "Задержка A+ MT" (telupDelay)
            if (module.version >= 3)
                config.telupDelay = PeriodValidationHelper.GetVerifiedPeriodValueInt(config.telupDelay, 0, ResourceTextUI.AgstVoiceSettings_BeforeWriteConfig_telupDelay_OutOfRange, 20);

            return isValid;
        }
        public void CloseControl()
        {

        }

        public void BeforeControlShow()
        {
            StartUpdateControlStatus();
        }

        /// <summary>
        /// Full write list from the voice config; isProfile is passed through unchanged.
        /// </summary>
        public IEnumerable<CommandEntry> GetFullConfig(bool isProfile)
        {
            return config.GetFullCommandsToWrite(GetModuleConfig(), isProfile);
        }

        /// <summary>
        /// Scoped registration, so one AgstVoiceConfig is shared within a container scope.
        /// </summary>
        public static void RegisterInterfaces(DryIoc.Container dc)
        {
            dc.Register<AgstVoiceConfig>(Reuse.Scoped);
        }
        /// <summary>
        /// Status reads use the GSM config rather than the voice config, and this is how ModemTab
        /// gets fresh modem data. The trailing true selects the status variant of the command list.
        /// </summary>
        public override IEnumerable<CommandEntry> GetStatusCommands()
        {         
           return gsmConfig.GetReadCommandList(gsmConfig?.ConfigModule, isLoaded, agDevice, agDevice.DeviceReadType.Type == DeviceReadType.Profile, true);
        }
        /// <summary>
        /// Parses status replies into the shared GSM config, which is the ModemTab state that
        /// CheckUpdateModemForVoice inspects.
        /// </summary>
        public override void StatusConfigReaded(IEnumerable<CommandEntry> commands)
        {
            gsmConfig.ParseCommandReplies(commands, true);
            gsmConfig.NotifyConfigChanged();
        }
        /// <summary>
        /// Decides whether the modem update panel is shown and advances each started update by one
        /// poll. Each modem's 1-based position in ModemTab is used as the number in the device
        /// command.
        /// </summary>
        private void CheckUpdateModemForVoice()
        {
            // True when at least one of the two auto-answer numbers is non-empty.
            bool numsPresent = !(String.IsNullOrEmpty(config.telup1) && String.IsNullOrEmpty(config.telup2));
            int counter;
            // Counts modems that need no update and report a non-empty version, then compares that
            // count to the total. If gsmConfig or ModemTab is null, both sides are null and
            // compare equal, so this branch also runs and the timer stops.
            if (gsmConfig?.ModemTab?.Where(m => m.needUpdate == false && m.modemVersion?.Length > 0).Count() == gsmConfig?.ModemTab?.Count()) //если все модемы обновлены 
            {          
                allModemIsUpdated = true;
                tpModem.Visible = false;
                logger.LogInformation(ResourceTextUI.AgstVoiceSettings_CheckUpdateModemForVoice_ModemUpdated);
                timer.Stop();
                updateModem.Refresh();
                return;
            }
            if (numsPresent) //если есть номера телефонов
            {
                counter = 0;
                int position = 0;
                // The async lambda runs synchronously up to its first await. The position++, the
                // needUpdate test and counter++ therefore all finish before ForEach returns, so
                // counter is complete at the check below even while status requests are still
                // pending.
                gsmConfig.ModemTab.ForEach(async m =>
                {
                    position++;
                    if (m.needUpdate) //если нужно обновление
                    {
                        tpModem.Visible = true;
                        updateModem.Refresh();
                        if (m.startUpdate) //если обновление запущено
                        {
                            // Copies the position so that later awaits in this lambda keep this
                            // modem's number.
                            int i = position;
                            try
                            {
                                // Asks the device for this modem's update status. Any reply that
                                // is null or not Ok is turned into an exception, and the catch
                                // below then clears startUpdate and re-enables the button.
                                var reply = await agDevice.chat.ProcessCommandBlocked($"MODEM{i}FWUPDATINGSTATUS", 10, new ChatContext());
                                m.UpdateState(moduleGSM.version, reply?.reply, CommandWorkActions.AnyWriteDevice, false);
                                if (reply != null && reply.reply?.status == CommandResult.Ok)
                                {
                                    if (m.perStage == GsmStages.STAGE_GSM_DOWNLOADING_UPDATE)
                                    {
                                        // Logs progress only in steps of 5 or at 0. For example,
                                        // with lastPerUpdate 35, a value of 38 is skipped; 40 is
                                        // logged and stores 40. A value of 37 coming from 0 stores
                                        // 35.
                                        if (Math.Abs(m.lastPerUpdate - m.perUpdate) >= 5 || m.perUpdate == 0)
                                        {
                                            m.lastPerUpdate = m.perUpdate - (m.perUpdate % 5);
                                            logger.LogInformation(ResourceTextUI.AgstVoiceSettings_CheckUpdateModemForVoice_STAGE_GSM_DOWNLOADING_UPDATE, i, m.lastPerUpdate);
                                        }
                                        // Marks that the download stage was reached. The stage
                                        // check below uses this to judge a drop to a low stage.
                                        m.updateInProgress = true;
                                    }
                                    else if (m.perStage == GsmStages.STAGE_GSM_UPDATING)
                                    {
                                        if (Math.Abs(m.lastPerUpdate - m.perUpdate) >= 5 || m.perUpdate == 0)
                                        {
                                            m.lastPerUpdate = m.perUpdate - (m.perUpdate % 5);
                                            logger.LogInformation(ResourceTextUI.AgstVoiceSettings_CheckUpdateModemForVoice_STAGE_GSM_UPDATING, i, m.lastPerUpdate);
                                        }
                                    }
                                    else if (m.perStage == GsmStages.STAGE_GSM_UPDATING_SUCCESS)
                                    {
                                        // On success, both flags are cleared so this modem is no
                                        // longer polled, and its firmware is read again. The
                                        // returned reply is not examined further.
                                        logger.LogInformation(ResourceTextUI.AgstVoiceSettings_CheckUpdateModemForVoice_STAGE_GSM_UPDATING_SUCCESS, i);
                                        m.startUpdate = false;
                                        m.needUpdate = false;
                                        reply = await agDevice.chat.ProcessCommandBlocked($"MODEM{i}FIRMWARE", 10, new ChatContext());
                                    }
                                    else if (m.perStage == GsmStages.STAGE_GSM_OFF)
                                    {
                                        // The modem is off, so polling stops for it and the button
                                        // becomes available to start again.
                                        logger.LogWarning(ResourceTextUI.AgstVoiceSettings_CheckUpdateModemForVoice_STAGE_GSM_OFF, i);
                                        m.startUpdate = false;
                                        updateModem.Enabled = true;
                                    }
                                    else if (m.perStage == GsmStages.STAGE_GSM_UPDATING_FAIL)
                                    {
                                        logger.LogWarning(ResourceTextUI.AgstVoiceSettings_CheckUpdateModemForVoice_STAGE_GSM_UPDATING_FAIL, i, m.perStage);
                                        m.startUpdate = false;
                                        updateModem.Enabled = true;
                                    }
                                    else if ((int)m.perStage < 10 && m.needUpdate == true && m.updateInProgress == true)
                                    {
                                        logger.LogWarning(ResourceTextUI.AgstVoiceSettings_CheckUpdateModemForVoice_UpdateWarning, i, m.perStage);
                                        m.startUpdate = false;
                                        updateModem.Enabled = true;
                                    }
                                }
                                else
                                {
                                    throw new Exception($"{reply?.reply?.status}");
                                }
                            }
                            catch (Exception e)
                            {
                                logger.LogWarning(ResourceTextUI.AgstVoiceSettings_CheckUpdateModemForVoice_Exception, i, e.Message);
                                logger.LogDebug(e, "Ошибка при обновление модема{index} {perStage}", i, m?.perStage);
                                m.startUpdate = false;
                                updateModem.Enabled = true;
                            }
                        }
                    }
                    else
                    {
                        counter++;
                    }
                });
                // Every modem needs no update. The panel is hidden only if all modems also report
                // a non-empty version; otherwise the timer keeps running.
                if (counter == gsmConfig?.ModemTab?.Count())//если все обновлены
                {
                    if (gsmConfig?.ModemTab?.Where(m => m?.modemVersion?.Length > 0).Count() == gsmConfig?.ModemTab?.Count()) //если все модемы обновлены 
                    {
                        tpModem.Visible = false;
                        allModemIsUpdated = true;
                        timer.Stop();
                    }
                }
            }
            else
            {
                // Without any auto-answer number, the update panel stays hidden regardless of
                // modem state.
                tpModem.Visible = false; //не показываем откно процесса обновление модема если нет ни одного номера в 9850
            }
        }
        /// <summary>
        /// Builds the device-specific layout. AGST_LE gets a two-entry modem selector with ids 1
        /// and 2. Other devices hide that row by moving controls up, and UG501 also loses the call
        /// group.
        /// </summary>
        private void AgstVoiceSettings_Load(object sender, EventArgs e)
        {            
            if (DevTypeIs(TypeDevevice.AGST_LE))
            {
                // The lookup uses the "id" and "name" members of LueDataType as value and display,
                // so EditValue is the int id.
                var arr = new LueDataType<int>[]
                {
                    new LueDataType<int>(1, ResourceTextUI.AgstVoiceSettings_AgstVoiceSettings_Load_modemlist1),
                    new LueDataType<int>(2, ResourceTextUI.AgstVoiceSettings_AgstVoiceSettings_Load_modemlist2),
                };
                rieVoiceModem.Properties.DataSource = arr;
                rieVoiceModem.Properties.ShowHeader = false;
                rieVoiceModem.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("name", "modes"));
                rieVoiceModem.Properties.DisplayMember = "name";
                rieVoiceModem.Properties.ValueMember = "id";
                this.rieVoiceModem.Visible = true;
                this.lblVoiceModem.Visible = true;
            }
            else
            {
                // Only direct children of the control are moved. A control at Y 120 moves to 79,
                // and one at Y 75 or above it stays put.
                int minToCopied = 75; // 97-22 вычитали Y выбора нескольких моделей
                int vertical2Copiedlevel = 41; // 41 разница в пикселях месту величины списка модемов группы VOICE СИМ-карты
                foreach (Control cont in this.Controls)
                {
                    if (cont.Location.Y > minToCopied)
                    {
                        cont.Location = new System.Drawing.Point(cont.Location.X, cont.Location.Y - vertical2Copiedlevel);
                    }
                }                
                if (DevTypeIs(TypeDevevice.UG501))
                {
                    this.groupCall.Visible = false;
                }
            }
            // All three sliders span 0 to 100, the same bound that Checkcount enforces on the
            // matching text boxes.
            this.trCallLevel.Properties.Maximum = 100;
            this.trCallLevel.Properties.Minimum = 0;
            this.trSpeakerLevel.Properties.Maximum = 100;
            this.trSpeakerLevel.Properties.Minimum = 0;
            this.trMicGain.Properties.Maximum = 100;
            this.trMicGain.Properties.Minimum = 0;
            //убираем метку делений у ползунков
            this.trCallLevel.Properties.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trSpeakerLevel.Properties.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trMicGain.Properties.TickStyle = System.Windows.Forms.TickStyle.None;
            //Маска для ввода
            TextEditMaskExtention.AddMask(txtDelay, "[0-9]{0,2}");
            /* ниже настраиваем расположение текста (две строки) */
            this.labelControl2.AllowHtmlString = true;
            // HTML is allowed and wrapping is off, so the resource text controls its own line
            // breaks.
            this.labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl2.Text = ResourceTextUI.AgstVoiceSettings_AgstVoiceSettings_Load_LableCallPress;

            this.labelControl3.AllowHtmlString = true;
            this.labelControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl3.Text = ResourceTextUI.AgstVoiceSettings_AgstVoiceSettings_Load_AutoAcceptCall;
            // The timer starts here as well as in ConfigReaded.
            timer.Start();
            // Takes the first module with id 2. If none exists, moduleGSM stays null.
            foreach (ConfigModule mod in agDevice.modules)
            {
                if (mod.id == 2)
                {
                    moduleGSM = mod;
                    break;
                }
            }

            // The delay box, which its mask limits to at most two digits, is hidden on module
            // versions below 3. BeforeWriteConfig uses the same threshold.
            if (module.version < 3)
            {
                txtDelay.Visible = false;
                lblDelay.Visible = false;
            }
        }
        
        /// <summary>
        /// Привязка данных к компанентам
        /// </summary>
        private void SetDataSourceEdit()
        {
            ControlHelper.SetDataSource(txtCall, config, "ringerlevel");
            ControlHelper.SetDataSource(txtSound, config, "speakerlevel");
            ControlHelper.SetDataSource(txtMic, config, "micgain");
            ControlHelper.SetDataSource(txtVoiceTelNum, config, "telnum");
            ControlHelper.SetDataSource(txtTelup1, config, "telup1");
            ControlHelper.SetDataSource(txtTelup2, config, "telup2");
            ControlHelper.SetDataSource(txtDelay, config, "telupDelay");

            return;
        }
        /// <summary>
        /// Ставит значение в текст при изменении положения ползунка громкости входящего вызова
        /// </summary>

        private void trCallLevel_EditValueChanged(object sender, EventArgs e)
        {
            var val = Convert.ToString((sender as TrackBarControl).Value);
            this.txtCall.Text = val;
        }
        /// <summary>
        /// Ставит значение в текст при изменении положения ползунка громкости звука 
        /// </summary>
        private void trSpeakerLevel_EditValueChanged(object sender, EventArgs e)
        {
            var val = Convert.ToString((sender as TrackBarControl).Value);
            this.txtSound.Text = val;
        }
        /// <summary>
        /// Ставит значение в текст при изменении положения ползунка громкости микрофона
        /// </summary>
        private void trMicGain_EditValueChanged(object sender, EventArgs e)
        {
            var val = Convert.ToString((sender as TrackBarControl).Value);
            this.txtMic.Text = val;
        }
        /// <summary>
        /// Проверка клавиш на корректность ввода числа телефона
        /// </summary>   
        private void txtVoiceTelNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextEditExtention.OnlydecimalandSymbol(sender as TextEdit, e, '+');
        }

        /// <summary>
        /// Clamps the text box value to 0..count and mirrors it onto the track bar. For example,
        /// "150" with count 100 becomes "100" and slider 100, "-3" becomes "0", and empty or
        /// non-numeric text becomes "0" and slider 0.
        /// </summary>
        private static void Checkcount(object sender, object sender2, int count)
        {
            int val;

            if (Int32.TryParse((sender as TextEdit).Text, out val))
            {
                if (val < 0)
                {
                    (sender as TextEdit).Text = "0";
                    (sender2 as TrackBarControl).Value = 0;
                }
                else if (val > count)
                {
                    (sender as TextEdit).Text = count.ToString();
                    (sender2 as TrackBarControl).Value = count;
                }
                else (sender2 as TrackBarControl).Value = val;
            }
            else
            {
                (sender as TextEdit).Text = "0";
                (sender2 as TrackBarControl).Value = 0;
            }
        }

        private void txtCall_EditValueChanged(object sender, EventArgs e)
        {
            Checkcount(sender, trCallLevel, 100);
        }

        private void txtSound_EditValueChanged(object sender, EventArgs e)
        {
            Checkcount(sender, trSpeakerLevel, 100);
        }

        private void txtMic_EditValueChanged(object sender, EventArgs e)
        {
            Checkcount(sender, trMicGain, 100);
        }

        /// <summary>
        /// Shared KeyPress filter for all three level text boxes, wired in InitializeComponent.
        /// </summary>
        private void txtCall_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            TextEditExtention.Onlydecimal(sender as TextEdit, e);
        }

        /// <summary>
        /// Marks the config changed after a voice number edit.
        /// </summary>
        private void txtVoiceTelNum_EditValueChanged(object sender, EventArgs e)
        {
            config.BaseConfig_PropertyChanged();
        }
        /// <summary>
        /// Editing an auto-answer number also re-runs the modem check, because whether any number
        /// is present decides if the update panel can appear.
        /// </summary>
        private void txtTelup1_EditValueChanged(object sender, EventArgs e)
        {
            config.BaseConfig_PropertyChanged();
            CheckUpdateModemForVoice();
        }

        private void txtTelup2_EditValueChanged(object sender, EventArgs e)
        {

            config.BaseConfig_PropertyChanged();
            CheckUpdateModemForVoice();
        }

        private void svgImageBox1_Click(object sender, EventArgs e)
        {
            invoker.mainForm.Reset();
        }

        private void rieVoiceModem_EditValueChanged(object sender, EventArgs e)
        {
            // The cast expects an int EditValue, which the lookup's "id" value member supplies.
            config.voiceModem = (int)(sender as LookUpEdit).EditValue;
            config.BaseConfig_PropertyChanged();
        }
        /// <summary>
        /// Starts firmware updates. The button is disabled first and is re-enabled only by the poll
        /// when a modem is off or fails, or when a poll throws. It is not re-enabled when the start
        /// command here is rejected.
        /// </summary>
        private void updateModem_Click(object sender, EventArgs e)
        {
            updateModem.Enabled = false;
            var counter = 1;
            gsmConfig.ModemTab.ForEach(async m =>
            {
                // Each modem gets its 1-based position before any await, so numbering runs 1..n in
                // list order.
                int i = counter++;
                if (m.needUpdate) //если нужно обновить
                {
                    try
                    {
                        // An Ok reply sets startUpdate, and this is what lets the timer poll pick
                        // the modem up. A non-Ok reply is only logged, and the modem is left
                        // unstarted.
                        CommandEntry reply = await agDevice.chat.ProcessCommandBlocked($"MODEM{i}UPDATEFW;", 10, new ChatContext());
                        if (reply != null && reply.reply?.status == CommandResult.Ok)
                        {
                            logger.LogInformation(ResourceTextUI.AgstVoiceSettings_updateModem_Click_CommandOk, i);
                            m.startUpdate = true;
                        }
                        else
                        {
                            logger.LogWarning(ResourceTextUI.AgstVoiceSettings_updateModem_Click_CommandNotOk, i, reply?.reply?.status);
                        }
                    }
                    catch (Exception e)
                    {
                        logger.LogWarning(ResourceTextUI.AgstVoiceSettings_updateModem_Click_Exception);
                        logger.LogDebug(e, ResourceTextUI.AgstVoiceSettings_updateModem_Click_Exception);
                    }
                }
            });
        }

        /// <summary>
        /// Disposing components also disposes the tooltip controller, because it was created inside
        /// that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Builds the nested TablePanel layout: a header row with the title, image and modem
        /// selector, then the groups for auto-answer, call and sound, and the modem update panel.
        /// It wires every event handler used above, including Load. The level text boxes carry a
        /// regex mask that accepts 0 to 99 or 100.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgstVoiceSettings));
            this.lbCall = new DevExpress.XtraEditors.LabelControl();
            this.lbSpeaker = new DevExpress.XtraEditors.LabelControl();
            this.lbMic = new DevExpress.XtraEditors.LabelControl();
            this.trMicGain = new DevExpress.XtraEditors.TrackBarControl();
            this.txtVoiceTelNum = new DevExpress.XtraEditors.TextEdit();
            this.trSpeakerLevel = new DevExpress.XtraEditors.TrackBarControl();
            this.trCallLevel = new DevExpress.XtraEditors.TrackBarControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtMic = new DevExpress.XtraEditors.TextEdit();
            this.txtSound = new DevExpress.XtraEditors.TextEdit();
            this.txtCall = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtTelup1 = new DevExpress.XtraEditors.TextEdit();
            this.txtTelup2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.svgImageBox1 = new GSMConf.CustomControl.SvgImageBoxCustom();
            this.rieVoiceModem = new DevExpress.XtraEditors.LookUpEdit();
            this.lblVoiceModem = new DevExpress.XtraEditors.LabelControl();
            this.updateModem = new DevExpress.XtraEditors.SimpleButton();
            this.toolTipControllerCustom1 = new GSMConf.CustomControl.ToolTipControllerCustom(this.components);
            this.lblModem = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.groupCall = new DevExpress.XtraEditors.GroupControl();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.groupSound = new DevExpress.XtraEditors.GroupControl();
            this.tablePanel4 = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel5 = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel6 = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel7 = new DevExpress.Utils.Layout.TablePanel();
            this.groupUp = new DevExpress.XtraEditors.GroupControl();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel3 = new DevExpress.Utils.Layout.TablePanel();
            this.txtDelay = new DevExpress.XtraEditors.TextEdit();
            this.lblDelay = new DevExpress.XtraEditors.LabelControl();
            this.tpModem = new DevExpress.Utils.Layout.TablePanel();
            this.tpMainGroups = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel9 = new DevExpress.Utils.Layout.TablePanel();
            this.tpMain = new DevExpress.Utils.Layout.TablePanel();
            this.xtraScrollableControl1 = new GSMConf.CustomControl.XtraScrollableControlCustom();
            ((System.ComponentModel.ISupportInitialize)(this.trMicGain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trMicGain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoiceTelNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trSpeakerLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trSpeakerLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trCallLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trCallLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSound.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCall.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelup2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieVoiceModem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCall)).BeginInit();
            this.groupCall.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupSound)).BeginInit();
            this.groupSound.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel4)).BeginInit();
            this.tablePanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel5)).BeginInit();
            this.tablePanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel6)).BeginInit();
            this.tablePanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel7)).BeginInit();
            this.tablePanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupUp)).BeginInit();
            this.groupUp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).BeginInit();
            this.tablePanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDelay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpModem)).BeginInit();
            this.tpModem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpMainGroups)).BeginInit();
            this.tpMainGroups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel9)).BeginInit();
            this.tablePanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpMain)).BeginInit();
            this.tpMain.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbCall
            // 
            this.tablePanel5.SetColumn(this.lbCall, 0);
            resources.ApplyResources(this.lbCall, "lbCall");
            this.lbCall.Name = "lbCall";
            this.tablePanel5.SetRow(this.lbCall, 0);
            // 
            // lbSpeaker
            // 
            this.tablePanel6.SetColumn(this.lbSpeaker, 0);
            resources.ApplyResources(this.lbSpeaker, "lbSpeaker");
            this.lbSpeaker.Name = "lbSpeaker";
            this.tablePanel6.SetRow(this.lbSpeaker, 0);
            // 
            // lbMic
            // 
            this.tablePanel7.SetColumn(this.lbMic, 0);
            resources.ApplyResources(this.lbMic, "lbMic");
            this.lbMic.Name = "lbMic";
            this.tablePanel7.SetRow(this.lbMic, 0);
            // 
            // trMicGain
            // 
            this.tablePanel4.SetColumn(this.trMicGain, 0);
            this.trMicGain.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.trMicGain, "trMicGain");
            this.trMicGain.Name = "trMicGain";
            this.trMicGain.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.trMicGain.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tablePanel4.SetRow(this.trMicGain, 5);
            this.trMicGain.EditValueChanged += new System.EventHandler(this.trMicGain_EditValueChanged);
            // 
            // txtVoiceTelNum
            // 
            this.tablePanel1.SetColumn(this.txtVoiceTelNum, 0);
            resources.ApplyResources(this.txtVoiceTelNum, "txtVoiceTelNum");
            this.txtVoiceTelNum.Name = "txtVoiceTelNum";
            this.tablePanel1.SetRow(this.txtVoiceTelNum, 2);
            this.txtVoiceTelNum.EditValueChanged += new System.EventHandler(this.txtVoiceTelNum_EditValueChanged);
            this.txtVoiceTelNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVoiceTelNum_KeyPress);
            // 
            // trSpeakerLevel
            // 
            this.tablePanel4.SetColumn(this.trSpeakerLevel, 0);
            this.trSpeakerLevel.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.trSpeakerLevel, "trSpeakerLevel");
            this.trSpeakerLevel.Name = "trSpeakerLevel";
            this.trSpeakerLevel.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.trSpeakerLevel.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tablePanel4.SetRow(this.trSpeakerLevel, 3);
            this.trSpeakerLevel.EditValueChanged += new System.EventHandler(this.trSpeakerLevel_EditValueChanged);
            // 
            // trCallLevel
            // 
            this.tablePanel4.SetColumn(this.trCallLevel, 0);
            this.trCallLevel.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.trCallLevel, "trCallLevel");
            this.trCallLevel.Name = "trCallLevel";
            this.trCallLevel.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.trCallLevel.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tablePanel4.SetRow(this.trCallLevel, 1);
            this.trCallLevel.EditValueChanged += new System.EventHandler(this.trCallLevel_EditValueChanged);
            // 
            // labelControl1
            // 
            this.tablePanel1.SetColumn(this.labelControl1, 0);
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            this.tablePanel1.SetRow(this.labelControl1, 1);
            // 
            // labelControl2
            // 
            this.tablePanel1.SetColumn(this.labelControl2, 0);
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            this.tablePanel1.SetRow(this.labelControl2, 0);
            // 
            // labelControl3
            // 
            this.tablePanel2.SetColumn(this.labelControl3, 0);
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            this.tablePanel2.SetRow(this.labelControl3, 0);
            // 
            // txtMic
            // 
            this.tablePanel7.SetColumn(this.txtMic, 1);
            resources.ApplyResources(this.txtMic, "txtMic");
            this.txtMic.Name = "txtMic";
            this.txtMic.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtMic.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtMic.Properties.MaskSettings.Set("MaskManagerSignature", "isOptimistic=False");
            this.txtMic.Properties.MaskSettings.Set("mask", "([0-9]\\d?|100)");
            this.tablePanel7.SetRow(this.txtMic, 0);
            this.txtMic.EditValueChanged += new System.EventHandler(this.txtMic_EditValueChanged);
            this.txtMic.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCall_KeyPress_1);
            // 
            // txtSound
            // 
            this.tablePanel6.SetColumn(this.txtSound, 1);
            resources.ApplyResources(this.txtSound, "txtSound");
            this.txtSound.Name = "txtSound";
            this.txtSound.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSound.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtSound.Properties.MaskSettings.Set("MaskManagerSignature", "isOptimistic=False");
            this.txtSound.Properties.MaskSettings.Set("mask", "([0-9]\\d?|100)");
            this.tablePanel6.SetRow(this.txtSound, 0);
            this.txtSound.EditValueChanged += new System.EventHandler(this.txtSound_EditValueChanged);
            this.txtSound.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCall_KeyPress_1);
            // 
            // txtCall
            // 
            this.tablePanel5.SetColumn(this.txtCall, 1);
            resources.ApplyResources(this.txtCall, "txtCall");
            this.txtCall.Name = "txtCall";
            this.txtCall.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCall.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtCall.Properties.MaskSettings.Set("MaskManagerSignature", "isOptimistic=False");
            this.txtCall.Properties.MaskSettings.Set("mask", "([0-9]\\d?|100)");
            this.tablePanel5.SetRow(this.txtCall, 0);
            this.txtCall.EditValueChanged += new System.EventHandler(this.txtCall_EditValueChanged);
            this.txtCall.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCall_KeyPress_1);
            // 
            // labelControl4
            // 
            this.tablePanel2.SetColumn(this.labelControl4, 0);
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            this.tablePanel2.SetRow(this.labelControl4, 1);
            // 
            // txtTelup1
            // 
            this.tablePanel3.SetColumn(this.txtTelup1, 1);
            resources.ApplyResources(this.txtTelup1, "txtTelup1");
            this.txtTelup1.Name = "txtTelup1";
            this.tablePanel3.SetRow(this.txtTelup1, 0);
            this.txtTelup1.EditValueChanged += new System.EventHandler(this.txtTelup1_EditValueChanged);
            // 
            // txtTelup2
            // 
            this.tablePanel3.SetColumn(this.txtTelup2, 1);
            resources.ApplyResources(this.txtTelup2, "txtTelup2");
            this.txtTelup2.Name = "txtTelup2";
            this.tablePanel3.SetRow(this.txtTelup2, 1);
            this.txtTelup2.EditValueChanged += new System.EventHandler(this.txtTelup2_EditValueChanged);
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.tablePanel9.SetColumn(this.labelControl5, 0);
            this.labelControl5.Name = "labelControl5";
            this.tablePanel9.SetRow(this.labelControl5, 0);
            // 
            // svgImageBox1
            // 
            this.tablePanel9.SetColumn(this.svgImageBox1, 1);
            this.svgImageBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.svgImageBox1, "svgImageBox1");
            this.svgImageBox1.Name = "svgImageBox1";
            this.tablePanel9.SetRow(this.svgImageBox1, 0);
            this.svgImageBox1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox1.SvgImage")));
            this.svgImageBox1.TabStop = false;
            this.svgImageBox1.Click += new System.EventHandler(this.svgImageBox1_Click);
            // 
            // rieVoiceModem
            // 
            this.tablePanel9.SetColumn(this.rieVoiceModem, 1);
            resources.ApplyResources(this.rieVoiceModem, "rieVoiceModem");
            this.rieVoiceModem.Name = "rieVoiceModem";
            this.rieVoiceModem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieVoiceModem.Properties.Buttons"))))});
            this.tablePanel9.SetRow(this.rieVoiceModem, 1);
            this.rieVoiceModem.EditValueChanged += new System.EventHandler(this.rieVoiceModem_EditValueChanged);
            // 
            // lblVoiceModem
            // 
            resources.ApplyResources(this.lblVoiceModem, "lblVoiceModem");
            this.tablePanel9.SetColumn(this.lblVoiceModem, 0);
            this.lblVoiceModem.Name = "lblVoiceModem";
            this.tablePanel9.SetRow(this.lblVoiceModem, 1);
            // 
            // updateModem
            // 
            this.tpModem.SetColumn(this.updateModem, 0);
            resources.ApplyResources(this.updateModem, "updateModem");
            this.updateModem.Name = "updateModem";
            this.tpModem.SetRow(this.updateModem, 0);
            this.updateModem.ToolTipController = this.toolTipControllerCustom1;
            this.updateModem.Click += new System.EventHandler(this.updateModem_Click);
            // 
            // toolTipControllerCustom1
            // 
            this.toolTipControllerCustom1.LongDuration = 30000;
            // 
            // lblModem
            // 
            this.lblModem.Appearance.Options.UseTextOptions = true;
            this.lblModem.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tpModem.SetColumn(this.lblModem, 0);
            resources.ApplyResources(this.lblModem, "lblModem");
            this.lblModem.Name = "lblModem";
            this.tpModem.SetRow(this.lblModem, 1);
            // 
            // labelControl6
            // 
            this.tablePanel3.SetColumn(this.labelControl6, 0);
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            this.tablePanel3.SetRow(this.labelControl6, 0);
            // 
            // labelControl7
            // 
            this.tablePanel3.SetColumn(this.labelControl7, 0);
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            this.tablePanel3.SetRow(this.labelControl7, 1);
            // 
            // groupCall
            // 
            resources.ApplyResources(this.groupCall, "groupCall");
            this.tpMainGroups.SetColumn(this.groupCall, 0);
            this.groupCall.Controls.Add(this.tablePanel1);
            this.groupCall.Name = "groupCall";
            this.tpMainGroups.SetRow(this.groupCall, 1);
            // 
            // tablePanel1
            // 
            resources.ApplyResources(this.tablePanel1, "tablePanel1");
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tablePanel1.Controls.Add(this.labelControl2);
            this.tablePanel1.Controls.Add(this.labelControl1);
            this.tablePanel1.Controls.Add(this.txtVoiceTelNum);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 86F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // groupSound
            // 
            resources.ApplyResources(this.groupSound, "groupSound");
            this.tpMainGroups.SetColumn(this.groupSound, 1);
            this.groupSound.Controls.Add(this.tablePanel4);
            this.groupSound.Name = "groupSound";
            this.tpMainGroups.SetRow(this.groupSound, 0);
            // 
            // tablePanel4
            // 
            resources.ApplyResources(this.tablePanel4, "tablePanel4");
            this.tablePanel4.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tablePanel4.Controls.Add(this.tablePanel5);
            this.tablePanel4.Controls.Add(this.tablePanel6);
            this.tablePanel4.Controls.Add(this.trSpeakerLevel);
            this.tablePanel4.Controls.Add(this.trCallLevel);
            this.tablePanel4.Controls.Add(this.tablePanel7);
            this.tablePanel4.Controls.Add(this.trMicGain);
            this.tablePanel4.Name = "tablePanel4";
            this.tablePanel4.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // tablePanel5
            // 
            resources.ApplyResources(this.tablePanel5, "tablePanel5");
            this.tablePanel4.SetColumn(this.tablePanel5, 0);
            this.tablePanel5.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.tablePanel5.Controls.Add(this.txtCall);
            this.tablePanel5.Controls.Add(this.lbCall);
            this.tablePanel5.Name = "tablePanel5";
            this.tablePanel4.SetRow(this.tablePanel5, 0);
            this.tablePanel5.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // tablePanel6
            // 
            resources.ApplyResources(this.tablePanel6, "tablePanel6");
            this.tablePanel4.SetColumn(this.tablePanel6, 0);
            this.tablePanel6.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.tablePanel6.Controls.Add(this.lbSpeaker);
            this.tablePanel6.Controls.Add(this.txtSound);
            this.tablePanel6.Name = "tablePanel6";
            this.tablePanel4.SetRow(this.tablePanel6, 2);
            this.tablePanel6.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // tablePanel7
            // 
            resources.ApplyResources(this.tablePanel7, "tablePanel7");
            this.tablePanel4.SetColumn(this.tablePanel7, 0);
            this.tablePanel7.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.tablePanel7.Controls.Add(this.txtMic);
            this.tablePanel7.Controls.Add(this.lbMic);
            this.tablePanel7.Name = "tablePanel7";
            this.tablePanel4.SetRow(this.tablePanel7, 4);
            this.tablePanel7.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // groupUp
            // 
            resources.ApplyResources(this.groupUp, "groupUp");
            this.tpMainGroups.SetColumn(this.groupUp, 0);
            this.groupUp.Controls.Add(this.tablePanel2);
            this.groupUp.Name = "groupUp";
            this.tpMainGroups.SetRow(this.groupUp, 0);
            // 
            // tablePanel2
            // 
            resources.ApplyResources(this.tablePanel2, "tablePanel2");
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tablePanel2.Controls.Add(this.tablePanel3);
            this.tablePanel2.Controls.Add(this.labelControl3);
            this.tablePanel2.Controls.Add(this.labelControl4);
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // tablePanel3
            // 
            resources.ApplyResources(this.tablePanel3, "tablePanel3");
            this.tablePanel2.SetColumn(this.tablePanel3, 0);
            this.tablePanel3.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.tablePanel3.Controls.Add(this.txtDelay);
            this.tablePanel3.Controls.Add(this.lblDelay);
            this.tablePanel3.Controls.Add(this.txtTelup2);
            this.tablePanel3.Controls.Add(this.txtTelup1);
            this.tablePanel3.Controls.Add(this.labelControl6);
            this.tablePanel3.Controls.Add(this.labelControl7);
            this.tablePanel3.Name = "tablePanel3";
            this.tablePanel2.SetRow(this.tablePanel3, 2);
            this.tablePanel3.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // txtDelay
            // 
            this.tablePanel3.SetColumn(this.txtDelay, 1);
            resources.ApplyResources(this.txtDelay, "txtDelay");
            this.txtDelay.Name = "txtDelay";
            this.tablePanel3.SetRow(this.txtDelay, 2);
            // 
            // lblDelay
            // 
            this.tablePanel3.SetColumn(this.lblDelay, 0);
            this.lblDelay.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblDelay.ImageOptions.SvgImage = GSMConf.Resources.about;
            this.lblDelay.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            resources.ApplyResources(this.lblDelay, "lblDelay");
            this.lblDelay.Name = "lblDelay";
            this.tablePanel3.SetRow(this.lblDelay, 2);
            // 
            // tpModem
            // 
            resources.ApplyResources(this.tpModem, "tpModem");
            this.tpMainGroups.SetColumn(this.tpModem, 1);
            this.tpModem.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tpModem.Controls.Add(this.updateModem);
            this.tpModem.Controls.Add(this.lblModem);
            this.tpModem.Name = "tpModem";
            this.tpMainGroups.SetRow(this.tpModem, 1);
            this.tpModem.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 87F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // tpMainGroups
            // 
            resources.ApplyResources(this.tpMainGroups, "tpMainGroups");
            this.tpMain.SetColumn(this.tpMainGroups, 0);
            this.tpMainGroups.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 25.16F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 34.84F)});
            this.tpMainGroups.Controls.Add(this.tpModem);
            this.tpMainGroups.Controls.Add(this.groupSound);
            this.tpMainGroups.Controls.Add(this.groupUp);
            this.tpMainGroups.Controls.Add(this.groupCall);
            this.tpMainGroups.Name = "tpMainGroups";
            this.tpMain.SetRow(this.tpMainGroups, 1);
            this.tpMainGroups.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 73F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // tablePanel9
            // 
            resources.ApplyResources(this.tablePanel9, "tablePanel9");
            this.tpMain.SetColumn(this.tablePanel9, 0);
            this.tablePanel9.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 29.38F)});
            this.tablePanel9.Controls.Add(this.labelControl5);
            this.tablePanel9.Controls.Add(this.svgImageBox1);
            this.tablePanel9.Controls.Add(this.rieVoiceModem);
            this.tablePanel9.Controls.Add(this.lblVoiceModem);
            this.tablePanel9.Name = "tablePanel9";
            this.tpMain.SetRow(this.tablePanel9, 0);
            this.tablePanel9.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 77F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // tpMain
            // 
            resources.ApplyResources(this.tpMain, "tpMain");
            this.tpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tpMain.Controls.Add(this.tablePanel9);
            this.tpMain.Controls.Add(this.tpMainGroups);
            this.tpMain.Name = "tpMain";
            this.tpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 96F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.tpMain);
            resources.ApplyResources(this.xtraScrollableControl1, "xtraScrollableControl1");
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.TabStop = false;
            // 
            // AgstVoiceSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "AgstVoiceSettings";
            this.Load += new System.EventHandler(this.AgstVoiceSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.trMicGain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trMicGain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVoiceTelNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trSpeakerLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trSpeakerLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trCallLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trCallLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSound.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCall.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelup2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieVoiceModem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCall)).EndInit();
            this.groupCall.ResumeLayout(false);
            this.groupCall.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupSound)).EndInit();
            this.groupSound.ResumeLayout(false);
            this.groupSound.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel4)).EndInit();
            this.tablePanel4.ResumeLayout(false);
            this.tablePanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel5)).EndInit();
            this.tablePanel5.ResumeLayout(false);
            this.tablePanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel6)).EndInit();
            this.tablePanel6.ResumeLayout(false);
            this.tablePanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel7)).EndInit();
            this.tablePanel7.ResumeLayout(false);
            this.tablePanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupUp)).EndInit();
            this.groupUp.ResumeLayout(false);
            this.groupUp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            this.tablePanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).EndInit();
            this.tablePanel3.ResumeLayout(false);
            this.tablePanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpModem)).EndInit();
            this.tpModem.ResumeLayout(false);
            this.tpModem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpMainGroups)).EndInit();
            this.tpMainGroups.ResumeLayout(false);
            this.tpMainGroups.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel9)).EndInit();
            this.tablePanel9.ResumeLayout(false);
            this.tablePanel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpMain)).EndInit();
            this.tpMain.ResumeLayout(false);
            this.tpMain.PerformLayout();
            this.xtraScrollableControl1.ResumeLayout(false);
            this.xtraScrollableControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
