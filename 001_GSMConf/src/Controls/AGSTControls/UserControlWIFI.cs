/*
 * Wi-Fi module panel that shows the connection stage progress, RSSI, MAC and a signal icon taken
 * from an AgstWIFIConfig, plus a restart button. Status polling drives it: GetStatusCommands
 * builds read commands from the config, and StatusConfigReaded parses the replies back into the
 * config and refreshes the labels. The shown configuration members of IModuleControl are empty or
 * return null or true. Restart sends "WIFIRESTART;" over the device chat and keeps the button
 * disabled until the reply callback plus a 10 second wait.
 */
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using GSMConf.Configs.AGST;
using GSMConf.Controls;
using GSMConf.Controls.AuxiliaryUserControl;
using GSMConf.CustomControl;
using GSMConf.BaseControls;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.Domain.Utility;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using GSMConf.Configs;

namespace GSMConf.Controls.AGSTControls
{
    public partial class UserControlWIFI : BaseControl, IModuleControl
    {
        /// <summary>
        /// Supplies the main form whose skin sets the background color.
        /// </summary>
        private readonly InvokeContainer invoker;
        public const string NAME_CONTROL = "Wi-Fi";

        /// <summary>
        /// Source of the module config passed into the status read commands.
        /// </summary>
        private readonly BaseControl parentControl;

        public UserControlWIFI(IAGDevice agDevice, ILogger baseLogger, AgstWIFIConfig config, InvokeContainer invoker, AppConfig appConfig, int version, BaseControl parentControl)
            : base(agDevice, baseLogger, appConfig)
        {
            InitializeComponent();
            this.parentControl = parentControl;
            this.version = version;
            this.config = config;
            this.invoker = invoker;
            Load += UserControl_Load;
            Tag = NAME_CONTROL;
        }

        private void UserControl_Load(object sender, EventArgs e)
        {
            // Subscribed on Load and removed in Dispose; the direct call applies the current skin
            // at once.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.StyleChanged += Default_StyleChanged;
            Default_StyleChanged(null, null);
            // The button starts in its enabled Reload state.
            SetVisibleLoad(false);
            lblRssi.ToolTip = ResourceTextUI.UserControlWIFI_UserControl_Load_RSSI_ToolTip;

            // One step per WIFIStages value, 34 px each; e.g. 5 stages give a height of 170.
            customStepProgress.Items = EnumHelper.GetLueDataList<WIFIStages, int>(false, false).ToList();
            this.customStepProgress.Height = 34 * customStepProgress.Items.Count;
        }

        private void Default_StyleChanged(object sender, EventArgs e)
        {
            // Background follows the "Window" color of the main form's current skin.
            BackColor = CommonSkins.GetSkin(invoker.mainForm.LookAndFeel).Colors["Window"];
            BackColor = BackColor;
            FillSignalLevelChart();
        }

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

        private AgstWIFIConfig config { get; set; }
        public override BaseConfig MainConfig => config;
        public ModuleTreeItem treeNode { get; }

        public int version { get; } = 1;

        public static void RegisterInterfaces(DryIoc.Container dc)
        {
        }

        public override void StatusConfigReaded(IEnumerable<CommandEntry> commands)
        {
            config.ParseCommandReplies(commands, true);
            // Stages below 4 are copied into maxStage; at 4 or above maxStage keeps its last
            // value, e.g. currStage 2 sets it to 2, while currStage 5 leaves it unchanged, and the
            // progress shows maxStage.
            if (config.currStage < 4)
            {
                config.maxStage = config.currStage;
            }

            customStepProgress.SetProgress(config.maxStage);
            lblRssi.Description = $"{config.rssi}";
            lblMac.Description = config.mac;
            FillSignalLevelChart();
        }

        public override IEnumerable<CommandEntry> GetStatusCommands()
        {
            // The last flags pass whether the device read type is CATALOG.
            return config.GetReadCommandList(parentControl.GetModuleConfig(), isLoaded, agDevice, agDevice.DeviceReadType.Type == DeviceReadType.CATALOG, true);
        }

        public void CloseControl()
        {
        }

        private void FillSignalLevelChart()
        {
            // The level is clamped into valid icon indices; with the six designer icons, -1 shows
            // icon 0 and 9 shows icon 5.
            sibSignal.SvgImage = sicSignal[MathC.Clamp(config.signalLevel, 0, sicSignal.Count - 1)];
        }

        private void AdaptFont(bool isLarge)
        {
            lblMac.LargeFontChanged(isLarge);
            lblRssi.LargeFontChanged(isLarge);

            // Toggling Dock to None and back to Fill makes the labels lay out again after the font
            // change.
            lblMac.Dock = lblRssi.Dock = DockStyle.None;
            lblMac.Dock = lblRssi.Dock = DockStyle.Fill;

            int w = isLarge ? 400 : 356;
            int h = isLarge ? 394 : 368;
            var size = new Size(w, h);

            // Equal minimum and maximum pin the panel at 400x394 large or 356x368 normal.
            MaximumSize = MinimumSize = size;
            // The variable is reused for the step progress and its panel.
            size = isLarge ? new Size(230, 297) : new Size(220, 266);
            customStepProgress.MaximumSize = customStepProgress.MinimumSize = size;
            tpStatus.MaximumSize = tpStatus.MinimumSize = size;

            #region Сообщения

            int lblSize = isLarge ? 40 : 31;
            lblRssi.Size = new Size(lblRssi.Width, lblSize);
            lblMac.Size = new Size(lblMac.Width, lblSize);

            // size now holds the progress size, so the button is 6 px narrower, e.g. 230 - 6 = 224
            // in large mode.
            sbReload.MinimumSize = sbReload.MaximumSize = new Size(size.Width - 6, isLarge ? 26 : 21);

            #endregion Сообщения
        }

        private void sbReload_Click(object sender, EventArgs e)
        {
            RestartWifi();
        }

        private void RestartWifi()
        {
            SetVisibleLoad(true);

            // cmdRestartFinished runs when the device chat reports the reply.
            agDevice.chat.ProcessCommand("WIFIRESTART;", cmdRestartFinished, new ChatContext());
            baseLogger.LogInformation("WIFIRESTART;");
        }

        private void SetVisibleLoad(bool isVisible)
        {
            sbReload.Text = isVisible ? ResourceTextUI.UserControlWIFI_SetVisibleLoad_ReloadButton_Loading
                                      : ResourceTextUI.UserControlWIFI_SetVisibleLoad_ReloadButton_Reload;
            sbReload.Enabled = !isVisible;
        }

        /// <summary>
        /// The reply is logged as debug for StartConnection, info for ok and error otherwise; in
        /// every case the wait, progress reset and button re-enable follow.
        /// </summary>
        private async void cmdRestartFinished(CommandEntry command)
        {
            string s = $"{command.command} {GlobalText.Answer} {command.reply.reply} : {command.reply.status}";
            if (command.reply.status == CommandResult.StartConnection)
            {
                baseLogger.LogDebug("{CommandBaseCommand} - статус ответа {CommandResult}", command.baseCommand, command.reply.status);
            }
            else if (command.reply.status == CommandResult.ok)
            {
                baseLogger.LogInformation(s);
            }
            else
            {
                baseLogger.LogError(s);
            }

            // Fixed 10 second pause before the progress resets to 0 and the button returns.
            await Task.Delay(10000);
            customStepProgress.SetProgress(0);

            SetVisibleLoad(false);
        }

        public override void LargeFontChanged(bool isLarge)
        {
            AdaptFont(isLarge);
        }
    }
}
