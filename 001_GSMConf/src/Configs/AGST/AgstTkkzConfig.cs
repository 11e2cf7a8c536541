/*
 * Holds the TKKZ polling period and the ordered list of TKKZ sensors, read and written together
 * through one TKKZ command whose value has the form "period:addr1,addr2,...". Addresses are
 * converted between hex and decimal when FormatHEX is 2.
 */
using GSMConf.Domain;
using GSMConf.Domain.Command;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace GSMConf.Configs.AGST
{
    public class AgstTkkzConfig : AgstBaseConfig
    {
        private readonly ILogger<AgstTkkzConfig> logger;

        public int period { get; set; }
        [CommandList(HardModuleParamType.List, HardModuleParamType.None)]
        public BindingList<AgstTkkz> tkkzs { get; set; } = new BindingList<AgstTkkz>();

        public AgstTkkzConfig(ILogger<AgstTkkzConfig> logger) : base(logger) 
        {
            this.logger = logger;
        }
        [CommandId("TKKZ", OverrideGetCmd = true)]
        public string CommandWork(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.UseOrConf, bool isStatusCmd = false)
        {
            // Reading uses the separate GTKKZ request instead of the command name.
            if (action == CommandWorkActions.GetOut)
            {
                return "GTKKZ;";
            }
            if (action == CommandWorkActions.ResponseOut && reply != null)
            {
                var isParce = true;
                var splits = reply.reply.Split(':');
                if(splits.Length != 2)
                {
                    isParce = false;
                }
                else if (!int.TryParse(splits[0], out int per))
                {
                    isParce = false;
                } else
                {
                    // The period is stored even if the address list is then rejected.
                    period = per;
                    var addrs = splits[1].Split(',');
                    // Addresses are matched to existing entries by position, so the reply must
                    // list exactly as many addresses as there are sensors. Otherwise no address is
                    // changed and the error is logged.
                    if (addrs.Length == tkkzs.Count) {
                        for (int i = 0; i < tkkzs.Count; i++)
                        {
                            tkkzs[i].addr = FormatHEX == 2? ConvertHexToDecimalIfNeed(addrs[i]) :addrs[i];
                        }
                    } else
                    {
                        isParce = false;
                    }
                }
                if (!isParce)
                {
                    logger.LogError(ResourceTextConfig.AgstTkkzConfig_CommandWork_NotParseReply, reply.reply);
                }
            }
            else if (action == CommandWorkActions.SetConf)
            {
                // Builds e.g. "TKKZ=60:1A,2B;" for period 60 and two sensors, or "TKKZ=60:;" when
                // there are no sensors.
                var str = $"TKKZ={period}:";
                for (int i = 0; i < tkkzs.Count; i++) {
                    if(i > 0)
                    {
                        str += ",";
                    }
                    var addr = FormatHEX == 2 ? ConvertDecimalToHexIfNeed(tkkzs[i].addr) : tkkzs[i].addr;
                    str += addr;
                }
                str += ";";
                return str;
            }
            return null;
        }
    }
}
