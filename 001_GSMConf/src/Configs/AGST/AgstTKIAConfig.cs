/*
 * Describes a list of TKIA sub-devices under a PPPERIOD setting, each addressed by an indexed
 * command. Each AgstTKIA converts its address between the text the device sends and the form
 * selected by the shared formatHEX setting. It fills its read-only status fields from
 * comma-separated PPPARAMS replies.
 */
using GSMConf.Domain;
using GSMConf.Domain.Command;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

namespace GSMConf.Configs.AGST
{
    public class AgstTKIAConfig : AgstBaseConfig
    {
        [CommandId("PPPERIOD")]
        [DefaultValue("")]
        public string period { get; set; }
        [CommandList(HardModuleParamType.List, HardModuleParamType.None)]
        public BindingList<AgstTKIA> TKIAconf { get; set; } = new BindingList<AgstTKIA>();

        public AgstTKIAConfig(ILogger<AgstTKIAConfig> logger) : base(logger)
        {
        }
    }
    public class AgstTKIA : CustomConfClass
    {
        public string nmb { get; set; }
        /// <summary>
        /// On a reply, the address is stored as received, or passed through
        /// ConvertDecimalToHexIfNeed when formatHEX is 1. On SetConf, it is passed back through
        /// ConvertHexToDecimalIfNeed in that mode before "PPWEIGHTADDR&lt;id&gt;=...;" is built.
        /// Other actions return null.
        /// </summary>
        [CommandId("PPWEIGHTADDR<id>", CmdIndexMinLen = 2)]
        [DefaultValue(0)]
        public string CommandWork(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.UseOrConf, bool isStatusCmd = false)
        {
            if (action == CommandWorkActions.ResponseOut && reply != null)
            {
                addr = dd.Instance.formatHEX != 1 ? reply.reply : ConvertDecimalToHexIfNeed(reply.reply);
            }else if (action == CommandWorkActions.SetConf)
            {
                var newAddr = dd.Instance.formatHEX != 1 ? addr : ConvertHexToDecimalIfNeed(addr);
                return $"PPWEIGHTADDR<id>={newAddr};";
            }
            return null;
        }
        public string addr { get; set; }

        /// <summary>
        /// Numeric view of addr, parsed as hex when formatHEX is 1 and as a general number
        /// otherwise. An address that is null or fails to parse yields 0, because TryParse sets its
        /// out value to 0 on failure.
        /// </summary>
        public int intAddr
        {
            get
            {
                int intAddr;
                if (dd.Instance.formatHEX != 1)
                {
                    int.TryParse(addr, NumberStyles.Any, CultureInfo.InvariantCulture.NumberFormat, out intAddr);
                }
                else
                {
                    int.TryParse(addr, NumberStyles.HexNumber, CultureInfo.InvariantCulture.NumberFormat, out intAddr);
                }
                return intAddr;
            }
        }
        public int newdata { get; set; }
        public string mode { get; set; }
        public int iddata { get; set; }
        public string status { get; set; }
        public int countIn { get; set; }
        public int countOut { get; set; }
        public double weight { get; set; }
        /// <summary>
        /// Needs at least seven comma fields and ignores field 0. Field 1 is kept only if it is a
        /// defined CanReqType value, and fields 2 and 4 are copied as text. Integer fields that
        /// fail to parse keep their previous value. An optional eighth field is read as the weight
        /// with invariant culture, e.g. "12.5". Nothing is sent on SetConf.
        /// </summary>
        [CommandId("PPPARAMS<id>", StatusCmd = true)]
        public string CanReqcheck(int moduleVersion, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.UseOrConf, bool isStatusCmd = false)
        {
            if (action == CommandWorkActions.ResponseOut && reply != null)
            {
                var str = reply.reply.Split(',');
                if (str.Length >= 7)
                {
                    if (int.TryParse(str[1], out var num) && Enum.IsDefined(typeof(CanReqType), num))
                    {
                        newdata = num;
                    }
                    mode = str[2];

                    if (int.TryParse(str[3], out num))
                    {
                        iddata = num;
                    }
                    status = str[4];
                    if (int.TryParse(str[5], out num))
                    {
                        countIn = num;
                    }
                    if (int.TryParse(str[6], out num))
                    {
                        countOut = num;
                    }
                    if (str.Length > 7 && double.TryParse(str[7], NumberStyles.Float, CultureInfo.InvariantCulture, out double weight))
                    {
                        this.weight = weight;
                    }

                }
            }
            return null;
        }
    }
}
