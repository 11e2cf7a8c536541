/*
 * Holds the event settings: a flag for zone entry on startup and the events list, marked for both
 * Send and Receive as a command list.
 */
using GSMConf.Domain;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging;
using System.ComponentModel;

namespace GSMConf.Configs.AGST
{
    public class AgstEventsConfig : AgstBaseConfig
    {
        #region Свойства/команды

        /// <summary>
        /// Only 1 turns the flag on; any other value, such as 2, turns it off and reads back as 0.
        /// </summary>
        [CommandId("ZONEENTRYONSTARTUP", ConfModuleMinVer = 3), DefaultValue(0)]
        public int ZoneEntryOnStartup
        {
            get 
            { 
                return IsZoneEntryOnStartup ? 1 : 0; 
            }
            set 
            { 
                IsZoneEntryOnStartup = value == 1;
            }
        }

        public bool IsZoneEntryOnStartup { get; set; }

        [CommandList(HardModuleParamType.Send, HardModuleParamType.Receive)]
        public BindingList<AgstEvent> events { get; set; } = new BindingList<AgstEvent>();
        #endregion

        #region Конструктор
        public AgstEventsConfig(ILogger<AgstEventsConfig> logger) : base(logger)
        {
        }
        #endregion Конструктор
    }
}
