namespace GSMConf.Configs.TELREVEX {
    using System.ComponentModel;
    using GSMConf.Domain;
    using Microsoft.Extensions.Logging;

    /// <summary>
    /// Passenger-flow counter settings. Each passengers entry is one counter with its own indexed
    /// commands.
    /// </summary>
    public class TelrevexPassengerConfig : TelrevexBaseConfig {
        [CommandIdAttribute("PASSFLOWSYSTEM")]
        [DefaultValue("2B")]
        public string system { get; set; }

        [CommandIdAttribute("PASSFLOWSOURCE")]
        [DefaultValue(0)]
        public int source { get; set; }

        [CommandIdAttribute("PASSFLOWPERIOD")]
        [DefaultValue("0")]
        public string period { get; set; }

        [CommandIdAttribute("PASSFLOWCONV")]
        [DefaultValue(0)]
        public int convert { get; set; }

        [CommandIdAttribute("DOORCLOSETIMEOUT", CmdIndexMinLen = 2, ConfModuleMinVer = 2)]
        [DefaultValue("0")]
        public string timeOut { get; set; }

        [Domain.CommandList(HardModuleParamType.PARAM_HEADER, HardModuleParamType.PARAM_END)]
        public BindingList<TelrevexPassenger> passengers { get; set; } = new BindingList<TelrevexPassenger>();
        public TelrevexPassengerConfig(ILogger<TelrevexPassengerConfig> logger) : base(logger) {
        }
    }
}
