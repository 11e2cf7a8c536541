/*
 * Holds the generic CAN parameter settings: a record-mode flag and a bindable list of parameters.
 * Each parameter pairs a CAN ID setup in CanIdConf with a bus mask and one of two parser setups.
 * Its type decides which parser is written, shown or filled. GetCanGenericParam builds the set
 * command, or spreads a comma reply across these parts according to its field count.
 * CanLevelControl stores the latest status reply in lastValue and isValid.
 */
using Microsoft.Extensions.Logging;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using GSMConf.Domain.MyExtention;
using GSMConf.Domain.Configs;
using GSMConf.Domain;
using System.Globalization;
using GSMConf.Domain.Device;
using GSMConf.Domain.Command;

namespace GSMConf.Configs.AGST
{
    public class AgstCanGenericConf : AgstBaseConfig
    {
        public HashSet<DiscrParamId> supportedParams = new HashSet<DiscrParamId>();

        public AgstCanGenericConf(ILogger<AgstCanLevelConf> logger) : base(logger)
        {

        }

        /// <summary>
        /// String face of IsGenericRecordMode, which holds the state; the text is converted through
        /// the ToIntToString and ToIntToBoolean extensions.
        /// </summary>
        [CommandId("CANGENERICRECMODE", ConfModuleMinVer = 2), DefaultValue("0")]
        public string GenericRecordMode
        {
            get
            {
                return IsGenericRecordMode.ToIntToString();
            }
            set
            {
                IsGenericRecordMode = value.ToIntToBoolean();
            }
        }

        public bool IsGenericRecordMode { get; set; }

        [CommandList(HardModuleParamType.CList, HardModuleParamType.TopLevel)]
        public BindingList<AgstCanGenericParam> genericParams { get; set; }
    }

    public class AgstCanGenericParam : CustomConfClass
    {
        [CommandId("CANGENERICTYPE<id>", ConfModuleMinVer =1, CmdIndexMinLen =2), DefaultValue("")]
        public string id { get; set; }
        public string nmb { get; set; }
        public CanGenericParamTypes type { get; set; }

        /// <summary>
        /// Both parser setups always exist; type picks the one in use, and the other keeps whatever
        /// it held.
        /// </summary>
        public CanLevelParcerConf parcerLevelConf { get; set; } = new CanLevelParcerConf();

        public CanDiscrParcerConf parcerDiscrConf { get; set; } = new CanDiscrParcerConf();

        public string lastValue { get; set; }
        public bool isValid { get; set; }

        private int _cunBusMask;
        [DefaultValue(1)]
        public int canBusMask
        {
            get
            {
                return this._cunBusMask;
            }
            set
            {
                // Values above 3 fall back to 1, so 4 or 15 become 1. Values from 0 to 3 are kept
                // as given, and so is any negative value.
                this._cunBusMask = value > 3 ? 1 : value;
            }
        }

        public CanIdConf idConf { get; set; } = new CanIdConf();

        /// <summary>
        /// Display text of the CAN ID setup; on write, any message ParseString returns is dropped.
        /// </summary>
        public string idKeyString
        {
            get
            {
                return idConf.ToString();
            }
            set
            {
                idConf.ParseString(value);
            }
        }

        public string canParamString
        {
            get
            {
                // Types other than discrete or level show an empty string, and writing to them
                // changes nothing.
                if(type == CanGenericParamTypes.GENERIC_CAN_TYPE_DISCRETE)
                {
                    return parcerDiscrConf.ToString();
                }
                else if (type == CanGenericParamTypes.GENERIC_CAN_TYPE_LEVEL)
                {
                    return parcerLevelConf.ToString();
                }
                else return "";
            }
            set
            {
                if (type == CanGenericParamTypes.GENERIC_CAN_TYPE_DISCRETE)
                {
                    parcerDiscrConf.ParseString(value);
                }
                else if (type == CanGenericParamTypes.GENERIC_CAN_TYPE_LEVEL)
                {
                    parcerLevelConf.ParseString(value);
                }
            }
        }

        [CommandId("CANGENERICCONTROL<id>", StatusCmd = true), DefaultValue("")]
        public string CanLevelControl(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.GET_QUERY, bool isStatusCmd = false)
        {
            // There is no set command for this status value, so SET_QUERY yields null.
            if (action == CommandWorkActions.SET_QUERY)
            {
                return null;
            }
            else if (action == CommandWorkActions.PARSE && reply != null)
            {
                // The old value goes in by reference so ParseControlReply can keep or replace it;
                // its result becomes isValid.
                string val = lastValue;
                isValid = AgstBaseConfig.ParseControlReply(reply.reply, ref val);
                lastValue = val;
            }
            else
            {
                throw new ArgumentOutOfRangeException();
            }
            return null;
        }

        [CommandId("CANGENERICPARAM<id>"), DefaultValue("")]
        public string GetCanGenericParam(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.GET_QUERY, bool isStatusCmd = false)
        {
            if (action == CommandWorkActions.SET_QUERY)
            {
                // Anything not discrete writes the level parser. The ID part always comes from
                // GetCmdString, so a non-off ID sends all six fields, which the 13 or 14 field
                // reply case reads back. The bus mask is written in hex.
                string conf = (type == CanGenericParamTypes.GENERIC_CAN_TYPE_DISCRETE) ? parcerDiscrConf.ToString() : parcerLevelConf.ToString();
                return "CANGENERICPARAM<id>=" + String.Format("{0},", (int)type) + idConf.GetCmdString() + "," + String.Format("{0:X},", canBusMask) + conf + ";";
            }
            else if (action == CommandWorkActions.PARSE && reply != null)
            {
                string[] parsed = reply.reply.Split(',');
                // left is the index of the bus-mask field, and the parser fields follow it. The
                // field count decides how much of the reply is the ID. With 13 or 14 fields there
                // are six ID fields and left is 7. With 8 fields there is one ID field and left is
                // 2. With 9 fields left is 3, and with 10 or 11 it is 4; both read ID fields 1 to
                // 3. Any other count leaves the ID setup untouched and left at 1.
                int left = 1;
                if (parsed.Length == 13 || parsed.Length == 14)
                {
                    left = 7;
                    idConf.ParseString(parsed[1] + "," + parsed[2] + "," + parsed[3] + "," + parsed[4] + "," + parsed[5] + "," + parsed[6]);
                }
                else if (parsed.Length == 8)
                {
                    left = 2;
                    idConf.ParseString(parsed[1]);
                }
                else if (parsed.Length == 9)
                {
                    left = 3;
                    idConf.ParseString(parsed[1] + "," + parsed[2] + "," + parsed[3]);
                }
                else if (parsed.Length == 10 || parsed.Length == 11)
                {
                    left = 4;
                    idConf.ParseString(parsed[1] + "," + parsed[2] + "," + parsed[3]);
                }

                // The bus mask is read as hex and goes through the canBusMask setter, so "F" gives
                // 15 and then 1.
                if (parsed.Length > left && int.TryParse(parsed[left], NumberStyles.HexNumber, CultureInfo.InvariantCulture.NumberFormat, out int val))
                {
                    canBusMask = val;
                }

                // Field 0 sets the type only if the fields after left match: five parser fields
                // for level, six for discrete. With 13 fields left is 7 and 13 - 7 = 6, so a type
                // "1" reply fills the level parser from fields 8 to 12. With 14 fields a type "2"
                // reply fills the discrete parser from fields 8 to 13. Otherwise type and both
                // parsers keep their values.
                if (parsed[0] == "1" && parsed.Length - left == 6)
                {
                    type = CanGenericParamTypes.GENERIC_CAN_TYPE_LEVEL;
                    parcerLevelConf.ParseString(parsed[(left + 1)] + "," + parsed[(left + 2)] + "," + parsed[(left + 3)] + "," + parsed[(left + 4)] + "," + parsed[(left + 5)]);
                }
                else if (parsed[0] == "2" && parsed.Length - left == 7)
                {
                    type = CanGenericParamTypes.GENERIC_CAN_TYPE_DISCRETE;
                    parcerDiscrConf.ParseString(parsed[(left + 1)] + "," + parsed[(left + 2)] + "," + parsed[(left + 3)] + "," + parsed[(left + 4)] + "," + parsed[(left + 5)] + "," + parsed[(left + 6)]);
                }
            }
            else
            {
                throw new ArgumentOutOfRangeException();
            }
            return null;
        }



    }
}
