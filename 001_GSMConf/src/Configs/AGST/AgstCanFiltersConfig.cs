/*
 * Keeps a bindable list of CAN receive filters, each made of a CAN ID type, an ID and a mask. Each
 * filter turns itself into a set command, or reads a device reply, through GetFilterParam. Its two
 * string properties give hex text for editing the ID and the mask. FilterComparer treats two
 * filters as equal when type, ID and mask all match.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using GSMConf.Domain;
using GSMConf.Domain.Command;
using GSMConf.Domain.Device;

namespace GSMConf.Configs.AGST
{
    public class AgstCanFiltersConfig : AgstBaseConfig
    {
        public System.Action<string> WrongConfMsg;

        [CommandList(HardModuleParamType.CList, HardModuleParamType.TopLevel)]
        public BindingList<AgstCanFilter> CANFilters { get; set; }

        public AgstCanFiltersConfig(ILogger<AgstCanConfig> logger) : base(logger)
        {

        }
    }


    public class AgstCanFilter : CustomConfClass
    {
        public string nmb { get; set; }
        public CANidType idType { get; set; }
        public uint filtId { get; set; }
        public uint filtMask { get; set; }

        public AgstCanFilter(CANidType idType, uint filtId, uint filtMask)
        {
            this.idType = idType;
            this.filtId = filtId;
            this.filtMask = filtMask;
        }

        /// <summary>
        /// A new filter starts with its type off and both ID and mask at uint.MaxValue, which the
        /// hex properties show as FFFFFFFF.
        /// </summary>
        public AgstCanFilter()
        {
            this.idType = CANidType.OFF_TYPE;
            this.filtId = uint.MaxValue;
            this.filtMask = uint.MaxValue;
        }

        /// <summary>
        /// Hex text view of filtId: 0x7E8 reads as "7E8", and writing "7e8" stores 0x7E8. Text that
        /// is not plain hex is ignored and filtId keeps its value; this includes a "0x" prefix or a
        /// value above FFFFFFFF.
        /// </summary>
        public string strFiltId
        {
            get
            {
                return this.filtId.ToString("X");
            }
            set
            {
                if (uint.TryParse(value, NumberStyles.HexNumber, CultureInfo.InvariantCulture.NumberFormat, out uint tempId))
                {
                    this.filtId = tempId;
                }
            }
        }

        /// <summary>
        /// Same hex view for filtMask; unparsable text leaves the mask unchanged.
        /// </summary>
        public string strFiltMask
        {
            get
            {
                return this.filtMask.ToString("X");
            }
            set
            {
                if (uint.TryParse(value, NumberStyles.HexNumber, CultureInfo.InvariantCulture.NumberFormat, out uint tempFiltMask))
                {
                    this.filtMask = tempFiltMask;
                }
            }
        }

        [mustBeCopyed]
        [EmptyValue("")]
        [CommandId("CAN1FLT<id>"), DefaultValue("")]
        public string GetFilterParam(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.GET_QUERY, bool isStatusCmd = false)
        {
            // For SET_QUERY the type number, ID and mask are written in hex, so filtId 0x7E8 with
            // mask 0x7FF ends in ",7E8,7FF;". The <id> placeholder stays in the text as it is.
            if (action == CommandWorkActions.SET_QUERY)
            {
                return String.Format("CAN1FLT<id>={0:X},{1:X},{2:X};", ((int)idType), filtId, filtMask);
            }
            else if (action == CommandWorkActions.PARSE && reply != null)
            {
                // A reply is applied only when it splits into exactly three comma fields. Each
                // field is applied on its own, so a bad field leaves just that value unchanged.
                // The type field is read as a plain integer and kept only if CANidType defines it.
                string[] rep = reply.reply.Split(',');
                if(rep.Length == 3)
                {
                    if(int.TryParse(rep[0], out int typeVal) && Enum.IsDefined(typeof(CANidType), typeVal))
                    {
                        this.idType = (CANidType)typeVal;
                    }
                    if (uint.TryParse(rep[1], NumberStyles.HexNumber, CultureInfo.InvariantCulture.NumberFormat, out uint tempCanId))
                    {
                        this.filtId = tempCanId;
                    }
                    if (uint.TryParse(rep[2], NumberStyles.HexNumber, CultureInfo.InvariantCulture.NumberFormat, out uint tempFiltMask))
                    {
                        this.filtMask = tempFiltMask;
                    }
                }
            }
            else
            {
                // Any other action ends here, the default GET_QUERY included, and so does a PARSE
                // without a reply.
                throw new ArgumentOutOfRangeException();
            }
            return null;
        }

        /// <summary>
        /// Equality ignores nmb. XOR of the three hashes gives equal filters equal hashes; a null
        /// argument throws.
        /// </summary>
        public class FilterComparer : IEqualityComparer<AgstCanFilter>
        {
            public bool Equals(AgstCanFilter x, AgstCanFilter y)
            {
                if (x.filtId == y.filtId && x.filtMask == y.filtMask && x.idType == y.idType)
                {
                    return true;
                }
                else return false;
            }

            public int GetHashCode(AgstCanFilter obj)
            {
                return obj.idType.GetHashCode() ^ obj.filtId.GetHashCode() ^ obj.filtMask.GetHashCode();
            }
        }




    }


}
