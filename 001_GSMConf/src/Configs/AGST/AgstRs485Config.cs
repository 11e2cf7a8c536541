/*
 * Configures the RS-485 buses and the peripherals behind them: a per-bus baud rate, format, NMEA
 * stream, long-record setting and a selection flag. Some device-wide commands are spread over the
 * bus list. aghip encodes which bus has its ag flag set as a 1-based index, and periphLongBase
 * mirrors a single value into every bus. The display and receiver version commands are write-only
 * here. Their setters split "serial,version" replies into separate properties, and their getters
 * return null.
 */
using DevExpress.Utils.Extensions;
using GSMConf.Domain;
using GSMConf.Domain.Command;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging;
using System;
using System.ComponentModel;
using System.Linq;

namespace GSMConf.Configs.AGST
{
    public class AgstRs485Config : AgstBaseConfig
    {
        [CommandListAttribute(HardModuleParamType.NMB, HardModuleParamType.Freq)]
        public BindingList<Rs48BusConfConfig> Rs485Buses
        {
            get;
            set;
        }

        [CommandId("EXTAGHIPMODEM", ConfModuleMinVer = 2)]
        [System.ComponentModel.DefaultValueAttribute("0")]
        public string extModem { get => IsExtModem ? "1" : "0"; set { IsExtModem = value == "1"; } }

        public bool IsExtModem { get; set; }
        public string DispVersion { get; set; }

        public string DispSn { get; set; }

        [CommandId("DISPLAYVERSIONSN", OnceLoadCmd = true, ConfModuleMinVer = 4, StatusCmd = true)] // версия и серийник дисплея
        [System.ComponentModel.DefaultValueAttribute("0")]
        public string dispVerSn
        {
            get
            {
                return null;
            }
            set
            {
                // The first field is the serial number and the last is the version, so "123,1.0"
                // gives DispSn "123" and DispVersion "1.0". A value without a comma is ignored.
                var ver = value.Split(',');
                if (ver.Length > 1)
                {
                    DispSn = ver.FirstOrDefault();
                    DispVersion = ver.LastOrDefault();
                }
            }
        }

        public string RecVersion { get; set; }

        public string RecSn { get; set; }

        [CommandId("RECEIVERVERSIONSN", OnceLoadCmd = true, ConfModuleMinVer = 4, StatusCmd = true)] // версия и серийник приемника
        [System.ComponentModel.DefaultValueAttribute("0")]
        public string recVerSn
        {
            get
            {
                return null;
            }
            set
            {
                // Same layout as the display reply: the first field is the serial number and the
                // last field is the version.
                var ver = value.Split(',');
                if (ver.Length > 1)
                {
                    RecVersion = ver.LastOrDefault();
                    RecSn = ver.FirstOrDefault();
                }
            }
        }

        [CommandId("EXTAGHIPSRC", ConfModuleMinVer = 2)]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int aghip
        {
            // Returns the 1-based position of the first bus with ag set, or 0 when no bus has it.
            // With buses [false, true, false] the result is 2.
            get
            {
                int index = 1;
                if (Rs485Buses?.Count > 0)
                {
                    foreach (var item in Rs485Buses)
                    {
                        if (item.ag)
                        {
                            return index;
                        }
                        index++;
                    }
                }
                return 0;
            }
            set
            {
                // A value from 1 to Count clears every flag and then sets the chosen bus, so the
                // setter leaves at most one bus with ag set. 0 or an out-of-range value only
                // clears all flags.
                if (value > 0 && value <= (Rs485Buses?.Count ?? 0))
                {
                    Rs485Buses.ForEach(rs => rs.ag = false);
                    Rs485Buses[value - 1].ag = true;
                    return;
                }
                Rs485Buses.ForEach(rs => rs.ag = false);
            }
        }

        [CommandId("PERIPHLONGRECORD", ConfModuleMinVer = 3)]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int periphLongBase
        {
            // Reports only the first bus's value, since the setter writes the same value into
            // every bus.
            get
            {
                if (Rs485Buses?.Count > 0)
                {
                    var rs = Rs485Buses.FirstOrDefault();
                    return rs.periphLong;
                }
                return 0;
            }
            set
            {
                for (int i = 0; i < Rs485Buses.Count; i++)
                {
                    Rs485Buses[i].periphLong = value;
                }
            }
        }

        public AgstRs485Config(ILogger<AgstRs485Config> logger) : base(logger) { }

    }

    /// <summary>
    /// Settings for one RS-485 bus. The constants give the allowed baud-rate range and the default,
    /// and the default matches the DefaultValue on baudrate.
    /// </summary>
    public class Rs48BusConfConfig
    {
        public const int minBaudrate = 1200;
        public const int maxBaudrate = 1000000;
        public const int defBaudrate = 19200;

        public int periphLong { get; set; }

        public string nmb { get; set; }
        public bool ag { get; set; }

        [CommandId("RS485BAUDRATE<id>")]
        [System.ComponentModel.DefaultValueAttribute(19200)]
        public int baudrate { get; set; }

        [CommandId("RS485FORMAT<id>", ConfModuleMinVer = 2)]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int format { get; set; }

        [CommandId("RS485NMEASTREAM<id>", ConfModuleMinVer = 5)]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int NMEA { get; set; }

    }
}
