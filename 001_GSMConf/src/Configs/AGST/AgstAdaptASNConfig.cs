/*
 * Adds a single string setting, bound to the FORESTREGISTRY command with default "0", to the
 * shared base configuration.
 */
using System.ComponentModel;
using GSMConf.Domain;
using Microsoft.Extensions.Logging;

namespace GSMConf.Configs.AGST
{
    public class AgstAdaptASNConfig : AgstBaseConfig
    {
        [CommandId("FORESTREGISTRY")]
        [DefaultValue("0")]
        public string foregistry { get; set; }

        public AgstAdaptASNConfig(ILogger<AgstAdaptASNConfig> logger)
        : base(logger)
        { }
    }
}
