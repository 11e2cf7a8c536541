/*
 * Keeps the CAN settings of a device: a polling period, a list of per-bus settings bound to
 * CAN<id> commands, and a live table of received CAN frames. GetCanBuffer parses each CANBUFFER
 * status reply into CanBufferPart entries keyed by type, message ID and bus, so a repeated frame
 * updates one entry instead of adding another. Each update first marks which of the eight data
 * bytes differ from the stored ones, then stores the new data and time and counts the frame.
 * SetOBD2Settings applies a fixed preset to the period and to one bus.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GSMConf.Domain;
using GSMConf.Domain.Command;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging;

namespace GSMConf.Configs.AGST
{
    public class AgstCanConfig : AgstBaseConfig
    {
        public Action<string> WrongConfMsg;

        [CommandId(cmdName: "CANPERIOD")]
        [DefaultValue("0")]
        public string canPeriod { get; set; }

        [DescriptionResource(typeof(ResourceEnum), "AgstCanConfig_BufferOverflow")]
        public int BufferOverflow { get; set; }

        [DescriptionResource(typeof(ResourceEnum), "AgstCanConfig_MoreDataExist")]
        public int MoreDataExist { get; set; }

        public int MoreDat { get; set; }

        /// <summary>
        /// Received frames, keyed by type ID, message ID and bus number joined without separators;
        /// filled by GetCanBuffer.
        /// </summary>
        public Dictionary<string, CanBufferPart> Parts { get; set; } = new Dictionary<string, CanBufferPart>();

        [CommandList(paramIn: HardModuleParamType.MODULE_ID, paramOut: HardModuleParamType.DEFAULT)]
        public BindingList<AgstCanBusConfig> CANBuses { get; set; } = new BindingList<AgstCanBusConfig>();

        [CommandId(cmdName: "CANBUFFER", StatusCmd = true)]
        public string GetCanBuffer(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.Default, bool isStatusCmd = false)
        {
            // Only a device reply is parsed; every other action, and a missing reply, returns null
            // so no command text is produced.
            if (action == CommandWorkActions.DeviceToCurValue && reply != null)
            {
                try
                {
                    // The reply is split on colons; the first segment is skipped and each later
                    // segment describes one frame as comma-separated fields.
                    var args = reply?.reply.Split(new char[] { ':' });
                    if (args != null && args.Length > 1)
                    {
                        args[0].Split(new char[] { ',' });
                        for (int i = 1; i < args.Length; i++)
                        {
                            // Example: the segment "0,1A2,0102,1,5000" gives data "0102"; after
                            // removing it the list is 0,1A2,1,5000 and the key is "01A21", built
                            // from type, ID and bus.
                            var dl = args[i].Split(new char[] { ',' }).ToList();
                            string data = dl[2];
                            dl.RemoveAt(2);
                            string newKey = string.Join("", dl.Take(3));

                            // A new key is parsed from the whole segment by CanBufferPart, which
                            // also takes its first time value; an existing key is updated in
                            // place.
                            if (Parts.ContainsKey(newKey))
                            {
                                // Pads the data to 16 characters with spaces so the byte
                                // comparison and the Data1 to Data8 getters can take eight
                                // two-character slices; longer data is left as is.
                                for (; data.Length < 16; data += " ") { }

                                // Change flags must be computed before Data is overwritten, since
                                // they compare the new bytes with the stored ones.
                                Parts[newKey].FillDataChangeArray(data);
                                Parts[newKey].Data = data;

                                // The fourth remaining field is the frame time; timeStamp becomes
                                // the gap since the previous time, e.g. 5000 after 4200 gives 800,
                                // and Counter counts updates that carried a time.
                                if (dl.Count > 3 && ulong.TryParse(dl[3], out ulong value))
                                {
                                    Parts[newKey].timeStamp = value - Parts[newKey].time;
                                    Parts[newKey].time = value;
                                    Parts[newKey].Counter++;
                                }
                            }
                            else
                                Parts.Add(newKey, new CanBufferPart(args[i]));
                        }
                    }
                }
                catch
                {
                    // Any parse error, such as a segment with fewer than three fields, resets both
                    // flags to 0; entries already updated from earlier segments stay.
                    BufferOverflow = 0;
                    MoreDataExist = 0;
                }
            }
            return null;
        }

        public void SetOBD2Settings(int index)
        {
            // Sets the period to 60 and applies the first-bus OBD2 preset to the bus at index; an
            // index outside CANBuses throws.
            canPeriod = "60";
            CANBuses[index].FirstCanOBD2();
            log.LogInformation(ResourceTextConfig.AgstCanConfig_SetOBD2Settings_successfully);
        }

        public int GetMaxCan()
        {
            // One more than the number of buses, e.g. 2 buses give 3; a null list gives 1.
            return (CANBuses?.Count ?? 0) + 1;
        }

        public AgstCanConfig(ILogger<AgstCanConfig> logger) : base(logger)
        {

        }
    }
    /// <summary>
    /// One received CAN frame; Data holds the data characters padded to at least 16, of which Data1
    /// to Data8 expose two each.
    /// </summary>
    public class CanBufferPart
    {
        [DescriptionResource(typeof(ResourceEnum), "CanBufferPart_CANidType")]
        public CANidType TypeID { get; set; }

        [DescriptionResource(typeof(ResourceEnum), "CanBufferPart_MessageID")]
        public string MessageID { get; set; }

        [DescriptionResource(typeof(ResourceEnum), "CanBufferPart_Data")]
        public string Data { get; set; }

        public ulong lastTime { get; set; }

        /// <summary>
        /// Each getter needs Data to reach the end of its slice; parsed and updated data is padded
        /// to 16 so all eight work.
        /// </summary>
        public string Data1 { get => Data?.Substring(0, 2); }
        public string Data2 { get => Data?.Substring(2, 2); }
        public string Data3 { get => Data?.Substring(4, 2); }
        public string Data4 { get => Data?.Substring(6, 2); }
        public string Data5 { get => Data?.Substring(8, 2); }
        public string Data6 { get => Data?.Substring(10, 2); }
        public string Data7 { get => Data?.Substring(12, 2); }
        public string Data8 { get => Data?.Substring(14, 2); }

        [DescriptionResource(typeof(ResourceEnum), "CanBufferPart_BusNum")]
        public int BusNum { get; set; }

        [DescriptionResource(typeof(ResourceEnum), "CanBufferPart_Counter")]
        public int Counter { get; set; }

        [DescriptionResource(typeof(ResourceEnum), "CanBufferPart_time")]
        public ulong time { get; set; }

        [DescriptionResource(typeof(ResourceEnum), "CanBufferPart_timeStamp")]
        public ulong timeStamp { get; set; }

        /// <summary>
        /// One flag per data byte, set by FillDataChangeArray.
        /// </summary>
        public bool[] DataWasChange = new bool[8];

        public CanBufferPart(string msg)
        {
            ParseData(msg);
        }

        /// <summary>
        /// Copies data and ID only; the change-flag array is the same instance as the source's, so
        /// flags set on one show on the other.
        /// </summary>
        public CanBufferPart(CanBufferPart part)
        {
            Data = part.Data;
            MessageID = part.MessageID;
            DataWasChange = part.DataWasChange;
        }
        void ParseData(string msg)
        {
            try
            {
                // Fields are type, message ID, data, bus number and an optional time. With fewer
                // than four fields nothing is set; a parse error is swallowed and keeps fields
                // already set, e.g. a bad bus number keeps type, ID and data.
                if (msg != null)
                {
                    var args = msg.Split(new char[] { ',' });
                    if (args != null && args.Length >= 4)
                    {
                        this.TypeID = (CANidType)int.Parse(args[0]);
                        this.MessageID = (args[1]);
                        string data = args[2];
                        for (; data.Length < 16; data += " ") { }
                        this.Data = data;
                        this.BusNum = int.Parse(args[3]);
                    }
                    if (args != null && args.Length >= 5 && ulong.TryParse(args[4], out ulong tm))
                    {
                        this.time = tm;
                    }
                }
            }
            catch { }
        }

        public void FillDataChangeArray(string newData)
        {
            // With no stored data there is nothing to compare, so the flags keep their old values;
            // newData needs at least 16 characters.
            if (string.IsNullOrEmpty(Data))
                return;
            for (int i = 0; i < 8; i++)
            {
                // Byte i is the two characters at position 2i, e.g. byte 3 compares characters 6
                // and 7.
                DataWasChange[i] = newData.Substring(i * 2, 2) != Data.Substring(i * 2, 2);
            }
        }


        public override string ToString()
        {
            return $"TypeID {this.TypeID}, MessageID {this.MessageID}, Data {Data}, BusNum {this.BusNum}, Counter {this.Counter}";
        }
    }
    /// <summary>
    /// Settings of one CAN bus, each bound to a CAN&lt;id&gt; command.
    /// </summary>
    public class AgstCanBusConfig : CustomConfClass
    {
        public string nmb;

        [EmptyValue("")]
        [mustBeCopyed]
        [CommandId(cmdName: "CAN<id>BAUDRATE")]
        [DefaultValue("250000")]
        public string baudrate { get; set; }

        [mustBeCopyed]
        [CommandId(cmdName: "CAN<id>MODE")]
        [DefaultValue("N")]
        public string mode { get; set; }

        [mustBeCopyed]
        [CommandId(cmdName: "CAN<id>ACK")]
        [DefaultValue("0")]
        public string ackEnable
        {
            get
            {
                if (isAck)
                    return "1";
                else
                    return "0";
            }
            set
            {
                if (value == "1")
                    isAck = true;
                else
                    isAck = false;
            }
        }

        [mustBeCopyed]
        [EmptyValue(false)]
        public bool isAck { get; set; }

        [mustBeCopyed]
        [CommandId(cmdName: "CAN<id>ACTIVE")]
        [DefaultValue("0")]
        public string active
        {
            get
            {
                if (isActive)
                    return "1";
                else
                    return "0";
            }
            set
            {
                if (value == "1")
                    isActive = true;
                else
                    isActive = false;
            }
        }

        /// <summary>
        /// OBD2 preset: 500000 baud, mode A, acknowledge and active on.
        /// </summary>
        public void FirstCanOBD2()
        {
            baudrate = "500000";
            mode = "A";
            ackEnable = "1";
            active = "1";
        }

        /// <summary>
        /// Only switches the mode back to N; the other settings stay.
        /// </summary>
        public void SecondCanOBD2()
        {
            mode = "N";
        }

        [mustBeCopyed]
        [EmptyValue(false)]
        public bool isActive { get; set; }
    }
}
