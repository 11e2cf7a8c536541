/*
 * Manages the TRKADDR address list and per-unit status for up to sixteen units. AGFCconf is meant
 * to hold seventeen rows, where row 0 is not part of TRKADDR and rows 1 onward match reply
 * positions. Reading TRKADDR fills the addresses and writing joins them again, converting between
 * hex and decimal when FormatHEX is 2. Each row also parses TRKCONTROL status replies and
 * AGFCVERSIONSN version and serial replies.
 */
using System.ComponentModel;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.Domain.Command;
using Microsoft.Extensions.Logging;

namespace GSMConf.Configs.AGST
{
    public class AgstTKFCConfig : AgstBaseConfig
    {
        public string freqperiod { get; set; }

        [CommandList( InBlockCommand = CmdInBlockIndex.Control, ControlParamType = HardModuleParamType.Localization, CustomCount = 17)]
        public BindingList<AgstAGFC> AGFCconf { get; set; } = new BindingList<AgstAGFC>();

        public AgstTKFCConfig(ILogger<AgstTKFCConfig> logger) : base(logger)
        {
        }

        [CommandId("TRKADDR"), DefaultValue("")]
        public string CommandWork(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.ReadControl, bool isStatusCmd = false)
        {
            if (action == CommandWorkActions.ReadReply && reply != null)
            {
                string[] parts = reply.reply.Split(',');
                // While there are fewer than seventeen rows, each read inserts one blank row at
                // the front, shifting existing rows down, so that address i lands in row i+1. A
                // reply with more fields than there are rows after row 0 goes out of range.
                if (AGFCconf.Count < 17)
                    AGFCconf.Insert(0, new AgstAGFC());
                for (int i = 0; i < parts.Length; i++)
                {
                    if (parts.Length > i)
                    {
                        AGFCconf[i + 1].addr = FormatHEX == 2 ? ConvertHexToDecimalIfNeed(parts[i]) : parts[i];
                    }
                }
            }
            if (action == CommandWorkActions.WriteControl)
            {
                string answ = "";
                // Row 1 starts the list without a comma: rows 1 and 2 holding "10" and "11" give
                // "TRKADDR=10,11;". A null address gives an empty field.
                for (int i = 1; i < AGFCconf.Count; i++)
                {
                    string addr = FormatHEX == 2 ? ConvertDecimalToHexIfNeed(AGFCconf[i].addr) : AGFCconf[i].addr;
                    if (i == 1)
                        answ = $"{addr}";
                    else
                        answ += $",{addr}";
                }
                
                return "TRKADDR=" + answ + ";";
            }
            return null;
        }
    }

    public class AgstAGFC
    {
        public string nmb { get; set; }
        public string addr { get; set; }
        public string newdata { get; set; }
        public string id { get; set; }
        public string volume { get; set; }
        public string duration { get; set; }
        public string card1id { get; set; }
        public string card2id { get; set; }

        /// <summary>
        /// Get returns the literal request "AGFCVERSIONSN=&lt;id&gt;;" in place of the default one,
        /// and Write builds nothing. A reply "x,1.2,ABC" sets fwVersion to "1.2" and serial to
        /// "ABC", "N/A" or a missing serial gives an empty string, and replies with fewer than two
        /// fields are ignored.
        /// </summary>
        [CommandId("AGFCVERSIONSN<id>", OverrideGetCmd = true, OnceLoadCmd = true, ConfModuleMinVer = 3,IdFromZero = true, StatusCmd = true)]
        public string VersionCmd(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.ReadControl, bool isStatusCmd = false)
        {
            if (action == CommandWorkActions.Get)
            {
                return "AGFCVERSIONSN=<id>;";
            }
            if (action == CommandWorkActions.WriteControl)
            {
                return null;
            }
            if (action == CommandWorkActions.ReadReply && reply != null)
            {
                string[] parts = reply.reply.Split(',');
                if (parts.Length < 2) return null;
                fwVersion = parts[1] == "N/A" ? "" : parts[1];
                serial = parts.Length > 2 && parts[2] != "N/A" ? parts[2] : "";
            }
            return null;
        }

        [CommandId("TRKCONTROL<id>", IdFromZero = true, StatusCmd = true)]
        public string Eventcheck(int moduleVersion, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.ReadControl, bool isStatusCmd = false)
        {
            if (action == CommandWorkActions.ReadReply && reply != null)
            {
                string[] parts = reply.reply.Split(',');
                if (parts.Length >= 6)
                {
                    // Six fields are needed. Only "F9" in the first field overrides addr, and
                    // card2id is null when there is no seventh field.
                    if (parts[0] == "F9") addr = "F9";
                    newdata = parts[1];
                    id = parts[2];
                    volume = parts[3];
                    duration = parts[4];
                    card1id = parts[5];
                    card2id = parts.Length > 6 ? parts[6] : null;
                }
            }
            return null;
        }

        public string serial { get; set; }
        public string fwVersion { get; set; }
    }
}
