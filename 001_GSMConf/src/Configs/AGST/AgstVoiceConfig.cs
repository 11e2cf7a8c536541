/*
 * Holds the voice call settings of a device, each property bound to one device command with a
 * default value. VOICEMODEM is filtered to the AG41 device type and TELUPDELAY needs conf module
 * version 3 or later; the other commands carry no such limit.
 */
using System.ComponentModel;
using System.Windows.Forms;
using GSMConf.Configs.AGST;
using GSMConf.Domain;
using GSMConf.Domain.Device;

namespace GSMConf.Configs.AGST
{
    public class AgstVoice
    {

    }

    public class AgstVoiceConfig : AgstBaseConfig
    {
        [CommandId(cmdName: "VOICETELNUM")]
        [DefaultValue("")]
        public string telnum { get; set; }

        [CommandId(cmdName: "RINGERLEVEL")]
        [DefaultValue(0)]
        public int ringerlevel { get; set; }

        [CommandId(cmdName: "VOICEMODEM", Filter = TypeDevevice.AG41)]
        [DefaultValue(0)]
        public int voiceModem { get; set; }

        [CommandId(cmdName: "MICGAIN")]
        [DefaultValue(0)]
        public int micgain { get; set; }

        [CommandId(cmdName: "SPEAKERLEVEL")]
        [DefaultValue(0)]
        public int speakerlevel { get; set; }

        [CommandId(cmdName: "TELUP1")]
        [DefaultValue("")]
        public string telup1 { get; set; }

        [CommandId(cmdName: "TELUP2")]
        [DefaultValue("")]
        public string telup2 { get; set; }

        [CommandId(cmdName: "TELUPDELAY", ConfModuleMinVer = 3)]
        [DefaultValue("")]
        public string telupDelay { get; set; }

        public AgstVoiceConfig(Microsoft.Extensions.Logging.ILogger<AgstVoiceConfig> logger) : base(logger)
        {

        }
    }
}
