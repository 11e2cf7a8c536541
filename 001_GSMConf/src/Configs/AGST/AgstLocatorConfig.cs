/*
 * Holds GSM locator settings on top of the base config, each property bound to one device command
 * with its default value. It also provides the LOCATORCONTROL status command, available from
 * module version 2. Parsed status replies go into the single LocatorControlStat instance. Any
 * exception raised while parsing is logged at debug level and caught, so the command returns null
 * whether parsing succeeds or fails.
 */
using GSMConf.Configs.AGST.ModuleNavigation;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging;
using System;
using System.ComponentModel;
using Command = GSMConf.Domain.Command;

namespace GSMConf.Configs.AGST
{
    public class AgstLocatorConfig : AgstBaseConfig
    {
        public AgstLocatorConfig(ILogger<AgstLocatorConfig> logger) : base(logger) { }


        /// <summary>
        /// встроенный GSM локатор
        /// 0 - выключен
        /// 1 - включить внешний GSM локатор
        /// 2 - включить внутренний                                        
        /// </summary>
        [CommandId("GSMLOCATOR")]
        [DefaultValue(0)]
        public int LocatorGsmType { get; set; }


        /// <summary>
        /// обновление EMULGSM(Период отправки эмулирующей маячок команды EMULOCATOR)
        /// </summary>
        [CommandId("GSMLOCPERIOD")]
        [DefaultValue(0)]
        public int LocatorGsmPeriod { get; set; }


        /// <summary>
        /// Bound to the GSMMAXLOC command, with a default of 0.
        /// </summary>
        [CommandId("GSMMAXLOC")]
        [DefaultValue(0)]
        public int LocatorGsmMax { get; set; }


        /// <summary>
        /// локатор
        /// </summary>
        [CommandId("LOCATORURL")]
        [DefaultValue("")]
        public string LocatorUrl { get; set; }

        [CommandId("LOCATORKEY")]
        [DefaultValue("")]
        public string LocatorUrlKey { get; set; }


        [CommandId("NONAVLOCPERIOD")]
        [DefaultValue(0)]
        public int AcceptablePeriodAbsenceCoordinate { get; set; }




        [CommandId("LOCATORMEDIA")]
        [DefaultValue(1)]
        public int LoactorMedia { get; set; }




        #region ForTemperatureDemo
        /// <summary>
        /// Readonly, so any reference taken to it stays valid, and each LOCATORCONTROL reply
        /// updates this same object in place.
        /// </summary>
        public readonly LocatorControlStat LocatorControlStat = new LocatorControlStat();


        [CommandId("LOCATORCONTROL", ConfModuleMinVer = 2, StatusCmd = true)]
        public string LocatorControlStatCommand(int confModuleVer, CommandReplyEntry reply = null, Command.CommandWorkActions action = Command.CommandWorkActions.None, bool isStatusCmd = false)
        {
            // A malformed reply must not escape to the caller. The catch logs the action and the
            // raw reply text, and reply?.reply keeps the log call itself from failing on a null
            // reply.
            try
            {
                if (action == Command.CommandWorkActions.Parse && reply != null)
                {
                    LocatorControlStat.ParseCommand(reply.reply);
                }
            }
            catch (Exception e)
            {
                log.LogDebug(e, "Ошибка при разборе \"LOCATORCONTROL\" {action} {reply}", action, reply?.reply);
            }

            return null;
        }
        #endregion


    }
}
