/*
 * Holds a device's power-economy and NTP time settings as properties, each tied by
 * CommandIdAttribute to a device command with a default value and, for some, a device-type,
 * module-version or flag filter. AgstEconomyConfig also decodes the hex POWERSRCAVL and
 * POWERSRCUSED status replies into PowerSrc flags, readable descriptions and per-source PowerItem
 * entries. Initilize must supply the device before an availability reply is parsed, because
 * building those entries reads it. UpdateSupportedInternalBatPeriod sets the flag that the
 * INTERNALBATPERIOD filter names. AgstNtpConfig packs its time-source booleans into one bitmask,
 * joins its three servers, and builds and parses NTPCONTROL exchanges.
 */
namespace GSMConf.Configs.AGST {
    using GSMConf.Domain.Device;
    using GSMConf.Domain;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Text;
    using System.ComponentModel;
    using System.Linq;
    using GSMConf.Domain.Configs;
    using GSMConf.Domain.MyExtention;
    using Microsoft.Extensions.Logging;

    public class AgstEconomyConfig : AgstBaseConfig {
        internal IAGDeviceBase _deviceBase;
        public bool IsSupportedInternalBatPeriod;
        /// <summary>
        /// Filled when availability is parsed, keyed by power source; entries are added or
        /// overwritten but never removed, so a source missing from a later reply keeps its old
        /// entry.
        /// </summary>
        public Dictionary<PowerSrc, PowerItem> itemsPower = new Dictionary<PowerSrc, PowerItem>();
        /// <summary>
        /// Every PowerSrc member, read once per instance; both ParsePower overloads scan it to find
        /// the set bits.
        /// </summary>
        private readonly Array values = Enum.GetValues(typeof(PowerSrc));

        public AgstEconomyConfig(ILogger<AgstEconomyConfig> logger) : base(logger) {
        }

        internal void Initilize(IAGDeviceBase deviceBase) {
            _deviceBase = deviceBase;
        }

        [CommandIdAttribute("NAVLEDDISABLE")]
        [System.ComponentModel.DefaultValue("0")]
        public string navLedDisabled { get; set; }

        [CommandIdAttribute("NAVDISABLE")]
        [System.ComponentModel.DefaultValue("0")]
        public string navDisable { get; set; }

        [CommandIdAttribute("NAVECONOMY")]
        [System.ComponentModel.DefaultValue("0")]
        public string navEconomy { get; set; }

        [CommandIdAttribute("NAVWORKGOOD")]
        [System.ComponentModel.DefaultValue("0")]
        public string navWorkGood { get; set; }

        [CommandIdAttribute("NAVSLEEPGOOD")]
        [System.ComponentModel.DefaultValue("0")]
        public string navSleepGood { get; set; }

        [CommandIdAttribute("NAVWORKBAD")]
        [System.ComponentModel.DefaultValue("0")]
        public string navWorkBad { get; set; }

        [CommandIdAttribute("NAVSLEEPBAD")]
        [System.ComponentModel.DefaultValue("0")]
        public string navSleepBad { get; set; }

        /// <summary>
        /// NameFilterParameter names IsSupportedInternalBatPeriod, the flag set by
        /// UpdateSupportedInternalBatPeriod.
        /// </summary>
        [CommandIdAttribute("INTERNALBATPERIOD", NameFilterParameter = nameof(IsSupportedInternalBatPeriod))]
        [DefaultValue("0")]
        public string intBatPer { get; set; }

        public void UpdateSupportedInternalBatPeriod(TypeDevevice agDeviceTypeDevice,
            ConfigModule ecoEventConfig, ConfigModule economyConfig) {
            IsSupportedInternalBatPeriod = GetSupportedInternalBatPeriod(agDeviceTypeDevice, ecoEventConfig, economyConfig);
        }

        /// <summary>
        /// Checks run in order and the first match wins: an economy module version below 2 gives
        /// false, and a Personal device gives true. Otherwise the second ECO_EVENT_PARAMS value
        /// decides; a missing eco-event module, a missing or short parameter list, or a non-integer
        /// value gives false.
        /// </summary>
        private static bool GetSupportedInternalBatPeriod(TypeDevevice agDeviceTypeDevice,
            ConfigModule ecoEventConfig, ConfigModule economyConfig) {
            if (economyConfig.version < 2) {
                return false;
            }

            if (agDeviceTypeDevice.HasFlag(TypeDevevice.Personal)) {
                return true;
            }

            if (ecoEventConfig == null) {
                return false;
            }

            if (!ecoEventConfig.ConfParamsExtended.TryGetValue(HardModuleParamType.ECO_EVENT_PARAMS, out var ecoEventConfigValue)) {
                return false;
            }

            if (ecoEventConfigValue == null || ecoEventConfigValue.Count < 2) {
                return false;
            }

            if (!int.TryParse(ecoEventConfigValue[1], out var ecoEventConfigReply)) {
                return false;
            }

            // Only the first byte of the integer counts. On a little-endian platform that is the
            // low byte, so "1" and "257" (0x101) give true while "256" gives false.
            return BitConverter.GetBytes(ecoEventConfigReply)[0] == 1;
        }

        [CommandIdAttribute("WIFIECONOMY", Filter = TypeDevevice.WiFi)]
        [System.ComponentModel.DefaultValue("0")]
        public string wifiEconomy { get; set; }

        [CommandIdAttribute("MODEMECONOMY")]
        [System.ComponentModel.DefaultValue("0")]
        public string modemEconomy { get; set; }

        [CommandIdAttribute("INDICATIONMODE", ConfModuleMinVer = 2, Filter = TypeDevevice.Personal)]
        [System.ComponentModel.DefaultValue("0")]
        public string indication { get; set; }

        [CommandIdAttribute("WIFILEDDISABLE", Filter = TypeDevevice.WiFi)]
        [System.ComponentModel.DefaultValue("0")]
        public string wifiDisable { get; set; }

        /// <summary>
        /// The getter sends the negation of IsProhibitingPowerOffThroughButton and the setter
        /// stores the negation of the received value, so only the prohibiting flag is kept.
        /// </summary>
        [CommandIdAttribute("PWRBUTTON", ConfModuleMinVer = 6, Filter = TypeDevevice.Personal)]
        [System.ComponentModel.DefaultValue("1")]
        public string NotProhibitingPowerOffThroughButton {
            get => (!IsProhibitingPowerOffThroughButton).ToIntToString();
            set => IsProhibitingPowerOffThroughButton = !value.ToIntToBoolean();
        }

        public bool IsProhibitingPowerOffThroughButton { get; set; }

        public string powerAvl { get; set; }

        /// <summary>
        /// Raw bitmask from the last availability parse, including any bits that match no PowerSrc
        /// member.
        /// </summary>
        public PowerSrc avPower { get; set; }

        [CommandIdAttribute("POWERSRCAVL", StatusCmd = true)]
        [System.ComponentModel.DefaultValue("0")]
        public string PowAvl(
            int confModuleVer,
            CommandReplyEntry reply = null,
            Domain.Command.CommandWorkActions action = Domain.Command.CommandWorkActions.HandleCommandReply,
            bool isStatusCmd = false
            ) {

            // Only status handling parses; any other action leaves the fields untouched. The
            // method always returns null.
            if (action == Domain.Command.CommandWorkActions.HandleCommandStatus) {
                powerAvl = ParsePower(reply, true);
            }
            return null;
        }

        public string powerUsed { get; set; }

        /// <summary>
        /// This is static, so the last parsed in-use source is shared by every instance.
        /// </summary>
        public static PowerSrc powerUsedIs { get; set; }

        [CommandIdAttribute("POWERSRCUSED", StatusCmd = true)]
        [System.ComponentModel.DefaultValue("0")]
        public string PowUsed(
            int confModuleVer,
            CommandReplyEntry reply = null,
            Domain.Command.CommandWorkActions action = Domain.Command.CommandWorkActions.HandleCommandReply,
            bool isStatusCmd = false
            ) {

            if (action == Domain.Command.CommandWorkActions.HandleCommandStatus) {
                if (!string.IsNullOrEmpty(reply?.reply)) {
                    // The reply is parsed twice: the generic overload gives the masked flag value
                    // and the string overload gives its descriptions. Both fields change only when
                    // the reply is valid hex, so a bad reply keeps the previous values.
                    var parsedUsed = ParsePower<Enum>(reply);
                    if (parsedUsed != null) {
                        powerUsed = ParsePower(reply);
                        powerUsedIs = (PowerSrc)parsedUsed;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// The reply is read as hexadecimal, e.g. "1A" becomes 26. The result keeps only the
        /// PowerSrc members whose bits are all present, combined with OR, and is boxed back to T. A
        /// null or unparseable reply gives null.
        /// </summary>
        private T ParsePower<T>(CommandReplyEntry reply, bool needFlags = false) where T : class {
            if (int.TryParse(reply?.reply, NumberStyles.HexNumber, NumberFormatInfo.InvariantInfo, out var result)) {
                PowerSrc res = (PowerSrc)result;
                if (needFlags) {
                    avPower = res;
                }
                PowerSrc resPowerTr = 0;
                foreach (PowerSrc item in values) {
                    if ((res & item) == item) {
                        resPowerTr |= item;
                    }
                }
                return (T)(object)resPowerTr;
            };
            return null;
        }
        /// <summary>
        /// Uses the same hex decoding but returns the descriptions of the matched members joined by
        /// ", ". With needFlags it also records avPower and builds one PowerItem per matched source
        /// from the device type, the source's on and off images and its level parameter.
        /// </summary>
        private string ParsePower(CommandReplyEntry reply, bool needFlags = false) {

            if (int.TryParse(reply?.reply, NumberStyles.HexNumber, NumberFormatInfo.InvariantInfo, out var result)) {
                PowerSrc res = (PowerSrc)result;
                if (needFlags) {
                    avPower = res;
                }
                string resPowerTr = "";
                foreach (PowerSrc item in values) {
                    if ((res & item) == item) {
                        resPowerTr += $"{EnumHelper.GetDescription(item)}, ";
                        if (needFlags) {
                            itemsPower[item] = new PowerItem(
                                 _deviceBase.TypeDevevice,
                                 PowerSrcExpression.GetSvgImageOffOn(item, true),
                                 PowerSrcExpression.GetSvgImageOffOn(item, false),
                                 PowerSrcExpression.GetLevelParameterID(item, AgDevice));
                        }
                    }
                }
                // Removes the trailing separator, e.g. "A, B, " becomes "A, B". A reply that
                // matches no member gives an empty string rather than null.
                return resPowerTr.TrimEnd(' ').TrimEnd(',');
            };
            return null;
        }
    }

    public class AgstNtpConfig : AgstBaseConfig {
        public bool nav { get; set; }
        public bool ntpGsm { get; set; }
        public bool ntpWifi { get; set; }
        /// <summary>
        /// Joins the three servers with commas. The setter takes the first three comma-separated
        /// parts and ignores any extra ones; with fewer than three parts it leaves all servers
        /// unchanged.
        /// </summary>
        public string allServ {
            get {
                return server1 + "," + server2 + "," + server3;
            }
            set {
                string[] separated = value.Split(',');
                if (separated.Length >= 3) {
                    server1 = separated[0];
                    server2 = separated[1];
                    server3 = separated[2];
                }
            }
        }
        [CommandIdAttribute("NTPSERVER1")]
        [DefaultValue("")]
        public string server1 { get; set; }

        [CommandIdAttribute("NTPSERVER2")]
        [DefaultValue("")]
        public string server2 { get; set; }

        [CommandIdAttribute("NTPSERVER3")]
        [DefaultValue("")]
        public string server3 { get; set; }

        [CommandIdAttribute("TIMERSOURCE")]
        [DefaultValue(1)]
        public int source {
            get {
                // 1 is navigation, 2 is GSM NTP and 4 is Wi-Fi NTP, so navigation plus Wi-Fi gives
                // 5; the setter reads the bits back through the NtpTypes flags.
                return (nav ? 1 : 0) + (ntpGsm ? 2 : 0) + (ntpWifi ? 4 : 0);
            }
            set {
                NtpTypes v = (NtpTypes)value;
                nav = v.HasFlag(NtpTypes.NAV);
                ntpGsm = v.HasFlag(NtpTypes.NTPGSM);
                ntpWifi = v.HasFlag(NtpTypes.NTPWIFI);
            }
        }
        /// <summary>
        /// Returns a status code with a message and stores the message in stateControl. With the
        /// default typeAddressControl of 1, the reply needs at least three comma-separated parts,
        /// e.g. "0,x,2". A first part of "0" gives code 2 with the ConnectionStatus description of
        /// the part at typeAddressControl + 1; any other first part gives code 1.
        /// </summary>
        public (int type, string message) ParseNTPCONTROL(CommandReplyEntry reply) {
            List<string> splitList = reply?.reply?.Split(',')?.ToList();
            (int type, string message) tr = (3, ResourceTextConfig.AgstNtpConfig_stateControl_3);

            if (splitList != null && typeAddressControl + 1 < splitList.Count) {
                if (splitList[0] == "0") {
                    tr = (2, EnumHelper.ParseReplyToEnumDescription<ConnectionStatus>(splitList[typeAddressControl + 1]));
                } else {
                    tr = (1, ResourceTextConfig.AgstNtpConfig_stateControl_1);
                }
            } else if (reply?.reply == "0") {
                tr = (3, ResourceTextConfig.AgstNtpConfig_stateControl_Reply0);
            } else {
                log.LogWarning(ResourceTextConfig.AgstNtpConfig_ParseNTPCONTROL_ParseNTPCONTROL_OutOfRange);
            }
            stateControl = tr.Item2;

            return tr;
        }

        public string GenerateNtpCommand() {
            // For example, typeAddressControl 1 and addresValue "srv" produce "NTPCONTROL=1,srv;";
            // addresValue is inserted as is.
            return $"NTPCONTROL={typeAddressControl},{addresValue};";
        }

        public int typeAddressControl { get; set; } = 1;
        public string addresValue { get; set; } = "";
        public string stateControl { get; set; } = ResourceTextConfig.AgstNtpConfig_stateControl_Defualt;
        public AgstNtpConfig(ILogger<AgstNtpConfig> logger) : base(logger) {
        }
    }
}
