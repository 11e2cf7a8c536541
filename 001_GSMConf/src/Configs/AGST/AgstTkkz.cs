/*
 * Models one TKKZ sensor whose address, weight, frequency, error code, input, actual flag and
 * light state are filled from TKKZPARAMS replies. Firmware version and serial are read once from
 * TKKZVERSIONSN. Replies are comma-separated, and set commands send only the address.
 */
using GSMConf.Domain;
using GSMConf.Domain.Command;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging;
using System;
using System.Globalization;

namespace GSMConf.Configs.AGST
{
    public class AgstTkkz
    {
        /// <summary>
        /// Raw light state code from field 6 of the last reply; the lightsState property turns it
        /// into text.
        /// </summary>
        private int _lightsState;

        public string nmb { get; set; }
        public string addr { get; set; }
        public int weight { get; set; }
        public int freq { get; set; }
        public int error { get; set; }
        public int input0 { get; set; }
        public bool isActual { get; set; }
        /// <summary>
        /// Maps codes 0–4 to resource texts and anything else to an empty string. The setter
        /// discards its value, so the text changes only through a reply.
        /// </summary>
        public string lightsState
        {
            get 
            {
                switch (_lightsState)
                {
                    case 0:
                        return ResourceTextConfig.AgstTkkz_lightsState_0;
                    case 1:
                        return ResourceTextConfig.AgstTkkz_lightsState_1;
                    case 2:
                        return ResourceTextConfig.AgstTkkz_lightsState_2;
                    case 3:
                        return ResourceTextConfig.AgstTkkz_lightsState_3;
                    case 4:
                        return ResourceTextConfig.AgstTkkz_lightsState_4;
                    default:
                        return "";
                }
            }
            set { }
        }
        public string fwVersion { get; set; }
        public string serial { get; set; }
        /// <summary>
        /// GetOut builds the request itself. A reply with at least three fields sets the firmware
        /// version and serial from fields 1 and 2, storing "N/A" as empty.
        /// </summary>
        [CommandId("TKKZVERSIONSN<id>", OverrideGetCmd = true, OnceLoadCmd = true, ConfModuleMinVer = 2, StatusCmd = true)]
        public string VersionCmd(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.UseOrConf, bool isStatusCmd = false)
        {
            if (action == CommandWorkActions.GetOut)
            {
                return "TKKZVERSIONSN=<id>;";
            }
            if (action == CommandWorkActions.ResponseOut && reply != null)
            {
                var str = reply.reply.Split(',');
                if (str.Length < 3)
                    return null;

                fwVersion = str[1] == "N/A" ? "" : str[1];
                serial = str[2] == "N/A" ? "" : str[2];
            }
            return null;
        }
        /// <summary>
        /// Accepts only replies of exactly seven fields; other lengths are ignored without logging.
        /// Field 0 sets the address only outside status polling, and numeric fields that fail to
        /// parse keep their previous value.
        /// </summary>
        [CommandId("TKKZPARAMS<id>", StatusCmd = true)]
        public string CommandWork(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.UseOrConf, bool isStatusCmd = false)
        {
            if (action == CommandWorkActions.ResponseOut && reply != null)
            {
                var str = reply.reply.Split(',');
                if (str.Length == 7)
                {
                    if (!isStatusCmd)
                        addr = str[0];

                    int wd, fr, er, i0;
                    if(int.TryParse(str[1], out int actual))
                    {
                        isActual = actual != 0;
                    }
                    if (int.TryParse(str[2], out wd))
                    {
                        weight = wd;
                    }
                    if (int.TryParse(str[3], out fr))
                    {
                        freq = fr;
                    }
                    // The error code arrives in hex, e.g. "1A" is stored as 26.
                    if (int.TryParse(str[4], NumberStyles.HexNumber, CultureInfo.InvariantCulture.NumberFormat, out er))
                    {
                        error = er;
                    }
                    if (int.TryParse(str[5], out i0))
                    {
                        input0 = i0;
                    }
                    if (int.TryParse(str[6], out var light))
                    {
                        _lightsState = light;
                    }
                }
            }
            else if (action == CommandWorkActions.SetConf)
            {
                // The set command carries only the address followed by five zero fields.
                return $"TKKZPARAMS<id>={addr},0,0,0,0,0;";
            }
            return null;
        }
    }
}
