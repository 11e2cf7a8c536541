/*
 * Reads CAN diagnostic error records and exposes two version-gated flags. The flags keep bools as
 * their state and convert to and from the numeric or text forms used by their commands. The
 * CANDIAGNOSTICCONTROL status handler splits a reply into colon-separated records and writes each
 * accepted record into the error row at the same index, growing the list on demand, while
 * AgstCanErrorPart maps one record's fields onto named values.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Extensions.Logging;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.Domain.Command;
using GSMConf.Domain.MyExtention;

namespace GSMConf.Configs.AGST
{
    public class AgstCanErrorConfig : AgstBaseConfig
    {
        [CommandId("CANERRRECEXT", ConfModuleMinVer = 2), DefaultValue(0)]
        public int canExt { get => IsCanExt.ToInt32(); set => IsCanExt = value.ToBoolean(); }
        public bool IsCanExt { get; set; }

        [CommandId("CANERRSAVE", ConfModuleMinVer = 3), DefaultValue("0")]
        public string canErSave { get => IsCanErSave.ToIntToString(); set => IsCanErSave = value.ToIntToBoolean();  }
        public bool IsCanErSave { get; set; }

        public BindingList<AgstCanErrorPart> errors { get; set; }
        public AgstCanErrorConfig(ILogger<AgstCanErrorConfig> logger) : base(logger)
        {
            // The 16 is only the starting capacity of the backing list; the list itself starts
            // empty and rows are added as replies arrive.
            errors = new BindingList<AgstCanErrorPart>(new List<AgstCanErrorPart>(16));
        }
        [CommandId("CANDIAGNOSTICCONTROL", ConfModuleMinVer = 3, StatusCmd = true)]
        public string Freqcheck(int moduleVersion, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.ReadControl, bool isStatusCmd = false)
        {
            if (action == CommandWorkActions.ReadReply && reply != null)
            {
                string[] lines = reply.reply.Split(':');

                for (int i = 0; i < lines.Length; i++)
                {
                    string[] items = lines[i].Split(',');
                    // Records whose first field is "0" or that have fewer than 15 fields are
                    // skipped, leaving any row already at that index as it was. Positions are
                    // kept: if only records 0 and 2 are accepted, three rows exist and row 1 is a
                    // blank AgstCanErrorPart.
                    if (items?[0] != "0" && items.Length >= 15)
                    {
                        while (errors.Count < i + 1)
                        {
                            errors.Add(new AgstCanErrorPart());
                        }
                        errors[i].SetErorr(i, items);
                    }
                }
            }

            return null;
        }
    }

    public class AgstCanErrorPart
    {
        public const string Can = "can";
        public int nmb { get; set; }
        public string SPN { get; set; }
        public string FMI { get; set; }
        public int MIL { get; set; }
        public int RSL { get; set; }
        public int AWL { get; set; }
        public int PL { get; set; }
        public int MILf { get; set; }
        public int RSLf { get; set; }
        public int AWLf { get; set; }
        public int PLf { get; set; }
        public int counter { get; set; }
        public int convertSPN { get; set; }
        public int typeErorr { get; set; }
        public string canNmb { get; set; }
        public string address { get; set; }
        /// <summary>
        /// nmb is 1-based. Fields from index 2 onward are parsed as ints, with 0 for non-numeric
        /// text, so values[k] comes from reply[k+2]: MIL is field 2 and typeErorr field 12, field
        /// 13 gives the CAN label ("2" becomes "CAN 2"), and address is raw field 14. This needs
        /// the 15 fields checked by the caller.
        /// </summary>
        public void SetErorr(int i, string[] reply)
        {
            nmb = i + 1;
            SPN = reply[0];
            FMI = reply[1];
            List<int> values = new List<int>();
            for (int j = 2; j < reply.Length; j++)
            {
                if (int.TryParse(reply[j], out int val))
                {
                    values.Add(val);
                }
                else
                {
                    values.Add(0);
                }
            }
            MIL = values[0];
            RSL = values[1];
            AWL = values[2];
            PL = values[3];
            MILf = values[4];
            RSLf = values[5];
            AWLf = values[6];
            PLf = values[7];
            counter = values[8];
            convertSPN = values[9];
            typeErorr = values[10];
            canNmb = $"CAN {values[11]}";
            address = reply[14];
        }
    }
}
