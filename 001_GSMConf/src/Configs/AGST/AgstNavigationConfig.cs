/*
 * Holds a device's navigation settings and live navigation status. Command handlers take a module
 * version, an optional reply and an action. On Load they parse the device reply into properties,
 * and on Save they return a "CMD=value;" string or null when nothing should be sent. NavMode is
 * shared by the GLONASSMODE and NAVMODE handlers, which translate between old codes 0/5/6/7 and
 * new codes 48/53/54/55. SUPPORTEDNAV must be loaded first, because it fills the lists that the
 * NAVMODE save decision and the NavSystem text read. The GNSCONTROL status reply fills raw backing
 * strings, which the getters turn into localized texts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Utils.Extensions;
using GSMConf.Domain;
using GSMConf.Domain.Command;
using GSMConf.Domain.Device;
using GSMConf.Domain.MyExtention;
using Microsoft.Extensions.Logging;

namespace GSMConf.Configs.AGST
{
    public class AgstNavigationConfig : AgstBaseConfig
    {
        /// <summary>
        /// Every NavGnss member, cached per instance. SetAllModesGnss tests each one as a flag when
        /// building mode names.
        /// </summary>
        private readonly Array values = Enum.GetValues(typeof(NavGnss));

        public string ntripStatus { get; set; }
        public string ntripData { get; set; }

        /// <summary>
        /// Shared by GlonassMode and GlonassModeNew. After a Load on version 6 or later it holds a
        /// new-style code such as "53".
        /// </summary>
        public string NavMode { get; set; }

        /// <summary>
        /// On Load below version 6, the raw reply is stored, unless it is "-1", which returns at
        /// once and leaves NavMode untouched. From version 6 the reply is translated, so "5"
        /// becomes "53" and "-1" passes through unchanged. On Save below version 6, or when NavMode
        /// is not numeric, NavMode is sent as is. A null NavMode yields "GLONASSMODE=;".
        /// </summary>
        [DependencyCmd(cmd = "NAVMODE", minVersion = 6)]
        [CommandId("GLONASSMODE")]
        [DefaultValue("5")]
        public string GlonassMode(int confModuleVer, CommandReplyEntry reply = null,
            CommandWorkActions action = CommandWorkActions.NONE, bool isStatusCmd = false)
        {
            if (action == CommandWorkActions.Load)
            {
                if (confModuleVer < 6)
                {
                    if (reply?.reply == "-1")
                        return null;

                    NavMode = reply?.reply;
                }
                else
                {
                    NavMode = MigrateToNewVerNav(reply?.reply);
                }
            }
            if (action == CommandWorkActions.Save)
            {
                if (confModuleVer < 6 || !int.TryParse(NavMode, out var mode))
                {
                    return $"GLONASSMODE={NavMode};";
                }
                var isSupportMode = IsSupportNavMode(NavMode);

                // Numeric modes below 48, or any mode listed by SUPPORTEDNAV, produce nothing
                // here. Only an unlisted code of 48 or above is sent, converted back, e.g. "53"
                // gives "GLONASSMODE=5;".
                if (mode < 48 || isSupportMode)
                {
                    return null;
                }

                return $"GLONASSMODE={MigrateToOldNav(NavMode)};";
            }

            return null;
        }
        
        /// <summary>
        /// Load stores any reply except "-1". Save sends NAVMODE only when NavMode is numeric,
        /// below 48 and listed in the SUPPORTEDNAV reply. For example, "3" with 3 listed gives
        /// "NAVMODE=3;", while "53" or an unlisted "3" gives null.
        /// </summary>
        [DependencyCmd(cmd = "GLONASSMODE", minVersion = 6, last = true)]
        [CommandId("NAVMODE", ConfModuleMinVer = 6)]
        [DefaultValue("53")]
        public string GlonassModeNew(int confModuleVer, CommandReplyEntry reply = null,
            CommandWorkActions action = CommandWorkActions.NONE, bool isStatusCmd = false)
        {
            if (action == CommandWorkActions.Load)
            {
                if (reply?.reply != "-1")
                {
                    NavMode = reply?.reply;
                }
            }
            if (action == CommandWorkActions.Save)
            {
                if (!int.TryParse(NavMode, out var mode))
                {
                    return null;
                }

                var isSupportMode = IsSupportNavMode(NavMode);

                if (mode < 48 && isSupportMode)
                {
                    return $"NAVMODE={NavMode};";
                }
            }

            return null;
        }
        
        /// <summary>
        /// Status-only handler. A loaded reply goes straight to NavigationFilterStat. Parse errors
        /// are logged at debug level and swallowed, so one bad reply does not abort the load. It
        /// never produces a command.
        /// </summary>
        [CommandId("NAVFILTERSTAT", ConfModuleMinVer = 11, StatusCmd = true)]
        public string NavigationFilterStatCommand(int confModuleVer, CommandReplyEntry reply = null,
            CommandWorkActions action = CommandWorkActions.NONE, bool isStatusCmd = false)
        {
            try
            {
                if (action == CommandWorkActions.Load && reply != null)
                {
                    NavigationFilterStat.ParseCommand(reply.reply);
                }
            }
            catch (Exception e)
            {
                log.LogDebug(e, "Ошибка при разборе \"NAVFILTERSTAT\" {action} {reply}", action,
                    reply?.reply);
            }

            return null;
        }

        /// <summary>
        /// First line of the SUPPORTEDNAV reply, normalised to end with exactly one ';'. Save
        /// echoes it back unchanged.
        /// </summary>
        public string supNavReply { get; set; }

        /// <summary>
        /// Id/name pairs that NavSystem searches. They are rebuilt from scratch on every
        /// SUPPORTEDNAV Load.
        /// </summary>
        public List<LueDataType<string>> supportNav = new List<LueDataType<string>>();
        /// <summary>
        /// Numeric codes taken from the SUPPORTEDNAV reply, read by IsSupportNavMode. SupportNav
        /// does not clear this list, so repeated loads append again. Duplicates do not change the
        /// membership test.
        /// </summary>
        private List<string> _navModeSupportValue = new List<string>();
        public readonly NavigationFilterStat NavigationFilterStat = new NavigationFilterStat();

        [CommandId("NAVGEOID", ConfModuleMinVer = 6)]
        [DefaultValue("1")]
        public string navGeoId { get; set; } = "1";

        /// <summary>
        /// The version gates read ConfigModule.version, not the confModuleVer argument. Fixed
        /// entries are built as 53, 54, 55, then "-1" with an empty name from version 7. From
        /// version 6, 48 is inserted at index 3, so the order becomes 53, 54, 55, 48, -1. Codes
        /// from the reply are appended after these.
        /// </summary>
        [CommandId("SUPPORTEDNAV", ConfModuleMinVer = 5)]
        public string SupportNav(int confModuleVer, CommandReplyEntry reply = null,
            CommandWorkActions action = CommandWorkActions.NONE, bool isStatusCmd = false)
        {
            try
            {
                if (action == CommandWorkActions.Load)
                {
                    supportNav.Clear();
                    supportNav.Add(new LueDataType<string>
                        {id = "53", name = ResourceTextConfig.AgstNavigationConfig_SupportNav_53});
                    supportNav.Add(new LueDataType<string>
                        {id = "54", name = ResourceTextConfig.AgstNavigationConfig_SupportNav_54});
                    supportNav.Add(new LueDataType<string>
                        {id = "55", name = ResourceTextConfig.AgstNavigationConfig_SupportNav_55});
                    if (ConfigModule.version >= 7)
                    {
                        supportNav.Add(new LueDataType<string> {id = (-1).ToString(), name = ""});
                    }

                    if (ConfigModule.version >= 6)
                    {
                        supportNav.Insert(3, new LueDataType<string>
                            {id = "48", name = ResourceTextConfig.AgstNavigationConfig_SupportNav_48});
                    }
                    
                    // Keeps only the text before the first '\r' and forces one trailing ';'. For
                    // example, "X:1,3;\rOK" gives "X:1,3;". A null reply gives ";" because null
                    // concatenates as empty.
                    supNavReply = reply?.reply?.Split('\r').FirstOrDefault()?.TrimEnd(';') + ";";
                    // Takes what follows the last ':' and splits on commas, so "X:1,3;" gives
                    // ["1","3"]. The ";" case gives [""], which SetAllModesGnss skips as
                    // non-numeric.
                    var modes = supNavReply?.TrimEnd(';').Split(':').LastOrDefault()?.Split(',');

                    SetAllModesGnss(modes);
                }
                else if (action == CommandWorkActions.Save)
                {
                    return $"SUPPORTEDNAV={supNavReply}";
                }
            }
            catch (Exception e)
            {
                log.LogDebug(e, "Ошибка при разборе \"SUPPORTEDNAV\" {supNavReply}", supNavReply);
            }

            return null;
        }


        /// <summary>
        /// Reads each numeric entry as a NavGnss flag set and names it by joining the descriptions
        /// of every flag it contains. Two flags A and B build " A + B +", which trims to "A + B "
        /// with the trailing space kept. Non-numeric entries are skipped. A code matching a fixed
        /// entry is added a second time, but NavSystem's FirstOrDefault still finds the fixed entry
        /// first.
        /// </summary>
        private void SetAllModesGnss(string[] modes)
        {
            if (modes == null)
            {
                return;
            }


            modes.ForEach(m =>
            {
                if (!int.TryParse(m, out var mV))
                {
                    return;
                }

                var name = "";
                var mode = (NavGnss) mV;
                foreach (var navGnss in values.Cast<NavGnss>())
                {
                    if (mode.HasFlag(navGnss))
                    {
                        name = $"{name} {navGnss.GetDescription(false)} +";
                    }
                }

                supportNav.Add(new LueDataType<string>()
                {
                    id = mV.ToString(), name = name.TrimEnd('+').TrimStart(' ')
                });
                _navModeSupportValue.Add(mV.ToString());
            });
        }

        /// <summary>
        /// Exact string match, so "05" does not match "5".
        /// </summary>
        private bool IsSupportNavMode(string mode)
        {
            return _navModeSupportValue.Any(x => x == mode);
        }

        /// <summary>
        /// Maps new codes back to old ones, the inverse of MigrateToNewVerNav. Unknown codes,
        /// including null, pass through unchanged.
        /// </summary>
        public string MigrateToOldNav(string navmode)
        {
            switch (navmode)
            {
                case "53":
                    return "5";
                case "54":
                    return "6";
                case "55":
                    return "7";
                case "48":
                    return "0";
            }

            return navmode;
        }

        public string MigrateToNewVerNav(string navmode)
        {
            switch (navmode)
            {
                case "0":
                    return "48";
                case "5":
                    return "53";
                case "6":
                    return "54";
                case "7":
                    return "55";
            }

            return navmode;
        }


        [CommandIdAttribute("NAVFILTERMINELEVATION", ConfModuleMinVer = 8)]
        [DefaultValue(0)]
        public double FilterMinLengthVation { get; set; }

        [CommandIdAttribute("NONAVLOCPERIOD", ConfModuleMinVer = 8, ConfModuleMaxVer = 10)]
        [DefaultValue(0)]
        public int AcceptablePeriodAbsenceCoordinate { get; set; }

        [CommandIdAttribute("NAVFILTEMAXELEVATION", ConfModuleMinVer = 8)]
        [DefaultValue(0)]
        public double FilterMaxLengthVation { get; set; }

        [CommandIdAttribute("LOCATORURL", ConfModuleMinVer = 8, ConfModuleMaxVer = 10)]
        [DefaultValue("")]
        public string LocatorUrl { get; set; }

        [CommandIdAttribute("LOCATORKEY", ConfModuleMinVer = 8, ConfModuleMaxVer = 10)]
        [DefaultValue("")]
        public string LocatorUrlKey { get; set; }

        /// <summary>
        /// String face of IsFilterLocator for command binding. Reads and writes both go through the
        /// bool, so the two cannot disagree.
        /// </summary>
        [CommandIdAttribute("NAVFILTERLOCATOR", ConfModuleMinVer = 10)]
        [DefaultValue("0")]
        public string FilterLocator
        {
            get { return IsFilterLocator.ToIntToString(); }
            set { IsFilterLocator = value.ToIntToBoolean(); }
        }

        public bool IsFilterLocator { get; set; }


        [CommandIdAttribute("DYNAMICMODE")]
        [DefaultValue("0")]
        public string dynMode { get; set; }

        [CommandIdAttribute("NAVFILTERSN", ConfModuleMinVer = 5)]
        [DefaultValue("0")]
        public string filterSN { get; set; }

        [CommandIdAttribute("NAVFILTERHDOP", ConfModuleMinVer = 5)]
        [DefaultValue("0")]
        public string filterHDOP { get; set; }

        [CommandIdAttribute("NAVFILTERSPEED", ConfModuleMinVer = 5)]
        [DefaultValue("0")]
        public string filterSpeed { get; set; }

        [CommandIdAttribute("NAVFILTERACCEL", ConfModuleMinVer = 5)]
        [DefaultValue("0")]
        public string filterAccel { get; set; }

        [CommandIdAttribute("NAVFILTERDIST", ConfModuleMinVer = 5)]
        [DefaultValue("0")]
        public string filterDist { get; set; }

        [CommandIdAttribute("NAVFILTERSTICK", ConfModuleMinVer = 5)]
        [DefaultValue("0")]
        public string filterStick { get; set; }

        [CommandIdAttribute("NAVFILTERBACK", ConfModuleMinVer = 5)]
        [DefaultValue("0")]
        public string filterBack { get; set; }

        [CommandIdAttribute("LOCATORMEDIA", ConfModuleMinVer = 9, ConfModuleMaxVer = 10)]
        [DefaultValue(1)]
        public int LoactorMedia { get; set; }

        [CommandIdAttribute("NAVFILTERNTP", ConfModuleMinVer = 12)]
        [DefaultValue(0)]
        public int AcceptableTimeDifference { get; set; }

        [CommandId("EXTRECEIVER", Filter = TypeDevevice.MF, StopList = TypeDevevice.OLAL9)]
        [DefaultValue("0")]
        public string receiver { get; set; }

        /// <summary>
        /// The raw value is only compared with "0". Any other value, including null before the
        /// first status load, selects the first text.
        /// </summary>
        public string ReceiverType
        {
            get
            {
                if (_receiverType != "0")
                    return ResourceTextConfig.AgstNavigationConfig_ReceiverTypeZeero;

                return ResourceTextConfig.AgstNavigationConfig_ReceiverType;
            }

            set { _receiverType = value; }
        }

        /// <summary>
        /// Codes 1 to 3 map to fixed texts. Any other code is formatted into the default template,
        /// so the raw value stays visible.
        /// </summary>
        public string AntStatus
        {
            get
            {
                switch (_antStatus)
                {
                    case "1":
                        return ResourceTextConfig.AgstNavigationConfig_AntStatus_1;
                    case "2":
                        return ResourceTextConfig.AgstNavigationConfig_AntStatus_2;
                    case "3":
                        return ResourceTextConfig.AgstNavigationConfig_AntStatus_3;
                    default:
                        return string.Format(ResourceTextConfig.AgstNavigationConfig_AntStatus_Defualt, _antStatus);
                }
            }
            set { _antStatus = value; }
        }

        /// <summary>
        /// Only "A" selects the first text. Anything else, including null, selects the other.
        /// </summary>
        public string NavStatus
        {
            get
            {
                if (_navStatus == "A")
                    return ResourceTextConfig.AgstNavigationConfig_NavStatus;

                return ResourceTextConfig.AgstNavigationConfig_NavStatus_NotA;
            }
            set { _navStatus = value; }
        }

        public string NavType
        {
            get
            {
                switch (_navType)
                {
                    case "A":
                        return ResourceTextConfig.AgstNavigationConfig_NavType_A;
                    case "D":
                        return ResourceTextConfig.AgstNavigationConfig_NavType_D;
                    case "E":
                        return ResourceTextConfig.AgstNavigationConfig_NavType_E;
                    case "F":
                        return ResourceTextConfig.AgstNavigationConfig_NavType_F;
                    case "M":
                        return ResourceTextConfig.AgstNavigationConfig_NavType_M;
                    case "P":
                        return ResourceTextConfig.AgstNavigationConfig_NavType_P;
                    case "R":
                        return ResourceTextConfig.AgstNavigationConfig_NavType_R;
                    case "S":
                        return ResourceTextConfig.AgstNavigationConfig_NavType_S;
                    case "N":
                        return ResourceTextConfig.AgstNavigationConfig_NavType_N;
                    default:
                        return string.Format(ResourceTextConfig.AgstNavigationConfig_NavType_Defualt, _navType);
                }
            }
            set { _navType = value; }
        }

        /// <summary>
        /// From version 6, a numeric code is looked up by id in supportNav. It returns null when
        /// the code is not numeric or not listed, so SUPPORTEDNAV must be loaded first. A null
        /// ConfigModule makes the lifted comparison false and falls back to the fixed 1/2/3 texts.
        /// </summary>
        public string NavSystem
        {
            get
            {
                string txt = null;

                if (ConfigModule?.version >= 6)
                {
                    if (Int32.TryParse(_navSystem, out var type))
                    {
                        txt = supportNav.FirstOrDefault(i => i.id == _navSystem)?.name;
                    }
                }
                else
                {
                    switch (_navSystem)
                    {
                        case "1":
                            txt = ResourceTextConfig.AgstNavigationConfig_NavSystem_1;
                            break;
                        case "2":
                            txt = ResourceTextConfig.AgstNavigationConfig_NavSystem_2;
                            break;
                        case "3":
                            txt = ResourceTextConfig.AgstNavigationConfig_NavSystem_3;
                            break;
                        default:
                            txt = string.Format(ResourceTextConfig.AgstNavigationConfig_NavSystem_Defualt, _navSystem);
                            break;
                    }
                }
                return txt;
            }
            set { _navSystem = value; }
        }

        public string Sattelites { get; set; }
        public string Hdop { get; set; }
        public string Lat { get; set; }
        public string Long { get; set; }
        public string Alt { get; set; }
        public string Speed { get; set; }
        /// <summary>
        /// Longitude first, then latitude.
        /// </summary>
        public string Coords => Long + ", " + Lat;
        public string Course { get; set; }
        public DateTime DateTime { get; set; }

        #region CommandId

        /// <summary>
        /// Raw status codes set through the public setters from GNSCONTROL. The getters above
        /// translate them.
        /// </summary>
        internal string _antStatus;
        internal string _navStatus;
        private string _receiverType;
        private string _navType;
        private string _navSystem;

        public AgstNavigationConfig(ILogger<AgstNavigationConfig> logger) : base(logger)
        {
        }

        /// <summary>
        /// The reply must have at least 15 comma-separated fields, or it is ignored. Fields in
        /// order: receiver, nav status, antenna, nav type, system, satellites, HDOP, Unix seconds,
        /// latitude parts 8-9, longitude parts 10-11, speed, altitude, course. It always returns
        /// null.
        /// </summary>
        [CommandId("GNSCONTROL", StatusCmd = true)]
        [DefaultValue("")]
        public string AinControl(int confModuleVer, CommandReplyEntry reply = null,
            CommandWorkActions action = CommandWorkActions.NONE, bool isStatusCmd = false)
        {
            if (action == CommandWorkActions.Load && reply != null)
            {
                var p = reply.reply.Split(',');
                if (p.Length >= 15)
                {
                    try
                    {
                        ReceiverType = p[0];
                        NavStatus = p[1];
                        AntStatus = p[2];
                        NavType = p[3];
                        NavSystem = p[4];
                        Sattelites = p[5];
                        Hdop = p[6];
                        // Seconds counted from 1970-01-01, so "3600" gives 01:00 that day. A
                        // non-numeric value throws into the catch block.
                        DateTime = new DateTime(1970, 1, 1).AddSeconds(int.Parse(p[7]));
                        var latitude =
                            CoordinateConverter.ConvertLatitudeDegMinSecToDecimalCoordinate(p[8], p[9]);
                        var longitude =
                            CoordinateConverter.ConvertLongitudeDegMinSecToDecimalCoordinate(p[10], p[11]);
                        Long = CoordinateConverter.FormatDecimalCoordinate(latitude);
                        Lat = CoordinateConverter.FormatDecimalCoordinate(longitude);
                        Speed = p[12];
                        Alt = p[13];
                        Course = p[14];
                    }
                    catch (Exception e)
                    {
                        // On failure only DateTime is reset to the epoch. Fields assigned before
                        // the failing step keep their new values.
                        DateTime = new DateTime(1970, 1, 1);
                        log.LogDebug(e, "Не удалось разобрать команду GGSMSTAGE {p}", p);
                    }
                }
            }

            return null;
        }

        #endregion
    }
}
