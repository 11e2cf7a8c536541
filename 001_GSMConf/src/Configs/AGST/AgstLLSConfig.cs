/*
 * Configures fuel level sensors: global options for the sensor bus plus one AgstLLS entry per
 * sensor slot, holding its address, serial number, pin and the live readings parsed from status
 * replies. Each AgstLLS command method handles its own Set and Parse cases, and addresses follow
 * the formatHEX setting of dd.Instance both when parsed and when sent. ConfFromBle places a
 * discovered wireless sensor into a matching or free slot by serial number.
 */
using DevExpress.XtraGrid.Views.Grid;
using GSMConf.Controls.ControlAssistant;
using GSMConf.Domain;
using GSMConf.Domain.Command;
using GSMConf.Domain.Device;
using GSMConf.Domain.MyExtention;
using Microsoft.Extensions.Logging;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace GSMConf.Configs.AGST
{
    public class AgstLLSConfig : AgstBaseConfig, ISensorAdaptive
    {
        public GridView gvLLSBle;

        #region Свойства/команды 
        [CommandId("LLSPERIOD"), DefaultValue(0)]
        public int periodWr { get; set; }


        [CommandId("LLSWIDE"), DefaultValue("0")]
        public string isWide
        {
            get
            {
                return this.bIsWide ? "1" : "0";
            }
            set
            {
                // Any text except "0" counts as on, so "2" is stored as true and reads back as
                // "1".
                this.bIsWide = value != "0";
            }
        }

        public bool bIsWide { get; set; }

        [CommandId("LLSSOURCE"), DefaultValue("0")]
        public string llsSource
        {
            get
            {
                // Always reports "0" and ignores writes, so this command keeps a fixed value.
                return "0";
            }
            set
            {
            }
        }

        [CommandId("AGHIP"), DefaultValue("0")]
        public string isAGHIP
        {
            get
            {
                return this.bIsAGHIP ? "1" : "0";
            }
            set
            {
                // Same rule as isWide: only "0" means off.
                this.bIsAGHIP = value != "0";
            }
        }

        public int moduleVer
        {
            get;set;
        }

        public bool bIsAGHIP { get; set; }

        [CommandId("LSWLNAMES", ConfModuleMinVer =4), DefaultValue("0")]
        public string WriteName
        {
            get
            {
                return IsWriteName.ToIntToString();
            }
            set
            {
                this.IsWriteName = value.ToIntToBoolean();
            }
        }

        public bool IsWriteName { get; set; }

        [CommandList(HardModuleParamType.Send, HardModuleParamType.Receive)]
        public BindingList<AgstLLS> lls { get; set; } = new BindingList<AgstLLS>();

        #endregion Свойства/команды 

        #region Конструктор
        public AgstLLSConfig(ILogger<AgstLLSConfig> logger) : base(logger)
        {
        }
        #endregion Конструктор

        /// <summary>
        /// Returns the slot index the device was written to, or -1 when none fits. A slot whose
        /// serial matches only gets the new pin; otherwise the first free slot, meaning address 255
        /// and no positive serial, gets both serial and pin. All slots are searched by serial
        /// first, so a device already present is never placed twice.
        /// </summary>
        internal int ConfFromBle(BleDev bleDev)
        {
            for (int i = 0; i < lls.Count; i++)
            {
                if(lls[i].serNumCmd == bleDev.serNum)
                {
                    lls[i].pin = bleDev.pin;
                    return i;
                }
            }

            for (int i = 0; i < lls.Count; i++)
            {
                // serNumCmd reads -1 when the serial is empty or not a positive number, so this
                // accepts slots without a usable serial.
                if (lls[i].intAddr == 255 && lls[i].serNumCmd <= 0) 
                {
                    this.lls[i].serNum = bleDev.serNum.ToString();
                    this.lls[i].pin = bleDev.pin;
                    return i;
                }
            }
            return -1;
        }

        public bool IsNotDefault(int i)
        {
            // A slot counts as default only when its address text is "FF" or "255" and it has no
            // serial; any other address or any serial marks it as configured.
            return (lls[i].addr != "FF" && lls[i].addr != "255") || !string.IsNullOrEmpty(lls[i].serNum);
        }
        /// <summary>
        /// True when the entry name contains the message, a space and the index, e.g. "Sensor 3"
        /// for message "Sensor" and i = 3.
        /// </summary>
        public bool ContainsParam(string message, LueDataType<int> l, int i) => l.name.Contains(string.Format("{0} {1}", message, i)) || l.name.Contains(string.Format("{0} {1}", message, i));
    }

    public class AgstLLS : CustomConfClass
    {
        public int moduleVer
        {
            get;
            set;
        }

        #region Свойства/команды
        public int level { get; set; }

        public int angle { get; set; }

        public int temperature { get; set; }

        public float BatteryVoltage { get; set; }

        public int Rssi { get; set; }

        public bool isActual { get; set; }

        public string pin { get; set; }

        /// <summary>
        /// A pin of "*" is not sent. Parse stores the raw reply and needs a non-null reply. Any
        /// action other than Set or Parse throws.
        /// </summary>
        [CommandId("LLSPIN<id>", ConfModuleMinVer = 2), DefaultValue("0")]
        public string PinCmd(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.SmartUpdate, bool isStatusCmd = false)
        {
            switch (action)
            {
                case CommandWorkActions.Set:
                    if (pin != "*")
                    {
                        return "LLSPIN<id>=" + pin + ";";
                    }
                    break;
                case CommandWorkActions.Parse:
                    pin = reply.reply;
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(action), action, null);
            }
            return null;
        }

        public string fwVersion { get; set; }

        public string serial { get; set; }

        [CommandId("LLSVERSIONSN<id>", OverrideGetCmd = true, OnceLoadCmd = true, ConfModuleMinVer = 3, StatusCmd = true)]
        public string VersionCmd(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.SmartUpdate, bool isStatusCmd = false)
        {
            // Status sends the query and Set sends nothing. Parse reads the firmware version from
            // field 1 and the serial from field 2, ignoring field 0, and stores "N/A" as empty:
            // "x,N/A,12345" gives an empty version and serial 12345. Replies with fewer than three
            // fields change nothing.
            if (action == CommandWorkActions.Status)
            {
                return "LLSVERSIONSN=<id>;";
            }
            if (action == CommandWorkActions.Set)
            {
                return null;
            }
            if (action == CommandWorkActions.Parse && reply != null)
            {
                string[] array = reply.reply.Split(new char[]
                {
                    ','
                });
                if (array.Length < 3)
                {
                    return null;
                }
                this.fwVersion = ((array[1] == "N/A") ? "" : array[1]);
                this.serial = ((array[2] == "N/A") ? "" : array[2]);
            }
            return null;
        }

        [CommandId("LLSSERNUM<id>", ConfModuleMinVer = 2), DefaultValue(0)]
        public int serNumCmd
        {
            get
            {
                // Gives the serial as a positive integer, or -1 when it is empty, non-numeric,
                // zero or negative; the setter keeps only positive values and clears the serial
                // otherwise, so writing 0 reads back -1.
                if (!string.IsNullOrEmpty(this.serNum) && int.TryParse(this.serNum, out int valueq) && valueq > 0)
                {
                    return valueq;
                }
                return -1;
            }
            set
            {
                if (value > 0)
                {
                    this.serNum = value.ToString();
                    return;
                }
                this.serNum = "";
            }
        }

        public string serNum { get; set; }

        public string UnsequreState { get; set; }

        /// <summary>
        /// addr is kept in the format selected by formatHEX. Parse and Set apply opposite
        /// conversions, so a read followed by a write sends back the device's form.
        /// </summary>
        [CommandId("LLSADDRES<id>"), DefaultValue("")]
        public string ConvertLLSAddress(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.SmartUpdate, bool isStatusCmd = false)
        {
            if (action == CommandWorkActions.Parse && reply != null)
            {
                this.addr = (dd.Instance.formatHEX != 1) ? reply.reply : ConvertDecimalToHexIfNeed(reply.reply);
            }
            else
            {
                if (action == CommandWorkActions.Set)
                {
                    string value = (dd.Instance.formatHEX != 1) ? this.addr : ConvertHexToDecimalIfNeed(this.addr);
                    return "LLSADDRES<id>=" + value + ";";
                }
            }
            return null;
        }

        public string addr { get; set; }

        public int intAddr
        {
            get
            {
                int res;
                // Parses addr as hex when formatHEX is 1 and as decimal otherwise; a failed parse
                // yields 0. For example "FF" is 255 in hex mode but 0 in decimal mode, and 255 is
                // the free-slot mark used by ConfFromBle and CommandWork.
                if (dd.Instance.formatHEX != 1)
                {
                    int.TryParse(this.addr, NumberStyles.Any, CultureInfo.InvariantCulture.NumberFormat, out res);
                }
                else
                {
                    int.TryParse(this.addr, NumberStyles.HexNumber, CultureInfo.InvariantCulture.NumberFormat, out res);
                }
                return res;
            }
        }

        [DefaultValue("0")]
        public string nmb { get; set; }

        [CommandId("LLSPARAMS<id>", StatusCmd = true)]
        public string CommandWork(int moduleVersion, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.SmartUpdate, bool isStatusCmd = false)
        {
            // Parse needs at least five comma-separated fields: field 1 is the actual flag
            // (non-zero means true) and fields 2 to 4 are level, angle and temperature, each kept
            // unchanged if it does not parse; field 0 is not used.
            if (action == CommandWorkActions.Parse && reply != null)
            {
                string[] array = reply.reply.Split(new char[]
                {
                    ','
                });
                if (array.Length < 5)
                {
                    return null;
                }
                int res;
                if (int.TryParse(array[1], out res))
                {
                    this.isActual = (res != 0);
                }
                if (int.TryParse(array[2], out res))
                {
                    this.level = res;
                }
                if (int.TryParse(array[3], out res))
                {
                    this.angle = res;
                }
                if (int.TryParse(array[4], out res))
                {
                    this.temperature = res;
                }
                // The optional sixth field is a state code turned into display text, and unlisted
                // codes give empty text; the default label comes first but still only catches
                // codes without their own case.
                if (array.Length >= 6 && int.TryParse(array[5], out res))
                {
                    switch (res)
                    {
                        default:
                            this.UnsequreState = "";
                            break;

                        case 0:
                            // Code 0 on an empty slot, with no serial and address 255, shows no
                            // text, while the same code on a configured slot shows the state
                            // message.
                            if(serNumCmd < 0 &&
                                intAddr == 255)
                            {
                                this.UnsequreState = "";
                            }
                            else
                            {
                                this.UnsequreState = ResourceTextConfig.AgstLLS_CommandWork_isUnsequred_0;
                            }
                            break;

                        case 1:
                            this.UnsequreState = ResourceTextConfig.AgstLLS_CommandWork_isUnsequred_1;
                            break;

                        case 2:
                            this.UnsequreState = ResourceTextConfig.AgstLLS_CommandWork_isUnsequred_2;
                            break;

                        case 3:
                            this.UnsequreState = ResourceTextConfig.AgstLLS_CommandWork_isUnsequred_3;
                            break;

                        case 100:
                            this.UnsequreState = ResourceTextConfig.AgstLLS_CommandWork_isUnsequred_100;
                            break;
                    }
                }
                string source;//voltage
                // Fields 6 and 7 are optional and, when present, set battery voltage and signal
                // strength.
                if (array.TryGetValue(6, out source))
                {
                    source.TryParse(out float voltage);
                    this.BatteryVoltage = voltage;
                }
                string s;//rssi
                if (array.TryGetValue(7, out s))
                {
                    s.TryParse(out int rssi);
                    this.Rssi = rssi;
                }
            }
            else
            {
                if (action == CommandWorkActions.Set)
                {
                    // Set sends the address, passed through ConvertHexToDecimalIfNeed in hex mode
                    // just as ConvertLLSAddress does, followed by three zeros; in decimal mode
                    // addr "5" gives "LLSPARAMS<id>=5,0,0,0;".
                    string value = (dd.Instance.formatHEX != 1) ? this.addr : ConvertHexToDecimalIfNeed(this.addr);
                    return "LLSPARAMS<id>=" + value + ",0,0,0;";
                }
            }
            return null;
        }
        #endregion
    }
}
