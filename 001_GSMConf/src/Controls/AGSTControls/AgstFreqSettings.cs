using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using GSMConf.BaseControls;
using GSMConf.Configs;
using GSMConf.Configs.AGST;
using GSMConf.Controls.Utility;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging;

namespace GSMConf.Controls.AGSTControls
{
    /// <summary>
    /// Страница модуля частотного входа (модуль 35): период и коэффициент пересчёта частоты,
    /// текущая частота с датчика
    /// </summary>
    [ControlId("agst-freq")]
    public class AgstFreqSettings : BaseControl, IModuleControl
    {
        private readonly UserControlFreq userControlFreq;

        public AgstFreqSettings(IAGDevice agDevice, ILogger<AgstFreqSettings> baseLogger, AgstFreqConfig config, InvokeContainer invoker, AppConfig appConfig)
            : base(agDevice, baseLogger, appConfig)
        {
            this.config = config;

            // The tree node id comes from ControlId ("agst-freq"), or from the type name if the
            // attribute is absent.
            var cia = GetType().GetCustomAttribute<ControlIdAttribute>();
            var controlId = cia != null ? cia.id : GetType().Name;
            treeNode = new ModuleTreeItem
            {
                caption = ResourceTextUI.AgstFreqSettings_Tab,
                id = controlId,
                control = this
            };

            // The module version is read once here and passed on to the frequency panel.
            version = GetModuleConfig().version;

            // Поля частоты, периода и коэффициента - общие с панелью частоты
            userControlFreq = new UserControlFreq(agDevice, baseLogger, config, invoker, appConfig, version, this)
            {
                Dock = DockStyle.Fill
            };
            Controls.Add(userControlFreq);

            // Страница управления входами показывает частоту, если эта страница есть у устройства
            agDevice.InputControlsList.Add(this);
        }

        public override BaseConfig MainConfig => config;

        public override ModuleTreeItem treeNode { get; }

        public int version { get; }

        private AgstFreqConfig config { get; }

        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
        {
            // Only a profile read passes true for the profile flag.
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, readFromDevType == DeviceReadType.Profile, false);
        }

        public void ConfigReaded(IEnumerable<CommandEntry> commands)
        {
            config.ParseCommandReplies(commands, false);
            // Notifying after parsing lets the frequency panel show the newly read values.
            config.NotifyConfigChanged();
        }

        public override bool BeforeWriteConfig()
        {
            // Both values are checked before writing: the period is limited to 0..3600 and the
            // coefficient to 0..10000.
            config.freqperiod = PeriodValidationHelper.GetVerifiedPeriodValueInt(config.freqperiod, 0,
                ResourceTextUI.AgstFreqSettings_BeforeWriteConfig_freqperiod_OutOfRange, 3600, true);
            config.freqc = PeriodValidationHelper.GetVerifiedPeriodValueFloat(config.freqc, 0,
                ResourceTextUI.AgstFreqSettings_BeforeWriteConfig_freqc_OutOfRange, 10000, true);
            // Always true, so this step never cancels the write.
            return true;
        }

        public override void BeforeControlShow()
        {
            // Текущую частоту опрашивает панель частоты
            userControlFreq.StartUpdateControlStatus();
            // The panel's polling is started before the notification, so it shows the config
            // values with the current frequency.
            config.NotifyConfigChanged();
        }
    }
}
