/*
 * Handles the STRUNACONF command for sixteen AgstStruna entries and the per-entry FUELTANKPARAMS
 * status replies. STRUNACONF carries a period followed by sixteen colon-separated
 * "address,hexmask" groups. Reading splits each mask into the sixteen bit properties d0..d15, and
 * writing rebuilds the mask from them, converting addresses between hex and decimal when FormatHEX
 * is 2. FUELTANKPARAMS replies fill the text properties p0..p15, which are looked up by reflection
 * from their index.
 */
using System;
using System.ComponentModel;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.Domain.Command;
using Microsoft.Extensions.Logging;

namespace GSMConf.Configs.AGST
{
    public class AgstStrunaConfig : AgstBaseConfig
    {
        [CommandList( InBlockCommand = CmdInBlockIndex.Control, ControlParamType = HardModuleParamType.Localization, CustomCount = 16)]
        public BindingList<AgstStruna> strunaConf { get; set; } = new BindingList<AgstStruna>();

        public string period { get; set; }
        public bool showParams;

        public AgstStrunaConfig(ILogger<AgstStrunaConfig> logger) : base(logger)
        {
        }

        [CommandId("STRUNACONF"), DefaultValue("")]
        public string GetConf(int moduleVersion, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.ReadControl, bool isStatusCmd = false)
        {
            if (action == CommandWorkActions.ReadReply && reply != null && !string.IsNullOrEmpty(reply.reply))
            {
                string[] parts = reply.reply.Split(':');
                // Needs the period plus sixteen groups, and shorter replies are ignored.
                // strunaConf must already hold sixteen entries, because entries are indexed, not
                // added.
                if (parts.Length >= 17)
                {
                    period = parts[0];
                    parts[0] = period;
                    // Once the period is removed, parts[j] is entry j's group, and each group
                    // needs a comma or parts2[1] is out of range.
                    parts = ImTools.ArrayTools.RemoveAt(parts, 0);
                    for (int j = 0; j < 16; j++)
                    {
                        string[] parts2 = parts[j].Split(',');
                        strunaConf[j].addr = FormatHEX == 2 ?ConvertHexToDecimalIfNeed(parts2[0]): parts2[0];
                        strunaConf[j].GetCheckData(parts2[1]);
                    }
                }
            }
            // With period "60", and an entry whose address is "1" with bits d0 and d1 set, that
            // entry's group reads ":1,03", so output begins "STRUNACONF=60:1,03" and ends with
            // ";".
            if (action == CommandWorkActions.WriteControl)
            {
                string data = "";
                foreach (AgstStruna stru in strunaConf)
                {
                    string addr = FormatHEX == 2 ? ConvertDecimalToHexIfNeed(stru.addr) : stru.addr;
                    string line = $":{addr},";
                    line += stru.data;
                    data += line;
                }
                return "STRUNACONF=" + period + data + ";";
            }
            return null;
        }
    }

    public class AgstStruna
    {
        public bool clear { get; set; }
        public int chanel { get; set; }
        public string addr { get; set; }
        /// <summary>
        /// Concatenates d15 down to d0, so d15 is the most significant digit, parses the result as
        /// binary and formats it as at least two hex digits. Null bits add nothing and shift the
        /// lower bits up, an all-null entry returns an empty string, and anything other than 0 or 1
        /// makes the conversion throw.
        /// </summary>
        public string data {
            get
            {
                string data = "";
                for (int i = 15; i >= 0; i--)
                {
                    data += GetType()?.GetProperty("d" + i)?.GetValue(this)?.ToString();
                }
                if (!string.IsNullOrEmpty(data))
                    return string.Format("{0:X2}", Convert.ToUInt64(data, 2));
                return data;
            }
        }
        public string d0 { get; set; }
        public string d1 { get; set; }
        public string d2 { get; set; }
        public string d3 { get; set; }
        public string d4 { get; set; }
        public string d5 { get; set; }
        public string d6 { get; set; }
        public string d7 { get; set; }
        public string d8 { get; set; }
        public string d9 { get; set; }
        public string d10 { get; set; }
        public string d11 { get; set; }
        public string d12 { get; set; }
        public string d13 { get; set; }
        public string d14 { get; set; }
        public string d15 { get; set; }

        /// <summary>
        /// Parses the hex mask, left-pads its binary form to sixteen digits and assigns the
        /// rightmost digit to d0: "8001" sets d0 and d15 to "1" and the rest to "0". A value wider
        /// than sixteen bits gives more digits than properties, and the lookup of d16 finds none.
        /// Empty input changes nothing.
        /// </summary>
        public void GetCheckData(string data)
        {
            if (!string.IsNullOrEmpty(data))
            {
                string binaryResult = Convert.ToString(Convert.ToInt64("0x" + data, 16), 2);
                if (binaryResult.Length < 16)
                {
                    int binarylength = binaryResult.Length;
                    for (int i = 0; i < 16 - binarylength; i++) binaryResult = binaryResult.Insert(0, "0");
                }
                char[] binary = binaryResult.ToCharArray();
                int j = 0;
                for (int i = binary.Length - 1; i >= 0; i--)
                {
                    GetType().GetProperty("d" + j).SetValue(this, binary[i].ToString());
                    j++;
                }
            }
        }

        public string p0 { get; set; }
        public string p1 { get; set; }
        public string p2 { get; set; }
        public string p3 { get; set; }
        public string p4 { get; set; }
        public string p5 { get; set; }
        public string p6 { get; set; }
        public string p7 { get; set; }
        public string p8 { get; set; }
        public string p9 { get; set; }
        public string p10 { get; set; }
        public string p11 { get; set; }
        public string p12 { get; set; }
        public string p13 { get; set; }
        public string p14 { get; set; }
        public string p15 { get; set; }

        /// <summary>
        /// Group 0 is skipped and group i goes to p(i-1). A group starting with "1", on an entry
        /// whose addr is neither "FF" nor "255", is stored without its first two fields and joined
        /// with ";": "1,5,10,20" becomes "10;20". Any other group sets its property to null.
        /// </summary>
        [CommandId("FUELTANKPARAMS<id>", CmdIndexMinLen = 2, StatusCmd = true), DefaultValue("")]
        public string GetParams(int moduleVersion, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.ReadControl, bool isStatusCmd = false)
        {
            if (action == CommandWorkActions.ReadReply && reply != null)
            {
                string[] groups = reply.reply.Split(':');
                int j = 0;
                for (int i = 1; i < groups.Length; i++)
                {
                    string[] parts = groups[i].Split(',');
                    if (parts[0] == "1" && addr != "FF" && addr != "255")
                    {
                        parts = ImTools.ArrayTools.RemoveAt(parts, 0);//type/
                        parts = ImTools.ArrayTools.RemoveAt(parts, 0);//voltgensor/
                        GetType().GetProperty("p" + j.ToString()).SetValue(this, string.Join(";", parts));
                    }
                    else
                    {
                        GetType().GetProperty("p" + j.ToString()).SetValue(this, null);
                    }
                    j++;//arrayid++
                }
            }
            return null; ;
        }
    }
}
