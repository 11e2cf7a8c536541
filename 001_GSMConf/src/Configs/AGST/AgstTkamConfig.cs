/*
 * Configures the list of TKAM slots: their addresses, a shared period, and a switch for writing
 * names. The TKAM command holds all of them in one "period:addr,addr,…" string, read with GTKAM
 * and written with TKAM. Addresses are converted between hex and decimal when FormatHEX is 2.
 * ConfFromBle assigns a found BLE device to a slot, and IsNotDefault and ContainsParam let callers
 * test slots by index. A slot counts as unused when its address is "FF" or "255", which covers
 * both number formats.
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
using System.Linq;

namespace GSMConf.Configs.AGST
{
    public class AgstTkamConfig : AgstBaseConfig, ISensorAdaptive
    {
        public ILogger<AgstTkamConfig> logger;

        [CommandId("AMWLNAMES", ConfModuleMinVer = 5)]
        [DefaultValue("0")]
        public string WriteName
        {
            get => this.IsWriteName.ToIntToString();
            set => this.IsWriteName = value.ToIntToBoolean();
        }

        public bool IsWriteName { get; set; }

        [CommandId("TKAM", OverrideGetCmd = true)]
        public string CommandWork(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.GET, bool isStatusCmd = false)
        {
            switch (action)
            {
                case CommandWorkActions.GET:
                    return string.Format("GTKAM;");
                case CommandWorkActions.GetParse:
                    if (reply is not null)
                    {
                        bool result = true;
                        // The reply must have exactly one colon and a numeric period. Its address
                        // list must also have exactly as many entries as tkams, or the reply is
                        // logged as unparsed.
                        var parts = reply.reply.Split(':');
                        if (parts.Length != 2)
                        {
                            result = false;
                        }
                        else
                        {
                            if (!int.TryParse(parts[0], out var outPeriod))
                            {
                                result = false;
                            }
                            else
                            {
                                // The period is stored before the address count is checked, so a
                                // reply with the wrong number of addresses still updates period.
                                this.period = outPeriod;
                                var tkamAddr = parts[1].Split(',');
                                if (tkamAddr.Length == this.tkams.Count)
                                {
                                    for (int i = 0; i < this.tkams.Count; i++)
                                    {
                                        this.tkams[i].addr = FormatHEX == 2 ? ConvertHexToDecimalIfNeed(tkamAddr[i]) : tkamAddr[i];
                                    }
                                }
                                else
                                {
                                    result = false;
                                }
                            }
                        }

                        if (!result)
                        {
                            logger.LogError(ResourceTextConfig.AgstTkamConfig_CommandWork_NotParseReply, reply.reply);
                        }

                    }
                    break;
                case CommandWorkActions.SET:
                    // With period 60 and addresses "1A" and empty, this produces "TKAM=60:1A,00;".
                    // Empty addresses are sent as "00" so every slot keeps its place in the list.
                    string str = string.Format($"TKAM={this.period}:");
                    for (int i = 0; i < this.tkams.Count; i++)
                    {
                        if (i > 0)
                        {
                            str += ",";
                        }

                        string convertedNum = FormatHEX == 2 ? ConvertDecimalToHexIfNeed(this.tkams[i].addr) : this.tkams[i].addr;
                        if (string.IsNullOrEmpty(convertedNum))
                        {
                            convertedNum = "00";
                        }

                        str += convertedNum;
                    }

                    str += ";";
                    return str;
                default:
                    break;
            }

            return null;
        }

        internal int ConfFromBle(BleDev bleDev)
        {
            // The first pass finds a slot that already holds this device's serial number and only
            // refreshes its PIN.
            for (int i = 0; i < this.tkams.Count; i++)
            {
                if (this.tkams[i].serNumCmd == bleDev.serNum)
                {
                    this.tkams[i].pin = bleDev.pin;
                    return i;
                }
            }

            // Otherwise the device takes the first slot that still has the default address and no
            // serial number. The method returns -1 when no slot matches and no slot is free.
            for (int i = 0; i < this.tkams.Count; i++)
            {
                if (this.tkams[i].addr == "FF" || this.tkams[i].addr == "255")
                {
                    if (this.tkams[i].serNumCmd <= 0)
                    {
                        this.tkams[i].serNum = bleDev.serNum.ToString();
                        this.tkams[i].pin = bleDev.pin;
                        return i;
                    }
                }

            }

            return -1;
        }

        public bool IsNotDefault(int i)
        {
            // A slot counts as configured when its address differs from both default forms or it
            // has a serial number.
            return ((this.tkams[i].addr != "FF" && this.tkams[i].addr != "255") ||
                    !string.IsNullOrEmpty(this.tkams[i].serNum));
        }

        public bool ContainsParam(string message, LueDataType<int> l, int i)
        {
            // The trailing comma or parenthesis stops a partial number from matching. For message
            // "X" and i 1, "X 1," and "...X 1)" match but "X 12," does not.
            return l.name.Contains($"{message} {i},")
                || l.name.EndsWith($"{message} {i})")
                || l.name.Contains($"(TKAM) {i}");
        }


        [CommandListAttribute(HardModuleParamType.NMB, HardModuleParamType.Freq)]
        public BindingList<AgstTkam> tkams { get; set; } = new BindingList<AgstTkam>();

        public int period { get; set; }

        public GridView gvTkamBle;

        public AgstTkamConfig(ILogger<AgstTkamConfig> logger) : base(logger)
        {
            this.logger = logger;
        }
    }

    public class TKAMParam
    {
        public string paramName { get; set; }
        public string value { get; set; }
    }
}
