/*
 * Configures polling of Modbus sensors: a read period, a short and a long timeout, and a list of
 * per-sensor entries. Each ModbusParam turns its address, register, command, value type, length
 * and conversion into a MODBUSSEN set string, and it parses the device's reply back into the same
 * fields. Reading the live value depends on lenTotal. CommandParamsWork handles entries of 32 or
 * less and PArseModbusControl handles larger ones, so only one of the two control replies ever
 * updates isValid and lastVal. Address and register are converted between hex and decimal when the
 * formatHEX setting on dd.Instance equals 2.
 */
using GSMConf.Domain;
using GSMConf.Domain.Command;
using GSMConf.Domain.Device;
using GSMConf.Domain.MyExtention;
using Microsoft.Extensions.Logging;
using System;
using System.Linq;

namespace GSMConf.Configs.AGST
{
    public class AgstModbusParamsConfig : AgstBaseConfig
    {
        [CommandId("MODBUSSENPERIOD")]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int period { get; set; }


        [CommandId("MODBUSSENPARAMSTIMEOUT", ConfModuleMinVer = 4)]
        [System.ComponentModel.DefaultValueAttribute("0")]
        public string shortTimeout { get; set; }

        [CommandId("MODBUSSENLONGPARAMSTIMEOUT", ConfModuleMinVer = 4)]
        [System.ComponentModel.DefaultValueAttribute("0")]
        public string longTimeout { get; set; }

        /// <summary>
        /// Initialised to an empty list, so code that reads this property without first assigning
        /// it gets an empty list instead of null.
        /// </summary>
        [CommandListAttribute(HardModuleParamType.NMB, HardModuleParamType.Freq)]
        public System.ComponentModel.BindingList<ModbusParam> Params
        {
            get;
            set;
        } = new System.ComponentModel.BindingList<ModbusParam>();

        public AgstModbusParamsConfig(ILogger<AgstModbusParamsConfig> logger) : base(logger)
        {
        }
    }

    public class ModbusParam : CustomConfClass
    {
        public string nmb { get; set; }

        public string addr { get; set; }

        public string reg { get; set; }

        public ModbusCommands cmd { get; set; }

        public GenericParamType type { get; set; }

        public int len { get; set; }

        public ModbusConvTypes conv { get; set; }

        public bool isValid { get; set; }

        public GenericParamType typeAct { get; set; }

        public string lastVal { get; set; }

        /// <summary>
        /// Length used to pick the control command. Command codes above 2 multiply len by 8. For
        /// example, len 5 with command code 3 gives 40, which is above 32 and goes to the long
        /// control reply, while command code 2 gives 5.
        /// </summary>
        public int lenTotal
        {
            get
            {
                if ((int)cmd > 2)
                {
                    return len * 8;
                }

                return len;
            }
        }

        [CommandId("MODBUSSENLONGADAPTIVE<id>", CmdIndexMinLen = 3, ConfModuleMinVer = 3, Filter = TypeDevevice.ST_FM07)]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int saveLongAdaptive { get; set; }
        [CommandId("MODBUSSEN<id>", CmdIndexMinLen = 3)]
        [System.ComponentModel.DefaultValueAttribute("FF")]
        public string CommandWork(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.GET, bool isStatusCmd = false)
        {
            switch (action)
            {
                case CommandWorkActions.GetParse:
                    if (reply is not null)
                    {
                        var parts = reply.reply.Split(',');
                        // Replies with fewer than six fields change nothing. Any single field that
                        // fails to parse also leaves its old value.
                        if (parts.Length >= 6)
                        {
                            this.addr = dd.Instance.formatHEX != 2 ? parts[0] : ConvertHexToDecimalIfNeed(parts[0]);
                            // Leading zeros are stripped, so "0A" becomes "A" and "0010" becomes
                            // "10".
                            this.addr = this.addr?.TrimStart('0');
                            this.reg = dd.Instance.formatHEX != 2 ? parts[1] : ConvertHexToDecimalIfNeed(parts[1]);
                            this.reg = this.reg?.TrimStart('0');
                            // A register of all zeros trims to empty. It is restored to "0" when
                            // an address exists: "01,0000,…" gives addr "1" and reg "0".
                            if (string.IsNullOrEmpty(this.reg) && !string.IsNullOrEmpty(this.addr))
                            {
                                this.reg = "0";
                            }
                            // Command, type and conversion are read as hex. Numbers that are not
                            // defined members of their enum fall back to the enum's default value.
                            if (int.TryParse(parts[2], System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture.NumberFormat, out var cmdOut))
                            {
                                this.cmd = Enum.IsDefined(typeof(ModbusCommands), cmdOut) ? (ModbusCommands)cmdOut : default(ModbusCommands);
                            }
                            if (int.TryParse(parts[3], System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture.NumberFormat, out var typeOut))
                            {
                                this.type = Enum.IsDefined(typeof(GenericParamType), typeOut) ? (GenericParamType)typeOut : default(GenericParamType);
                            }
                            // Length is decimal, and status replies never overwrite it.
                            if (int.TryParse(parts[4], out var tempLen) && !isStatusCmd)
                            {
                                this.len = tempLen;
                            }

                            if (int.TryParse(parts[5], System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture.NumberFormat, out var convOut))
                            {
                                this.conv = Enum.IsDefined(typeof(ModbusConvTypes), convOut) ? (ModbusConvTypes)convOut : default(ModbusConvTypes);
                            }
                        }
                    }
                    break;
                case CommandWorkActions.SET:
                    // A null or empty address becomes "" and then pads to "00". In the same way
                    // the register pads to four characters, so addr "1" and reg "10" are sent as
                    // "01" and "0010".
                    string MyconvertedNumAddr = dd.Instance.formatHEX != 2 ? addr : ConvertDecimalToHexIfNeed(addr);
                    if (string.IsNullOrEmpty(MyconvertedNumAddr))
                    {
                        MyconvertedNumAddr = "";
                    }
                    if (MyconvertedNumAddr?.Length < 2)
                    {
                        MyconvertedNumAddr = MyconvertedNumAddr.Insert(0, "0".Repeat(2 - MyconvertedNumAddr.Length));

                    }
                    string MyconvertedNumReg = dd.Instance.formatHEX != 2 ? reg : ConvertDecimalToHexIfNeed(reg);
                    if (string.IsNullOrEmpty(MyconvertedNumReg))
                    {
                        MyconvertedNumReg = "";
                    }
                    if (MyconvertedNumReg?.Length < 4)
                    {
                        MyconvertedNumReg = MyconvertedNumReg.Insert(0, "0".Repeat(4 - MyconvertedNumReg.Length));

                    }

                    // Command, type and conversion are written as uppercase hex without padding,
                    // while len stays decimal. This matches how GetParse reads the same fields
                    // back.
                    return string.Format("MODBUSSEN<id>={0},{1},{2:X},{3:X},{4},{5:X};",
                        MyconvertedNumAddr,
                        MyconvertedNumReg,
                        (int)cmd,
                        (int)type,
                        len,
                        (int)conv);
                default:
                    break;
            }
            return null;
        }


        [CommandId("MODBUSSENCONTROL<id>", StatusCmd = true)]
        public string CommandParamsWork(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.GET, bool isStatusCmd = false)
        {
            switch (action)
            {
                case CommandWorkActions.GetParse:
                    // Entries whose lenTotal is above 32 skip this reply and take their value from
                    // PArseModbusControl.
                    if (reply is not null && this.lenTotal <= 32)
                    {
                        var val = this.lastVal;
                        // The current lastVal goes in by ref. ParseControlReply returns the
                        // validity flag and may replace val.
                        isValid = AgstBaseConfig.ParseControlReply(reply.reply, ref val);
                        // "0x0" becomes "0". Otherwise any leading '0' and 'x' characters are
                        // removed, so "0x1A" becomes "1A".
                        lastVal = val != "0x0" ? val.TrimStart('0', 'x') : "0";
                    }
                    break;
                default:
                    break;
            }
            return null;
        }

        [CommandId("MODBUSSENLONGCONTROL<id>", ConfModuleMinVer = 3, StatusCmd = true, Filter = TypeDevevice.ST_FM07)]
        public string PArseModbusControl(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.GET, bool isStatusCmd = false)
        {
            switch (action)
            {
                case CommandWorkActions.GetParse:
                    if (reply is not null && this.lenTotal > 32)
                    {
                        var parts = reply.reply.Split(',');
                        // The first field is the validity flag. When it is "1", the remaining
                        // fields are rejoined with commas, so "1,12,34" gives lastVal "12,34". Any
                        // other flag keeps the previous lastVal.
                        this.isValid = parts[0] == "1";
                        if (this.isValid)
                        {
                            this.lastVal = string.Join(",", parts.Skip(1));
                        }
                    }
                    break;
                default:
                    break;
            }
            return null;
        }
    }
}
