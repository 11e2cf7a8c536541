/*
 * Exposes the CDCMODE device setting as a string property with default "0", on top of the shared
 * AgstBaseConfig behaviour.
 */
using GSMConf.Domain;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging;

using System.ComponentModel;

namespace GSMConf.Configs.AGST
{
    public class AgstUsbCdcConfig : AgstBaseConfig
    {
        [CommandId("CDCMODE")]
        [DefaultValue("0")]
        public string cdcMode { get; set; }

        public AgstUsbCdcConfig(ILogger<AgstUsbCdcConfig> logger) : base(logger)
        {
        }
    }
}
