/*
 * Holds record-writing settings and converts four groups of record types to and from the hex
 * bitmask used by the COMPACT1 to COMPACT4 commands. Each Compact method picks one GroupRecords
 * slot and hands it to a shared parser or generator. Parsing clears and refills the group's list,
 * and generating reads that list back, so the list is the only state passed between them.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using GSMConf.Domain;
using GSMConf.Domain.Command;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging;

namespace GSMConf.Configs.AGST
{
    public class AgstRecordsConfig : AgstBaseConfig
    {
        public AgstRecordsConfig(ILogger<AgstRecordsConfig> logger)
            : base(logger)
        {
            
        }

        [CommandId("DISTCALC")]
		[DefaultValue(0)]
		public int isNeedCalcDistance { get; set; }
        
        [CommandId("MODESTICK", ConfModuleMinVer = 2)]
		[DefaultValue("0")]
		public string modeStick { get; set; }

		[CommandId("MODEWR")]
		[DefaultValue("A")]
		public string modeWrite { get; set; }
        
        [CommandId("MODEWIDE")]
		[DefaultValue(0)]
        public int modeWide
		{
			// modeWide is a 0/1 view of isWide, so any nonzero value written through it reads back
			// as 1.
			get => isWide ? 1 : 0;
			set => isWide = value != 0;
		}
		public bool isWide { get; set; }

		[CommandId("PERIODWR")]
		[DefaultValue(60)]
		public int periodWrite { get; set; }

		[CommandId("ADAPTIVESENSE")]
		[DefaultValue(100)]
        public int sense { get; set; }

        [CommandId("COURSESENSE", ConfModuleMinVer = 5)]
        [DefaultValue(100)]
        public int CourseSense { get; set; }

        [CommandId("SPEEDSENSE", ConfModuleMinVer = 5)]
        [DefaultValue(100)]
        public int SpeedSense { get; set; }

        /// <summary>
        /// The array starts with four null slots. The Compact methods call Clear on a slot or
        /// enumerate it, so each list must be assigned first.
        /// </summary>
        public BindingList<RecordsRowTest>[] GroupRecords { get; set; } = new BindingList<RecordsRowTest>[4];

        #region Протокол Компактиизированных записей

        [CommandId("COMPACT1")]
        [DefaultValue("")]
        public string Compact1Cmd(int confModuleVer, CommandReplyEntry? reply = null, CommandWorkActions action = CommandWorkActions.Check, bool isStatusCmd = false)
        {
            if (action == CommandWorkActions.ParceReply && reply != null)
            {
                ParceCompactCmd(0, reply.reply);
            }
            else if (action == CommandWorkActions.Set)
            {
                return $"COMPACT1={GenerateCompactCmd(0)};";
            }
            else
            {
                throw new ArgumentOutOfRangeException();
            }
            return null;
        }

        [CommandId("COMPACT2")]
        [DefaultValue("")]
        public string Compact2Cmd(int confModuleVer, CommandReplyEntry? reply = null,  CommandWorkActions action = CommandWorkActions.Check, bool isStatusCmd = false)
        {
            if (action == CommandWorkActions.ParceReply && reply != null)
            {
                ParceCompactCmd(1, reply.reply);
            }
            else if (action == CommandWorkActions.Set)
            {
                return $"COMPACT2={GenerateCompactCmd(1)};";
            }
            else
            {
                throw new ArgumentOutOfRangeException();
            }
            return null;
        }

        [CommandId("COMPACT3")]
        [DefaultValue("")]
        public string Compact3Cmd(int confModuleVer, CommandReplyEntry? reply = null,  CommandWorkActions action = CommandWorkActions.Check, bool isStatusCmd = false)
        {
            if (action == CommandWorkActions.ParceReply && reply != null)
            {
                ParceCompactCmd(2, reply.reply);
            }
            else if (action == CommandWorkActions.Set)
            {
                return $"COMPACT3={GenerateCompactCmd(2)};";
            }
            else
            {
                throw new ArgumentOutOfRangeException();
            }
            return null;
        }

        [CommandId("COMPACT4")]
        [DefaultValue("")]
        public string Compact4Cmd(int confModuleVer, CommandReplyEntry? reply = null,  CommandWorkActions action = CommandWorkActions.Check, bool isStatusCmd = false)
        {
            if (action == CommandWorkActions.ParceReply && reply != null)
            {
                ParceCompactCmd(3, reply.reply);
            }
            else if (action == CommandWorkActions.Set)
            {
                return $"COMPACT4={GenerateCompactCmd(3)};";
            }
            else
            {
                throw new ArgumentOutOfRangeException();
            }
            return null;
        }
        
        /// <summary>
        /// Reads the reply as hex byte pairs. Bit j of byte i stands for RecordTypes value i*8+j,
        /// and each set bit adds a row described by GetDescription.
        /// </summary>
        private void ParceCompactCmd(int groupIndex, string reply)
        {
            string[] hex = new string[32];
            string normolizedReply = reply;
            // An odd-length reply gets a leading zero, so '501' is read as bytes 05 and 01.
            if (reply.Length % 2 != 0)
                normolizedReply = "0" + reply;
            int length = normolizedReply.Length / 2;
            
            for (int i = 0; i < length; i++)
            {
                hex[i] = normolizedReply.Substring(i * 2, 2);
            }

            byte[] dec = new byte[32];
            
            GroupRecords[groupIndex].Clear();
            for (int i = 0; i < length; i++)
            {
                byte parce = 0;
                // If a pair is not valid hex, TryParse leaves parce at 0 and that byte adds no
                // rows. Example: '0501' sets ids 0, 2 and 8.
                if (byte.TryParse(hex[i], NumberStyles.HexNumber, CultureInfo.InvariantCulture.NumberFormat, out parce))
                {
                    dec[i] = parce;
                }

                for (int j = 0; j < 8; j++)
                {
                    if (((parce >> j) & 1) != 0)
                    {
                        GroupRecords[groupIndex].Add(new RecordsRowTest { record = ((RecordTypes) (i * 8 + j)).GetDescription(), recordId = (RecordTypes) (i * 8 + j) });
                    }
                }
            }
        }

        /// <summary>
        /// Does the inverse of ParceCompactCmd. Each recordId sets bit id%8 of byte id/8 in a
        /// 32-byte buffer, so ids must stay below 256, and the buffer becomes 64 upper-case hex
        /// digits.
        /// </summary>
        private string GenerateCompactCmd(int groupIndex)
        {
            byte[] generate = new byte[32];

            for (int i = 0; i < generate.Length; i++)
            {
                generate[i] = 0;
            }
            
            foreach (var row in GroupRecords[groupIndex])
            {
                int arrayIndex = (int) row.recordId / 8;
                int bitIndex = (int) row.recordId % 8;

                generate[arrayIndex] |= (byte) (1 << bitIndex);
            }

            var str = "";
            for (int i = 0; i < generate.Length; i++)
            {
                str += generate[i].ToString("X2");
            }

            // Trailing zeros are cut, then one zero is added back if the length is odd or the
            // string is empty, which keeps whole byte pairs. Example: id 4 gives '10...', trimmed
            // to '1' and padded back to '10'; an empty group gives '0'.
            str = str.TrimEnd('0');

            if (str.Length % 2 == 1 || str.Length == 0)
            {
                str += "0";
            }

            return str;
        }

        #endregion
    }
}
