/*
 * Manages a table of CAN requests, each row read and written as one CANREQUEST command of 14
 * comma-separated fields: period, request type, filter, data length, eight data bytes, CAN mask
 * and count. The config class can reset rows and load a fixed set of default requests. Defaults
 * are passed through the same reply parser used for device replies, so they get the same range
 * checks as read data.
 */
using System.ComponentModel;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.Domain.Command;
using Microsoft.Extensions.Logging;

namespace GSMConf.Configs.AGST
{
    public class AgstCanReqConfig : AgstBaseConfig
    {
        [CommandListAttribute(InBlockCommand = CmdInBlockIndex.Control, ControlParamType = HardModuleParamType.Localization)]
        public BindingList<AgstCanReq> reqParams { get; set; } = new BindingList<AgstCanReq>();

        public AgstCanReqConfig(ILogger<AgstCanReqConfig> logger) : base(logger)
        {
        }

        /// <summary>
        /// Clears every row, then fills only as many of the leading rows as already exist, up to
        /// six; no rows are added. Each default line is parsed as a reply, and its mask is then
        /// replaced by CanMask, which is 1 unless given.
        /// </summary>
        internal void SetObd2Settings(int CanMask = 0b1)
        {
            ClearAllRow();
            string[] def_list = new string[]
            {
                "15,1,7DF,8,2,1,2F,CC,CC,CC,CC,CC,1,-1",
                "16,1,7DF,8,2,1,5,CC,CC,CC,CC,CC,1,-1",
                "10,1,7DF,8,2,1,C,CC,CC,CC,CC,CC,1,-1",
                "20,1,7DF,8,2,1,46,CC,CC,CC,CC,CC,1,-1",
                "16,1,7DF,8,2,1,D,CC,CC,CC,CC,CC,1,-1",
                "30,1,7DF,8,2,1,A6,CC,CC,CC,CC,CC,1,-1"
            };

            for (int i = 0; i < def_list.Length; i++)
            {
                if (reqParams.Count > i)
                {
                    reqParams[i].CanReqcheck(ConfigModule.version, new CommandReplyEntry { reply = def_list[i] }, CommandWorkActions.ReadReply, false);
                    reqParams[i].paramC = CanMask;
                }
            }
        }

        internal void ClearAllRow()
        {
            for (int i = 0; i < reqParams.Count; i++)
            {
                ClrRow(i);
            }
        }

        /// <summary>
        /// Resets one row: zero period, type, filter and mask, eight FF data bytes and length 8,
        /// while count keeps its value. It then raises a change notification, so clearing all rows
        /// notifies once per row, and loading the defaults afterwards raises none.
        /// </summary>
        internal void ClrRow(int index)
        {
            reqParams[index].period = 0;
            reqParams[index].parami1 = 0;
            reqParams[index].parami2 = "0";
            reqParams[index].dNum = 8;
            reqParams[index].Data = "FF,FF,FF,FF,FF,FF,FF,FF";
            reqParams[index].paramC = 0;
            NotifyConfigChanged();
        }
    }

    public class AgstCanReq
    {
        public CanReqType type { get; set; }
        public string nmb { get; set; }
        public int period { get; set; }
        public int parami1 { get; set; }
        public string parami2 { get; set; } = "0";
        public int dNum { get; set; } = 8;
        public string d1 { get; set; } = "FF";
        public string d2 { get; set; } = "FF";
        public string d3 { get; set; } = "FF";
        public string d4 { get; set; } = "FF";
        public string d5 { get; set; } = "FF";
        public string d6 { get; set; } = "FF";
        public string d7 { get; set; } = "FF";
        public string d8 { get; set; } = "FF";
        public int paramC { get; set; }
        public string count { get; set; } = "-1";
        /// <summary>
        /// The getter joins the eight bytes with commas. The setter needs at least eight comma
        /// fields, otherwise it changes nothing, and fields past the eighth are ignored.
        /// </summary>
        public string Data
        {
            get => $"{d1},{d2},{d3},{d4},{d5},{d6},{d7},{d8}";
            set
            {
                string[] ddata = value.Split(',');
                if (ddata.Length > 7)
                {
                    if (d1 != ddata[0] && ddata[0] != null) { d1 = ddata[0]; }
                    if (d2 != ddata[1] && ddata[1] != null) { d2 = ddata[1]; }
                    if (d3 != ddata[2] && ddata[2] != null) { d3 = ddata[2]; }
                    if (d4 != ddata[3] && ddata[3] != null) { d4 = ddata[3]; }
                    if (d5 != ddata[4] && ddata[4] != null) { d5 = ddata[4]; }
                    if (d6 != ddata[5] && ddata[5] != null) { d6 = ddata[5]; }
                    if (d7 != ddata[6] && ddata[6] != null) { d7 = ddata[6]; }
                    if (d8 != ddata[7] && ddata[7] != null) { d8 = ddata[7]; }
                }
            }
        }

        [CommandId("CANREQUEST<id>") ]
        public string CanReqcheck(int moduleVersion, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.ReadControl, bool isStatusCmd = false)
        {
            if (action == CommandWorkActions.ReadReply && reply != null)
            {
                string[] parts = reply.reply.Split(',');
                // Replies with fewer than 14 fields are ignored entirely.
                if (parts.Length < 14) return null;

                if (int.TryParse(parts[0], out int result))
                {
                    period = result;
                    // A period of 65535 or more is stored as 0.
                    if (period >= 65535) period = 0;
                }
                if (int.TryParse(parts[1], out result))
                {
                    // The type must be defined in CanReqType or it becomes 0, and the filter is
                    // kept only for a nonzero type: a reply starting "5,0,ABC" stores parami2 "0".
                    if (System.Enum.IsDefined(typeof(CanReqType), result))
                        parami1 = result;
                    else parami1 = 0;
                }
                parami2 = parts[2];
                if (parami1 == 0) parami2 = "0";
                if (int.TryParse(parts[3], out result))
                {
                    dNum = result;
                    // Lengths above 8 are capped at 8; all eight byte fields are still copied
                    // whatever the length.
                    if (dNum > 8) dNum = 8;
                }
                d1 = parts[4];
                d2 = parts[5];
                d3 = parts[6];
                d4 = parts[7];
                d5 = parts[8];
                d6 = parts[9];
                d7 = parts[10];
                d8 = parts[11];
                if (int.TryParse(parts[12], out result))
                {
                    // The mask is kept only when CanType defines it, otherwise it becomes 0.
                    if (System.Enum.IsDefined(typeof(CanType), result))
                        paramC = result;
                    else paramC = 0;
                }
                count = parts[13];
            }

            // Fields are written in the same order as they are read, and the literal <id>
            // placeholder stays in the returned text. Empty or null data bytes are sent as FF
            // through ChkBit; actions other than ReadReply and WriteControl return null.
            if (action == CommandWorkActions.WriteControl)
            {
                return  $"CANREQUEST<id>={string.Format("{0},", period)}" +//user period
                    $"{string.Format("{0},", parami1)}" + //can req type
                    $"{parami2},"+//filter or nothing
                    $"{string.Format("{0},", dNum)}"+//data size
                    $"{ChkBit(d1)},"+
                    $"{ChkBit(d2)},"+
                    $"{ChkBit(d3)},"+
                    $"{ChkBit(d4)},"+
                    $"{ChkBit(d5)},"+
                    $"{ChkBit(d6)},"+
                    $"{ChkBit(d7)},"+
                    $"{ChkBit(d8)},"+
                    $"{string.Format("{0},",paramC)}" +//can mask
                    $"{count}"+
                    ";";
            }
            return null;
        }

        public string ChkBit(string bit)
        {
            if (!string.IsNullOrEmpty(bit)) return bit;
            return "FF";
        }
    }
}
