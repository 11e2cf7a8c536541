/*
 * Holds the passenger-flow settings shared by all counters, each a property mapped to one device
 * command with its default, and the counters themselves in passengers.
 */
namespace GSMConf.Configs.AGST {
    using System.ComponentModel;
    using GSMConf.Domain;
    using GSMConf.Domain.Device;
    using Microsoft.Extensions.Logging;

    /// <summary>
    /// Passenger-flow counter settings. Each passengers entry is one counter with its own indexed
    /// commands.
    /// </summary>
    public class AgstPassengerConfig : AgstBaseConfig {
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

        /// <summary>
        /// Uses the same CmdIndexMinLen and ConfModuleMinVer values as AgstPassenger's door
        /// commands.
        /// </summary>
        [CommandIdAttribute("DOORCLOSETIMEOUT", CmdIndexMinLen = 2, ConfModuleMinVer = 2)]
        [DefaultValue("0")]
        public string timeOut { get; set; }

        /// <summary>
        /// Starts empty. Being a BindingList, it raises change events when counters are added or
        /// removed.
        /// </summary>
        [Domain.CommandList(HardModuleParamType.PARAM_HEADER, HardModuleParamType.PARAM_END)]
        public BindingList<AgstPassenger> passengers { get; set; } = new BindingList<AgstPassenger>();
        public AgstPassengerConfig(ILogger<AgstPassengerConfig> logger) : base(logger) {
        }
    }
}
