/*
 * Holds the settings of one CAN discrete parameter: an identifier filter in idConf, a bit layout
 * in parcerConf, a bus mask and a parameter id. GetCanDiscrParam works in two directions. It
 * builds the CANDISCRPARAM command text from this state, and it refills the same state from a
 * device reply. CanLevelControl only parses a control reply into lastValue and isValid.
 * SetJ1939Conf overwrites idConf, parcerConf and canBusMask with a fixed preset chosen by paramId,
 * and CheckJ1939Conf reports whether such a preset exists for an id. The string properties expose
 * idConf and parcerConf as text so they can be stored and restored.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using GSMConf.Domain;
using GSMConf.Domain.Configs;
using Command = GSMConf.Domain.Command;
using Device = GSMConf.Domain.Device;

namespace GSMConf.Configs.AGST
{
    /// <summary>
    /// The state is split between plain properties (paramId, canBusMask, lastValue, isValid) and
    /// the two sub-objects idConf and parcerConf. Those sub-objects are created together with the
    /// instance, so idKeyString and canParamString can be read or written on a fresh object without
    /// assigning them first.
    /// </summary>
    public class AgstCanDiscrParam: CustomConfClass, ICanParams
    {
        #region Fields and properties (serialization)
        /// <summary>
        /// Backing store for canBusMask. Only the canBusMask setter writes it, so every value
        /// stored through the property has passed that setter's clamp.
        /// </summary>
        private int _cunBusMask;

        public string nmb { get; set; }
        public int paramId { get; set; }
        public string lastValue { get; set; }
        /// <summary>
        /// Set from the bool result of AgstBaseConfig.ParseControlReply in CanLevelControl; nothing
        /// else in this class writes it.
        /// </summary>
        public bool isValid { get; set; }
        
        /// <summary>
        /// DefaultValue only informs serializers and designers about the default. It does not
        /// initialize _cunBusMask, which stays 0 until a value is assigned through the setter.
        /// </summary>
        [DefaultValue(1)]
        public int canBusMask
        {
            get => _cunBusMask;
            // Any value above 3 is replaced by 1, and values up to 3 are kept unchanged, including
            // 0 and negatives. Example: 5 becomes 1, 3 stays 3, 0 stays 0. Both the reply parser
            // and SetJ1939Conf assign through this setter, so they get the same clamp.
            set => _cunBusMask = value>3 ? 1 : value;
        }

        public string idKeyString 
        { 
            // Text form of the identifier filter; reading it has no side effects beyond
            // idConf.ToString().
            get => idConf.ToString();
            // Writing this property parses the text straight into the existing idConf object. It
            // passes false as the second argument, the same value GetCanDiscrParam uses when it
            // parses identifier fields from a reply.
            set => idConf.ParseString(value, false);
        }
        
        public string canParamString
        {
            // Text form of the bit layout. The same ToString result is placed at the end of the
            // command built by GetCanDiscrParam, because the interpolation there formats
            // parcerConf through ToString.
            get => parcerConf.ToString();
            // Parses into the existing parcerConf with the single-argument overload, which
            // GetCanDiscrParam also uses on the six layout fields of a reply.
            set => parcerConf.ParseString(value);
        }
        #endregion

        #region Methods
        //--------------------------------------------------
        [CommandIdAttribute("CANDISCRCONTROL<id>", StatusCmd = true)]
        [DefaultValue("")]
        public string CanLevelControl(int confModuleVer,
                                        Device.CommandReplyEntry reply = null,
                                        Command.CommandWorkActions action = Command.CommandWorkActions.noAction,
                                        bool isStatusCmd = false)
        {
            // For getCommandString this handler builds no text and returns null. Only parseReply
            // with a non-null reply does any work. Every other combination, including the default
            // noAction and parseReply with a null reply, throws ArgumentOutOfRangeException. On
            // the paths that do not throw, the return value is always null.
            if (action == Command.CommandWorkActions.getCommandString)
                return null;

            if (action == Command.CommandWorkActions.parseReply && reply != null)
            {
                // A property cannot be passed by ref, so lastValue is copied into a local, handed
                // to the parser by reference and copied back afterwards.
                var lv = lastValue;
                // The parser receives the raw reply text and the previous lastValue. Whatever it
                // leaves in lv becomes the new lastValue, and its bool result becomes isValid,
                // even when that result is false.
                isValid = AgstBaseConfig.ParseControlReply(reply.reply, ref lv);
                // The copy-back runs whether parsing succeeded or not, so lastValue always ends up
                // holding what the parser left in lv.
                lastValue = lv;
            }
            else throw new ArgumentOutOfRangeException();

            // Reached only after a successful parseReply branch; the result is stored in
            // properties, not returned.
            return null;
        }

        //--------------------------------------------------
        [CommandIdAttribute("CANDISCRPARAM<id>")]
        [DefaultValue("")]
        public string GetCanDiscrParam(int confModuleVer, 
                                        Device.CommandReplyEntry reply = null, 
                                        Command.CommandWorkActions action = Command.CommandWorkActions.noAction,
                                        bool isStatusCmd = false)
        {
            // Builds the command from idConf, canBusMask, paramId and parcerConf in that order,
            // separated by commas and ended by ';'. The literal "<id>" token stays in the text,
            // matching the CommandIdAttribute name. Example: with canBusMask 2 and paramId 7, the
            // middle of the string reads ",2,7," followed by parcerConf's text and ';'.
            if (action == Command.CommandWorkActions.getCommandString)
            {
                // canBusMask is printed as uppercase hex with X. For the values 0 to 3 the hex
                // digit equals the decimal one, and the reply parser reads this field back as hex,
                // so the round trip keeps the value.
                return $"CANDISCRPARAM<id>={idConf.GetCmdString()},"
                        + $@"{canBusMask:X},"
                        + $@"{paramId},"
                        + $@"{parcerConf};";
            }

            // The reply is expected in the same field order as the command: identifier fields,
            // then bus mask, then parameter id, then six layout fields.
            if (action == Command.CommandWorkActions.parseReply && reply != null)
            {
                // The split keeps empty entries, so an empty field still counts toward the total
                // field count that selects the layout below.
                var s = reply.reply.Split(',');
                // pos is the index of the bus-mask field, which is also the number of leading
                // identifier fields. The other fields sit at fixed offsets from it: paramId at
                // pos+1 and the layout at pos+2 to pos+7, so a reply needs pos+8 fields in total.
                var pos = 1;
                var val = 0;
                // Fourteen fields means six identifier fields (indexes 0 to 5). The mask is then
                // at 6, paramId at 7 and the layout at 8 to 13, which is 6 + 8 = 14.
                if(s.Length==14)
                {
                    pos = 6;
                    // The six identifier fields are joined back with commas so idConf can parse
                    // them as one string, in the same form idKeyString accepts.
                    idConf.ParseString($"{s[0]},{s[1]},{s[2]},{s[3]},{s[4]},{s[5]}", false);
                }
                // Nine fields means a single identifier field at index 0. The mask is at 1,
                // paramId at 2 and the layout at 3 to 8, which is 1 + 8 = 9.
                if (s.Length == 9)
                {
                    pos = 1;
                    idConf.ParseString($"{s[0]}", false);
                }
                // Eleven fields means three identifier fields (indexes 0 to 2). The mask is at 3,
                // paramId at 4 and the layout at 5 to 10, which is 3 + 8 = 11.
                if (s.Length == 11)
                {
                    pos = 3;
                    idConf.ParseString($"{s[0]},{s[1]},{s[2]}", false);
                }
                
                // Any other field count leaves idConf untouched and keeps pos at 1. Such a reply
                // still needs at least nine fields, otherwise reading s[pos+7] below throws
                // IndexOutOfRangeException. The mask is parsed as hex with invariant formatting:
                // "2" gives 2, while "F" gives 15, which the setter turns into 1. If parsing
                // fails, the previous canBusMask is kept.
                if(int.TryParse(s[pos], System.Globalization.NumberStyles.HexNumber, CultureInfo.InvariantCulture.NumberFormat, out val))
                    canBusMask = val;
                // The parameter id is read as a plain decimal number. If it does not parse,
                // paramId keeps its previous value.
                if (int.TryParse(s[pos+1], out val))
                {
                    // Only numbers that name a DiscrParamId member are accepted. An unknown number
                    // leaves paramId as it was, so paramId keeps a value that SetJ1939Conf and
                    // CheckJ1939Conf can recognize when it came from a reply.
                    if (Enum.IsDefined(typeof(DiscrParamId), val))
                    {
                        paramId = val;
                    }
                }
                // The last six fields are joined with commas and handed to parcerConf in the same
                // form canParamString accepts. Example for a nine-field reply: s[3] through s[8].
                // This runs even when the mask or paramId failed to parse, so the layout is always
                // replaced once the reply has enough fields.
                parcerConf.ParseString($"{s[pos+2]},{s[pos+3]},{s[pos+4]},{s[pos+5]},{s[pos+6]},{s[pos+7]}");
            }
            else throw new ArgumentOutOfRangeException();
            
            // As with CanLevelControl, a parsed reply produces no return text; the results live in
            // idConf, parcerConf, canBusMask and paramId.
            return null;
        }

        #region J1939 helpers

        //-------------------------------------------------------------------
        internal void SetJ1939Conf(int canMask)
        {
            // Overwrites the bit layout and identifier filter with a preset picked by the current
            // paramId, and assigns canMask to canBusMask through its clamping setter. If paramId
            // is not a DiscrParamId member, or is a member with no case here, nothing changes at
            // all, not even canBusMask. CheckJ1939Conf returns true for exactly the ids that have
            // a case here, so it can be called first to find out whether this call will change
            // anything.
            if (Enum.IsDefined(typeof(DiscrParamId), paramId))
            {
                // Each case fully overwrites the same set of fields, so the result does not depend
                // on what parcerConf and idConf held before. Each preset differs only in the start
                // bit, bit count, status settings and _idVal.
                switch ((DiscrParamId)paramId)
                {
                    //------------------------------------------
                    case DiscrParamId.BrakeLightSw:
                        // One value bit at 29, with status checking enabled and the status taken
                        // from the next bit, 30. Every preset that enables status uses this same
                        // pattern of status bit = start bit + 1. Presets that disable status set
                        // the status bit to 1 instead.
                        parcerConf.startBit = 29;
                        parcerConf.bitNum = 1;
                        parcerConf.statusBitNmb = 30;
                        parcerConf.goodStatusMarker = 0;
                        parcerConf.isBigEndian = false;
                        parcerConf.isStatusUsed = true;
                        
                        // All presets in this switch write the identifier fields the same way:
                        // masked extended id, mask 0xFFFF00, data key start bit 1, length 0, value
                        // 0. Only _idVal changes. The mask has its low eight bits clear, and every
                        // _idVal used here ends in 00, so no preset sets a bit outside the mask.
                        idConf._isNeedIdMask = true;
                        idConf._idMask = 0xFFFF00;
                        idConf._idVal = 0xFEF100;
                        idConf._idType = CANidType.EXTENDED_ID_TYPE;
                        idConf.dataKeyStartBit = 1;
                        idConf.dataKeyBitLen = 0;
                        idConf.dataKeyValue = 0;
                        // Passing through the setter means a canMask above 3 is stored as 1.
                        // Example: canMask 4 gives canBusMask 1, while canMask 2 gives 2. Every
                        // case ends with this same assignment.
                        canBusMask = canMask;
                        break;

                    //------------------------------------------
                    case DiscrParamId.CruiseControlOn:
                        // One value bit at 3 with status bit 4. It shares identifier value
                        // 0xFEF100 with BrakeLightSw, IgnSense, EngineRpmSw, OilLevel and
                        // CoolLevel, so within that group only the bit positions tell the
                        // parameters apart.
                        parcerConf.startBit = 3;
                        parcerConf.bitNum = 1;
                        parcerConf.statusBitNmb = 4;
                        parcerConf.goodStatusMarker = 0;
                        parcerConf.isBigEndian = false;
                        parcerConf.isStatusUsed = true;
                        
                        idConf._isNeedIdMask = true;
                        idConf._idMask = 0xFFFF00;
                        idConf._idVal = 0xFEF100;
                        idConf._idType = CANidType.EXTENDED_ID_TYPE;
                        idConf.dataKeyStartBit = 1;
                        idConf.dataKeyBitLen = 0;
                        idConf.dataKeyValue = 0;                        
                        canBusMask = canMask;
                        break;
                    //------------------------------------------
                    case DiscrParamId.IgnSense:
                        // One value bit at 25 with status bit 26, under identifier value 0xFEF100.
                        // CurrentGear also starts at bit 25, but under a different identifier
                        // value and with 8 bits.
                        parcerConf.startBit = 25;
                        parcerConf.bitNum = 1;
                        parcerConf.statusBitNmb = 26;
                        parcerConf.goodStatusMarker = 0;
                        parcerConf.isBigEndian = false;
                        parcerConf.isStatusUsed = true;
                        
                        idConf._isNeedIdMask = true;
                        idConf._idMask = 0xFFFF00;
                        idConf._idVal = 0xFEF100;
                        idConf._idType = CANidType.EXTENDED_ID_TYPE;
                        idConf.dataKeyStartBit = 1;
                        idConf.dataKeyBitLen = 0;
                        idConf.dataKeyValue = 0;
                        canBusMask = canMask;
                        break;

                    //------------------------------------------
                    case DiscrParamId.EngineRpmSw:
                        // One value bit at 31 with status bit 32, the highest status bit used by
                        // any preset here, under identifier value 0xFEF100.
                        parcerConf.startBit = 31;
                        parcerConf.bitNum = 1;
                        parcerConf.statusBitNmb = 32;
                        parcerConf.goodStatusMarker = 0;
                        parcerConf.isBigEndian = false;
                        parcerConf.isStatusUsed = true;
                        
                        idConf._isNeedIdMask = true;
                        idConf._idMask = 0xFFFF00;
                        idConf._idVal = 0xFEF100;
                        idConf._idType = CANidType.EXTENDED_ID_TYPE;
                        idConf.dataKeyStartBit = 1;
                        idConf.dataKeyBitLen = 0;
                        idConf.dataKeyValue = 0;
                        canBusMask = canMask;
                        break;

                    //-------------------------------------------
                    case DiscrParamId.FuelLevelLow:
                        // One value bit at 1 with status bit 2. This preset and OilLevelLow are
                        // the only ones under identifier value 0xF00300.
                        parcerConf.startBit = 1;
                        parcerConf.bitNum = 1;
                        parcerConf.statusBitNmb = 2;
                        parcerConf.goodStatusMarker = 0;
                        parcerConf.isBigEndian = false;
                        parcerConf.isStatusUsed = true;
                        
                        idConf._isNeedIdMask = true;
                        idConf._idMask = 0xFFFF00;
                        idConf._idVal = 0xF00300;
                        idConf._idType = CANidType.EXTENDED_ID_TYPE;
                        idConf.dataKeyStartBit = 1;
                        idConf.dataKeyBitLen = 0;
                        idConf.dataKeyValue = 0;
                        canBusMask = canMask;
                        break;

                    //-------------------------------------------
                    case DiscrParamId.OilLevelLow:
                        // One value bit at 3 with status bit 4, the same positions as
                        // CruiseControlOn but under identifier value 0xF00300 instead of 0xFEF100.
                        parcerConf.startBit = 3;
                        parcerConf.bitNum = 1;
                        parcerConf.statusBitNmb = 4;
                        parcerConf.goodStatusMarker = 0;
                        parcerConf.isBigEndian = false;
                        parcerConf.isStatusUsed = true;
                        
                        idConf._isNeedIdMask = true;
                        idConf._idMask = 0xFFFF00;
                        idConf._idVal = 0xF00300;
                        idConf._idType = CANidType.EXTENDED_ID_TYPE;
                        idConf.dataKeyStartBit = 1;
                        idConf.dataKeyBitLen = 0;
                        idConf.dataKeyValue = 0;
                        canBusMask = canMask;
                        break;

                    //------------------------------------------
                    case DiscrParamId.EngineRpm:
                        // Four value bits starting at 1, with status checking off. It is the only
                        // preset under identifier value 0xF00400. DoorPosition uses the same start
                        // bit and bit count under another identifier value.
                        parcerConf.startBit = 1;
                        parcerConf.bitNum = 4;
                        parcerConf.statusBitNmb = 1;
                        parcerConf.goodStatusMarker = 0;
                        parcerConf.isBigEndian = false;
                        parcerConf.isStatusUsed = false;
                        
                        idConf._isNeedIdMask = true;
                        idConf._idMask = 0xFFFF00;
                        idConf._idVal = 0xF00400;
                        idConf._idType = CANidType.EXTENDED_ID_TYPE;
                        idConf.dataKeyStartBit = 1;
                        idConf.dataKeyBitLen = 0;
                        idConf.dataKeyValue = 0;
                        canBusMask = canMask;
                        break;
                    //------------------------------------------
                    case DiscrParamId.OilLevel:
                        // Five value bits from 49, with status off, under identifier value
                        // 0xFEF100. It is the widest field in that identifier group, and the
                        // group's other presets are single bits with status checking.
                        parcerConf.startBit = 49;
                        parcerConf.bitNum = 5;
                        parcerConf.statusBitNmb = 1;
                        parcerConf.goodStatusMarker = 0;
                        parcerConf.isBigEndian = false;
                        parcerConf.isStatusUsed = false;
                        
                        idConf._isNeedIdMask = true;
                        idConf._idMask = 0xFFFF00;
                        idConf._idVal = 0xFEF100;
                        idConf._idType = CANidType.EXTENDED_ID_TYPE;
                        idConf.dataKeyStartBit = 1;
                        idConf.dataKeyBitLen = 0;
                        idConf.dataKeyValue = 0;
                        canBusMask = canMask;
                        break;
                    //------------------------------------------
                    case DiscrParamId.CoolLevel:
                        // Three value bits from 54, with status off, under identifier value
                        // 0xFEF100. BkbActive also starts at 54, but is a single bit under
                        // 0xFFFE00.
                        parcerConf.startBit = 54;
                        parcerConf.bitNum = 3;
                        parcerConf.statusBitNmb = 1;
                        parcerConf.goodStatusMarker = 0;
                        parcerConf.isBigEndian = false;
                        parcerConf.isStatusUsed = false;
                        
                        idConf._isNeedIdMask = true;
                        idConf._idMask = 0xFFFF00;
                        idConf._idVal = 0xFEF100;
                        idConf._idType = CANidType.EXTENDED_ID_TYPE;
                        idConf.dataKeyStartBit = 1;
                        idConf.dataKeyBitLen = 0;
                        idConf.dataKeyValue = 0;
                        canBusMask = canMask;
                        break;

                    //-------------------------------------------
                    case DiscrParamId.EbpActive:
                        // One value bit at 7 with status bit 8. EbpActive and PtoEngaged are the
                        // only presets under identifier value 0xFDA400.
                        parcerConf.startBit = 7;
                        parcerConf.bitNum = 1;
                        parcerConf.statusBitNmb = 8;
                        parcerConf.goodStatusMarker = 0;
                        parcerConf.isBigEndian = false;
                        parcerConf.isStatusUsed = true;
                        idConf._isNeedIdMask = true;
                        idConf._idMask = 0xFFFF00;
                        idConf._idVal = 0xFDA400;
                        idConf._idType = CANidType.EXTENDED_ID_TYPE;
                        idConf.dataKeyStartBit = 1;
                        idConf.dataKeyBitLen = 0;
                        idConf.dataKeyValue = 0;
                        canBusMask = canMask;
                        break;

                    //-------------------------------------------
                    case DiscrParamId.PtoEngaged:
                        // One value bit at 5 with status bit 6, under identifier value 0xFDA400.
                        parcerConf.startBit = 5;
                        parcerConf.bitNum = 1;
                        parcerConf.statusBitNmb = 6;
                        parcerConf.goodStatusMarker = 0;
                        parcerConf.isBigEndian = false;
                        parcerConf.isStatusUsed = true;
                        idConf._isNeedIdMask = true;
                        idConf._idMask = 0xFFFF00;
                        idConf._idVal = 0xFDA400;
                        idConf._idType = CANidType.EXTENDED_ID_TYPE;
                        idConf.dataKeyStartBit = 1;
                        idConf.dataKeyBitLen = 0;
                        idConf.dataKeyValue = 0;
                        canBusMask = canMask;
                        break;

                    //-------------------------------------------
                    case DiscrParamId.PbsActive:
                        // Single bit 58, with status off. This begins the largest group of
                        // presets, all under identifier value 0xFFFE00. Each of them sets bitNum
                        // 1, statusBitNmb 1 and isStatusUsed false, and differs only in startBit.
                        parcerConf.startBit = 58;
                        parcerConf.bitNum = 1;
                        parcerConf.statusBitNmb = 1;
                        parcerConf.goodStatusMarker = 0;
                        parcerConf.isBigEndian = false;
                        parcerConf.isStatusUsed = false;
                        idConf._isNeedIdMask = true;
                        idConf._idMask = 0xFFFF00;
                        idConf._idVal = 0xFFFE00;
                        idConf._idType = CANidType.EXTENDED_ID_TYPE;
                        idConf.dataKeyStartBit = 1;
                        idConf.dataKeyBitLen = 0;
                        idConf.dataKeyValue = 0;
                        canBusMask = canMask;
                        break;

                    //-------------------------------------------
                    case DiscrParamId.SbsActive:
                        // Single bit 49 under 0xFFFE00. OilLevel and GearReverse also start at 49,
                        // but under other identifier values and with wider fields.
                        parcerConf.startBit = 49;
                        parcerConf.bitNum = 1;
                        parcerConf.statusBitNmb = 1;
                        parcerConf.goodStatusMarker = 0;
                        parcerConf.isBigEndian = false;
                        parcerConf.isStatusUsed = false;
                        idConf._isNeedIdMask = true;
                        idConf._idMask = 0xFFFF00;
                        idConf._idVal = 0xFFFE00;
                        idConf._idType = CANidType.EXTENDED_ID_TYPE;
                        idConf.dataKeyStartBit = 1;
                        idConf.dataKeyBitLen = 0;
                        idConf.dataKeyValue = 0;
                        canBusMask = canMask;
                        break;

                    //-------------------------------------------
                    case DiscrParamId.BkbActive:
                        // Single bit 54 under 0xFFFE00.
                        parcerConf.startBit = 54;
                        parcerConf.bitNum = 1;
                        parcerConf.statusBitNmb = 1;
                        parcerConf.goodStatusMarker = 0;
                        parcerConf.isBigEndian = false;
                        parcerConf.isStatusUsed = false;
                        idConf._isNeedIdMask = true;
                        idConf._idMask = 0xFFFF00;
                        idConf._idVal = 0xFFFE00;
                        idConf._idType = CANidType.EXTENDED_ID_TYPE;
                        idConf.dataKeyStartBit = 1;
                        idConf.dataKeyBitLen = 0;
                        idConf.dataKeyValue = 0;
                        canBusMask = canMask;
                        break;

                    //-------------------------------------------
                    case DiscrParamId.EthrottleActive:
                        // Single bit 60 under 0xFFFE00. DpfRegenInhibit sets exactly the same
                        // values, so after this call those two ids differ only by paramId.
                        parcerConf.startBit = 60;
                        parcerConf.bitNum = 1;
                        parcerConf.statusBitNmb = 1;
                        parcerConf.goodStatusMarker = 0;
                        parcerConf.isBigEndian = false;
                        parcerConf.isStatusUsed = false;
                        idConf._isNeedIdMask = true;
                        idConf._idMask = 0xFFFF00;
                        idConf._idVal = 0xFFFE00;
                        idConf._idType = CANidType.EXTENDED_ID_TYPE;
                        idConf.dataKeyStartBit = 1;
                        idConf.dataKeyBitLen = 0;
                        idConf.dataKeyValue = 0;
                        canBusMask = canMask;
                        break;

                    //-------------------------------------------
                    case DiscrParamId.ATCActive:
                        // Single bit 17 under 0xFFFE00.
                        parcerConf.startBit = 17;
                        parcerConf.bitNum = 1;
                        parcerConf.statusBitNmb = 1;
                        parcerConf.goodStatusMarker = 0;
                        parcerConf.isBigEndian = false;
                        parcerConf.isStatusUsed = false;
                        idConf._isNeedIdMask = true;
                        idConf._idMask = 0xFFFF00;
                        idConf._idVal = 0xFFFE00;
                        idConf._idType = CANidType.EXTENDED_ID_TYPE;
                        idConf.dataKeyStartBit = 1;
                        idConf.dataKeyBitLen = 0;
                        idConf.dataKeyValue = 0;
                        canBusMask = canMask;
                        break;

                    //-------------------------------------------
                    case DiscrParamId.ASRActive:
                        // Single bit 20 under 0xFFFE00. Bits 17 through 21 in this group belong to
                        // ATCActive, AcAmsEcs, AsrOffActive, ASRActive and RetarderActive.
                        parcerConf.startBit = 20;
                        parcerConf.bitNum = 1;
                        parcerConf.statusBitNmb = 1;
                        parcerConf.goodStatusMarker = 0;
                        parcerConf.isBigEndian = false;
                        parcerConf.isStatusUsed = false;
                        idConf._isNeedIdMask = true;
                        idConf._idMask = 0xFFFF00;
                        idConf._idVal = 0xFFFE00;
                        idConf._idType = CANidType.EXTENDED_ID_TYPE;
                        idConf.dataKeyStartBit = 1;
                        idConf.dataKeyBitLen = 0;
                        idConf.dataKeyValue = 0;
                        canBusMask = canMask;
                        break;

                    //-------------------------------------------
                    case DiscrParamId.RetarderActive:
                        // Single bit 21 under 0xFFFE00.
                        parcerConf.startBit = 21;
                        parcerConf.bitNum = 1;
                        parcerConf.statusBitNmb = 1;
                        parcerConf.goodStatusMarker = 0;
                        parcerConf.isBigEndian = false;
                        parcerConf.isStatusUsed = false;
                        idConf._isNeedIdMask = true;
                        idConf._idMask = 0xFFFF00;
                        idConf._idVal = 0xFFFE00;
                        idConf._idType = CANidType.EXTENDED_ID_TYPE;
                        idConf.dataKeyStartBit = 1;
                        idConf.dataKeyBitLen = 0;
                        idConf.dataKeyValue = 0;
                        canBusMask = canMask;
                        break;

                    //-------------------------------------------
                    case DiscrParamId.CruiseCtActive:
                        // Single bit 15 under 0xFFFE00.
                        parcerConf.startBit = 15;
                        parcerConf.bitNum = 1;
                        parcerConf.statusBitNmb = 1;
                        parcerConf.goodStatusMarker = 0;
                        parcerConf.isBigEndian = false;
                        parcerConf.isStatusUsed = false;
                        idConf._isNeedIdMask = true;
                        idConf._idMask = 0xFFFF00;
                        idConf._idVal = 0xFFFE00;
                        idConf._idType = CANidType.EXTENDED_ID_TYPE;
                        idConf.dataKeyStartBit = 1;
                        idConf.dataKeyBitLen = 0;
                        idConf.dataKeyValue = 0;
                        canBusMask = canMask;
                        break;

                    //-------------------------------------------
                    case DiscrParamId.ParkBrakeActive:
                        // Single bit 9 under 0xFFFE00. Bits 9 through 12 are taken by
                        // ParkBrakeActive, TrxPtoActive, PrkPtoActive and ASGActive.
                        parcerConf.startBit = 9;
                        parcerConf.bitNum = 1;
                        parcerConf.statusBitNmb = 1;
                        parcerConf.goodStatusMarker = 0;
                        parcerConf.isBigEndian = false;
                        parcerConf.isStatusUsed = false;
                        idConf._isNeedIdMask = true;
                        idConf._idMask = 0xFFFF00;
                        idConf._idVal = 0xFFFE00;
                        idConf._idType = CANidType.EXTENDED_ID_TYPE;
                        idConf.dataKeyStartBit = 1;
                        idConf.dataKeyBitLen = 0;
                        idConf.dataKeyValue = 0;
                        canBusMask = canMask;
                        break;

                    //-------------------------------------------
                    case DiscrParamId.TrxPtoActive:
                        // Single bit 10 under 0xFFFE00.
                        parcerConf.startBit = 10;
                        parcerConf.bitNum = 1;
                        parcerConf.statusBitNmb = 1;
                        parcerConf.goodStatusMarker = 0;
                        parcerConf.isBigEndian = false;
                        parcerConf.isStatusUsed = false;
                        idConf._isNeedIdMask = true;
                        idConf._idMask = 0xFFFF00;
                        idConf._idVal = 0xFFFE00;
                        idConf._idType = CANidType.EXTENDED_ID_TYPE;
                        idConf.dataKeyStartBit = 1;
                        idConf.dataKeyBitLen = 0;
                        idConf.dataKeyValue = 0;
                        canBusMask = canMask;
                        break;

                    //-------------------------------------------
                    case DiscrParamId.PrkPtoActive:
                        // Single bit 11 under 0xFFFE00.
                        parcerConf.startBit = 11;
                        parcerConf.bitNum = 1;
                        parcerConf.statusBitNmb = 1;
                        parcerConf.goodStatusMarker = 0;
                        parcerConf.isBigEndian = false;
                        parcerConf.isStatusUsed = false;
                        idConf._isNeedIdMask = true;
                        idConf._idMask = 0xFFFF00;
                        idConf._idVal = 0xFFFE00;
                        idConf._idType = CANidType.EXTENDED_ID_TYPE;
                        idConf.dataKeyStartBit = 1;
                        idConf.dataKeyBitLen = 0;
                        idConf.dataKeyValue = 0;
                        canBusMask = canMask;
                        break;

                    //-------------------------------------------
                    case DiscrParamId.ASGActive:
                        // Single bit 12 under 0xFFFE00.
                        parcerConf.startBit = 12;
                        parcerConf.bitNum = 1;
                        parcerConf.statusBitNmb = 1;
                        parcerConf.goodStatusMarker = 0;
                        parcerConf.isBigEndian = false;
                        parcerConf.isStatusUsed = false;
                        idConf._isNeedIdMask = true;
                        idConf._idMask = 0xFFFF00;
                        idConf._idVal = 0xFFFE00;
                        idConf._idType = CANidType.EXTENDED_ID_TYPE;
                        idConf.dataKeyStartBit = 1;
                        idConf.dataKeyBitLen = 0;
                        idConf.dataKeyValue = 0;
                        canBusMask = canMask;
                        break;

                    //-------------------------------------------
                    case DiscrParamId.AsrOffActive:
                        // Single bit 19 under 0xFFFE00.
                        parcerConf.startBit = 19;
                        parcerConf.bitNum = 1;
                        parcerConf.statusBitNmb = 1;
                        parcerConf.goodStatusMarker = 0;
                        parcerConf.isBigEndian = false;
                        parcerConf.isStatusUsed = false;
                        idConf._isNeedIdMask = true;
                        idConf._idMask = 0xFFFF00;
                        idConf._idVal = 0xFFFE00;
                        idConf._idType = CANidType.EXTENDED_ID_TYPE;
                        idConf.dataKeyStartBit = 1;
                        idConf.dataKeyBitLen = 0;
                        idConf.dataKeyValue = 0;
                        canBusMask = canMask;
                        break;

                    //-------------------------------------------
                    case DiscrParamId.AcAmsEcs:
                        // Single bit 18 under 0xFFFE00.
                        parcerConf.startBit = 18;
                        parcerConf.bitNum = 1;
                        parcerConf.statusBitNmb = 1;
                        parcerConf.goodStatusMarker = 0;
                        parcerConf.isBigEndian = false;
                        parcerConf.isStatusUsed = false;
                        idConf._isNeedIdMask = true;
                        idConf._idMask = 0xFFFF00;
                        idConf._idVal = 0xFFFE00;
                        idConf._idType = CANidType.EXTENDED_ID_TYPE;
                        idConf.dataKeyStartBit = 1;
                        idConf.dataKeyBitLen = 0;
                        idConf.dataKeyValue = 0;
                        canBusMask = canMask;
                        break;

                    //-------------------------------------------
                    case DiscrParamId.RetarderEnable:
                        // Single bit 45 under 0xFFFE00. Bits 45 to 47 are RetarderEnable and the
                        // two F2F contact presets.
                        parcerConf.startBit = 45;
                        parcerConf.bitNum = 1;
                        parcerConf.statusBitNmb = 1;
                        parcerConf.goodStatusMarker = 0;
                        parcerConf.isBigEndian = false;
                        parcerConf.isStatusUsed = false;
                        idConf._isNeedIdMask = true;
                        idConf._idMask = 0xFFFF00;
                        idConf._idVal = 0xFFFE00;
                        idConf._idType = CANidType.EXTENDED_ID_TYPE;
                        idConf.dataKeyStartBit = 1;
                        idConf.dataKeyBitLen = 0;
                        idConf.dataKeyValue = 0;
                        canBusMask = canMask;
                        break;

                    //-------------------------------------------
                    case DiscrParamId.F2FHardContact:
                        // Single bit 46 under 0xFFFE00.
                        parcerConf.startBit = 46;
                        parcerConf.bitNum = 1;
                        parcerConf.statusBitNmb = 1;
                        parcerConf.goodStatusMarker = 0;
                        parcerConf.isBigEndian = false;
                        parcerConf.isStatusUsed = false;
                        idConf._isNeedIdMask = true;
                        idConf._idMask = 0xFFFF00;
                        idConf._idVal = 0xFFFE00;
                        idConf._idType = CANidType.EXTENDED_ID_TYPE;
                        idConf.dataKeyStartBit = 1;
                        idConf.dataKeyBitLen = 0;
                        idConf.dataKeyValue = 0;
                        canBusMask = canMask;
                        break;

                    //-------------------------------------------
                    case DiscrParamId.F2FSoftContact:
                        // Single bit 47 under 0xFFFE00.
                        parcerConf.startBit = 47;
                        parcerConf.bitNum = 1;
                        parcerConf.statusBitNmb = 1;
                        parcerConf.goodStatusMarker = 0;
                        parcerConf.isBigEndian = false;
                        parcerConf.isStatusUsed = false;
                        idConf._isNeedIdMask = true;
                        idConf._idMask = 0xFFFF00;
                        idConf._idVal = 0xFFFE00;
                        idConf._idType = CANidType.EXTENDED_ID_TYPE;
                        idConf.dataKeyStartBit = 1;
                        idConf.dataKeyBitLen = 0;
                        idConf.dataKeyValue = 0;
                        canBusMask = canMask;
                        break;

                    //-------------------------------------------
                    case DiscrParamId.DpfRegenMode1:
                        // Single bit 40 under 0xFFFE00. DpfRegenMode2 sits just below it at 39.
                        parcerConf.startBit = 40;
                        parcerConf.bitNum = 1;
                        parcerConf.statusBitNmb = 1;
                        parcerConf.goodStatusMarker = 0;
                        parcerConf.isBigEndian = false;
                        parcerConf.isStatusUsed = false;
                        idConf._isNeedIdMask = true;
                        idConf._idMask = 0xFFFF00;
                        idConf._idVal = 0xFFFE00;
                        idConf._idType = CANidType.EXTENDED_ID_TYPE;
                        idConf.dataKeyStartBit = 1;
                        idConf.dataKeyBitLen = 0;
                        idConf.dataKeyValue = 0;
                        canBusMask = canMask;
                        break;

                    //-------------------------------------------
                    case DiscrParamId.DpfRegenMode2:
                        // Single bit 39 under 0xFFFE00.
                        parcerConf.startBit = 39;
                        parcerConf.bitNum = 1;
                        parcerConf.statusBitNmb = 1;
                        parcerConf.goodStatusMarker = 0;
                        parcerConf.isBigEndian = false;
                        parcerConf.isStatusUsed = false;
                        idConf._isNeedIdMask = true;
                        idConf._idMask = 0xFFFF00;
                        idConf._idVal = 0xFFFE00;
                        idConf._idType = CANidType.EXTENDED_ID_TYPE;
                        idConf.dataKeyStartBit = 1;
                        idConf.dataKeyBitLen = 0;
                        idConf.dataKeyValue = 0;
                        canBusMask = canMask;
                        break;
                    //-------------------------------------------
                    case DiscrParamId.DpfRegenRequest:
                        // Single bit 57 under 0xFFFE00.
                        parcerConf.startBit = 57;
                        parcerConf.bitNum = 1;
                        parcerConf.statusBitNmb = 1;
                        parcerConf.goodStatusMarker = 0;
                        parcerConf.isBigEndian = false;
                        parcerConf.isStatusUsed = false;
                        idConf._isNeedIdMask = true;
                        idConf._idMask = 0xFFFF00;
                        idConf._idVal = 0xFFFE00;
                        idConf._idType = CANidType.EXTENDED_ID_TYPE;
                        idConf.dataKeyStartBit = 1;
                        idConf.dataKeyBitLen = 0;
                        idConf.dataKeyValue = 0;
                        canBusMask = canMask;
                        break;

                    //-------------------------------------------
                    case DiscrParamId.DpfRegenStationaryInhibit:
                        // Single bit 59 under 0xFFFE00.
                        parcerConf.startBit = 59;
                        parcerConf.bitNum = 1;
                        parcerConf.statusBitNmb = 1;
                        parcerConf.goodStatusMarker = 0;
                        parcerConf.isBigEndian = false;
                        parcerConf.isStatusUsed = false;
                        idConf._isNeedIdMask = true;
                        idConf._idMask = 0xFFFF00;
                        idConf._idVal = 0xFFFE00;
                        idConf._idType = CANidType.EXTENDED_ID_TYPE;
                        idConf.dataKeyStartBit = 1;
                        idConf.dataKeyBitLen = 0;
                        idConf.dataKeyValue = 0;
                        canBusMask = canMask;
                        break;

                    //-------------------------------------------
                    case DiscrParamId.DpfRegenCritInhibit:
                        // Single bit 61 under 0xFFFE00.
                        parcerConf.startBit = 61;
                        parcerConf.bitNum = 1;
                        parcerConf.statusBitNmb = 1;
                        parcerConf.goodStatusMarker = 0;
                        parcerConf.isBigEndian = false;
                        parcerConf.isStatusUsed = false;
                        idConf._isNeedIdMask = true;
                        idConf._idMask = 0xFFFF00;
                        idConf._idVal = 0xFFFE00;
                        idConf._idType = CANidType.EXTENDED_ID_TYPE;
                        idConf.dataKeyStartBit = 1;
                        idConf.dataKeyBitLen = 0;
                        idConf.dataKeyValue = 0;
                        canBusMask = canMask;
                        break;

                    //-------------------------------------------
                    case DiscrParamId.DpfRegenInhibit:
                        // Single bit 60 under 0xFFFE00, the same bit and identifier value as
                        // EthrottleActive.
                        parcerConf.startBit = 60;
                        parcerConf.bitNum = 1;
                        parcerConf.statusBitNmb = 1;
                        parcerConf.goodStatusMarker = 0;
                        parcerConf.isBigEndian = false;
                        parcerConf.isStatusUsed = false;
                        idConf._isNeedIdMask = true;
                        idConf._idMask = 0xFFFF00;
                        idConf._idVal = 0xFFFE00;
                        idConf._idType = CANidType.EXTENDED_ID_TYPE;
                        idConf.dataKeyStartBit = 1;
                        idConf.dataKeyBitLen = 0;
                        idConf.dataKeyValue = 0;
                        canBusMask = canMask;
                        break;

                    //-------------------------------------------
                    case DiscrParamId.DpfRegenInhibitByDriver:
                        // Single bit 62 under 0xFFFE00, the highest start bit used by any preset
                        // in this switch.
                        parcerConf.startBit = 62;
                        parcerConf.bitNum = 1;
                        parcerConf.statusBitNmb = 1;
                        parcerConf.goodStatusMarker = 0;
                        parcerConf.isBigEndian = false;
                        parcerConf.isStatusUsed = false;
                        idConf._isNeedIdMask = true;
                        idConf._idMask = 0xFFFF00;
                        idConf._idVal = 0xFFFE00;
                        idConf._idType = CANidType.EXTENDED_ID_TYPE;
                        idConf.dataKeyStartBit = 1;
                        idConf.dataKeyBitLen = 0;
                        idConf.dataKeyValue = 0;
                        canBusMask = canMask;
                        break;

                    //-------------------------------------------
                    case DiscrParamId.DpfRegenStatus:
                        // Single bit 53 under 0xFFFE00. Bits 50 to 53 are DpfRegenAutomatic,
                        // DpfRegenPtoActive, DpfRegenParkingLock and this one.
                        parcerConf.startBit = 53;
                        parcerConf.bitNum = 1;
                        parcerConf.statusBitNmb = 1;
                        parcerConf.goodStatusMarker = 0;
                        parcerConf.isBigEndian = false;
                        parcerConf.isStatusUsed = false;
                        idConf._isNeedIdMask = true;
                        idConf._idMask = 0xFFFF00;
                        idConf._idVal = 0xFFFE00;
                        idConf._idType = CANidType.EXTENDED_ID_TYPE;
                        idConf.dataKeyStartBit = 1;
                        idConf.dataKeyBitLen = 0;
                        idConf.dataKeyValue = 0;
                        canBusMask = canMask;
                        break;

                    //-------------------------------------------
                    case DiscrParamId.DpfRegenAutomatic:
                        // Single bit 50 under 0xFFFE00.
                        parcerConf.startBit = 50;
                        parcerConf.bitNum = 1;
                        parcerConf.statusBitNmb = 1;
                        parcerConf.goodStatusMarker = 0;
                        parcerConf.isBigEndian = false;
                        parcerConf.isStatusUsed = false;
                        idConf._isNeedIdMask = true;
                        idConf._idMask = 0xFFFF00;
                        idConf._idVal = 0xFFFE00;
                        idConf._idType = CANidType.EXTENDED_ID_TYPE;
                        idConf.dataKeyStartBit = 1;
                        idConf.dataKeyBitLen = 0;
                        idConf.dataKeyValue = 0;
                        canBusMask = canMask;
                        break;

                    //-------------------------------------------
                    case DiscrParamId.DpfRegenPtoActive:
                        // Single bit 51 under 0xFFFE00.
                        parcerConf.startBit = 51;
                        parcerConf.bitNum = 1;
                        parcerConf.statusBitNmb = 1;
                        parcerConf.goodStatusMarker = 0;
                        parcerConf.isBigEndian = false;
                        parcerConf.isStatusUsed = false;
                        idConf._isNeedIdMask = true;
                        idConf._idMask = 0xFFFF00;
                        idConf._idVal = 0xFFFE00;
                        idConf._idType = CANidType.EXTENDED_ID_TYPE;
                        idConf.dataKeyStartBit = 1;
                        idConf.dataKeyBitLen = 0;
                        idConf.dataKeyValue = 0;
                        canBusMask = canMask;
                        break;

                    //-------------------------------------------
                    case DiscrParamId.DpfRegenParkingLock:
                        // Single bit 52 under 0xFFFE00.
                        parcerConf.startBit = 52;
                        parcerConf.bitNum = 1;
                        parcerConf.statusBitNmb = 1;
                        parcerConf.goodStatusMarker = 0;
                        parcerConf.isBigEndian = false;
                        parcerConf.isStatusUsed = false;
                        idConf._isNeedIdMask = true;
                        idConf._idMask = 0xFFFF00;
                        idConf._idVal = 0xFFFE00;
                        idConf._idType = CANidType.EXTENDED_ID_TYPE;
                        idConf.dataKeyStartBit = 1;
                        idConf.dataKeyBitLen = 0;
                        idConf.dataKeyValue = 0;
                        canBusMask = canMask;
                        break;

                    //-------------------------------------------
                    case DiscrParamId.DpfRegenElHeatLock:
                        // Single bit 55 under 0xFFFE00.
                        parcerConf.startBit = 55;
                        parcerConf.bitNum = 1;
                        parcerConf.statusBitNmb = 1;
                        parcerConf.goodStatusMarker = 0;
                        parcerConf.isBigEndian = false;
                        parcerConf.isStatusUsed = false;
                        idConf._isNeedIdMask = true;
                        idConf._idMask = 0xFFFF00;
                        idConf._idVal = 0xFFFE00;
                        idConf._idType = CANidType.EXTENDED_ID_TYPE;
                        idConf.dataKeyStartBit = 1;
                        idConf.dataKeyBitLen = 0;
                        idConf.dataKeyValue = 0;
                        canBusMask = canMask;
                        break;

                    //-------------------------------------------
                    case DiscrParamId.HatchAdjustPossible:
                        // Single bit 42 under 0xFFFE00. Bits 42 to 44 are the three hatch presets.
                        parcerConf.startBit = 42;
                        parcerConf.bitNum = 1;
                        parcerConf.statusBitNmb = 1;
                        parcerConf.goodStatusMarker = 0;
                        parcerConf.isBigEndian = false;
                        parcerConf.isStatusUsed = false;
                        idConf._isNeedIdMask = true;
                        idConf._idMask = 0xFFFF00;
                        idConf._idVal = 0xFFFE00;
                        idConf._idType = CANidType.EXTENDED_ID_TYPE;
                        idConf.dataKeyStartBit = 1;
                        idConf.dataKeyBitLen = 0;
                        idConf.dataKeyValue = 0;
                        canBusMask = canMask;
                        break;

                    //-------------------------------------------
                    case DiscrParamId.HatchOpen:
                        // Single bit 43 under 0xFFFE00.
                        parcerConf.startBit = 43;
                        parcerConf.bitNum = 1;
                        parcerConf.statusBitNmb = 1;
                        parcerConf.goodStatusMarker = 0;
                        parcerConf.isBigEndian = false;
                        parcerConf.isStatusUsed = false;
                        idConf._isNeedIdMask = true;
                        idConf._idMask = 0xFFFF00;
                        idConf._idVal = 0xFFFE00;
                        idConf._idType = CANidType.EXTENDED_ID_TYPE;
                        idConf.dataKeyStartBit = 1;
                        idConf.dataKeyBitLen = 0;
                        idConf.dataKeyValue = 0;
                        canBusMask = canMask;
                        break;

                    //-------------------------------------------
                    case DiscrParamId.HatchAdjustActive:
                        // Single bit 44 under 0xFFFE00, the last preset of the 0xFFFE00 group.
                        parcerConf.startBit = 44;
                        parcerConf.bitNum = 1;
                        parcerConf.statusBitNmb = 1;
                        parcerConf.goodStatusMarker = 0;
                        parcerConf.isBigEndian = false;
                        parcerConf.isStatusUsed = false;
                        idConf._isNeedIdMask = true;
                        idConf._idMask = 0xFFFF00;
                        idConf._idVal = 0xFFFE00;
                        idConf._idType = CANidType.EXTENDED_ID_TYPE;
                        idConf.dataKeyStartBit = 1;
                        idConf.dataKeyBitLen = 0;
                        idConf.dataKeyValue = 0;
                        canBusMask = canMask;
                        break;

                    //-------------------------------------------
                    case DiscrParamId.DoorPosition:
                        // Four bits from 1, with status off. DoorPosition, RampPosition and
                        // DoorStatus share identifier value 0xFE4E00 and split its low bits as 1
                        // to 4, 5 to 6 and 7 to 8.
                        parcerConf.startBit = 1;
                        parcerConf.bitNum = 4;
                        parcerConf.statusBitNmb = 1;
                        parcerConf.goodStatusMarker = 0;
                        parcerConf.isBigEndian = false;
                        parcerConf.isStatusUsed = false;
                        idConf._isNeedIdMask = true;
                        idConf._idMask = 0xFFFF00;
                        idConf._idVal = 0xFE4E00;
                        idConf._idType = CANidType.EXTENDED_ID_TYPE;
                        idConf.dataKeyStartBit = 1;
                        idConf.dataKeyBitLen = 0;
                        idConf.dataKeyValue = 0;
                        canBusMask = canMask;
                        break;

                    //-------------------------------------------
                    case DiscrParamId.RampPosition:
                        // Two bits from 5, following directly after DoorPosition's four bits (1 to
                        // 4) under 0xFE4E00.
                        parcerConf.startBit = 5;
                        parcerConf.bitNum = 2;
                        parcerConf.statusBitNmb = 1;
                        parcerConf.goodStatusMarker = 0;
                        parcerConf.isBigEndian = false;
                        parcerConf.isStatusUsed = false;
                        idConf._isNeedIdMask = true;
                        idConf._idMask = 0xFFFF00;
                        idConf._idVal = 0xFE4E00;
                        idConf._idType = CANidType.EXTENDED_ID_TYPE;
                        idConf.dataKeyStartBit = 1;
                        idConf.dataKeyBitLen = 0;
                        idConf.dataKeyValue = 0;
                        canBusMask = canMask;
                        break;

                    //-------------------------------------------
                    case DiscrParamId.DoorStatus:
                        // Two bits from 7, covering 7 and 8 and completing the low bits of
                        // 0xFE4E00 after RampPosition.
                        parcerConf.startBit = 7;
                        parcerConf.bitNum = 2;
                        parcerConf.statusBitNmb = 1;
                        parcerConf.goodStatusMarker = 0;
                        parcerConf.isBigEndian = false;
                        parcerConf.isStatusUsed = false;
                        idConf._isNeedIdMask = true;
                        idConf._idMask = 0xFFFF00;
                        idConf._idVal = 0xFE4E00;
                        idConf._idType = CANidType.EXTENDED_ID_TYPE;
                        idConf.dataKeyStartBit = 1;
                        idConf.dataKeyBitLen = 0;
                        idConf.dataKeyValue = 0;
                        canBusMask = canMask;
                        break;

                    //-------------------------------------------
                    case DiscrParamId.CurrentGear:
                        // Eight bits from 25, with status off. It is the only preset under
                        // identifier value 0xF00500.
                        parcerConf.startBit = 25;
                        parcerConf.bitNum = 8;
                        parcerConf.statusBitNmb = 1;
                        parcerConf.goodStatusMarker = 0;
                        parcerConf.isBigEndian = false;
                        parcerConf.isStatusUsed = false;
                        idConf._isNeedIdMask = true;
                        idConf._idMask = 0xFFFF00;
                        idConf._idVal = 0xF00500;
                        idConf._idType = CANidType.EXTENDED_ID_TYPE;
                        idConf.dataKeyStartBit = 1;
                        idConf.dataKeyBitLen = 0;
                        idConf.dataKeyValue = 0;
                        canBusMask = canMask;
                        break;
                    //-------------------------------------------
                    case DiscrParamId.GearReverse:
                        // Eight bits from 49, with status off. It is the only preset under
                        // identifier value 0xFDC200.
                        parcerConf.startBit = 49;
                        parcerConf.bitNum = 8;
                        parcerConf.statusBitNmb = 1;
                        parcerConf.goodStatusMarker = 0;
                        parcerConf.isBigEndian = false;
                        parcerConf.isStatusUsed = false;
                        idConf._isNeedIdMask = true;
                        idConf._idMask = 0xFFFF00;
                        idConf._idVal = 0xFDC200;
                        idConf._idType = CANidType.EXTENDED_ID_TYPE;
                        idConf.dataKeyStartBit = 1;
                        idConf.dataKeyBitLen = 0;
                        idConf.dataKeyValue = 0;
                        canBusMask = canMask;
                        break;
                }
            }
        }

        //-------------------------------------------------------------------
        internal bool CheckJ1939Conf()
        {
            // Checks the current paramId. A true result means SetJ1939Conf will apply a preset for
            // this object.
            return CheckJ1939Conf(paramId);
        }
        
        //-------------------------------------------------------------------
        internal bool CheckJ1939Conf(int i)
        {
            // Returns true only for DiscrParamId members that have a case here. These are exactly
            // the members handled by SetJ1939Conf, so any id added to one switch must be added to
            // the other to keep the two methods in agreement. Numbers that are not enum members
            // fail the IsDefined check and return false without reaching the switch.
            if (Enum.IsDefined(typeof(DiscrParamId), i))
            {
                switch ((DiscrParamId)i)
                {
                    //-------------------------------------------
                    case DiscrParamId.BrakeLightSw:
                        return true;

                    //-------------------------------------------
                    case DiscrParamId.CruiseControlOn:
                        return true;

                    //-------------------------------------------
                    case DiscrParamId.IgnSense:
                        return true;
                    //-------------------------------------------
                    case DiscrParamId.EngineRpmSw:
                        return true;

                    //-------------------------------------------
                    case DiscrParamId.FuelLevelLow:
                        return true;
                    //-------------------------------------------
                    case DiscrParamId.OilLevelLow:
                        return true;

                    //-------------------------------------------
                    case DiscrParamId.EngineRpm:
                        return true;

                    //-------------------------------------------
                    case DiscrParamId.OilLevel:
                        return true;

                    //-------------------------------------------
                    case DiscrParamId.CoolLevel:
                        return true;

                    //-------------------------------------------
                    case DiscrParamId.EbpActive:
                        return true;

                    //-------------------------------------------
                    case DiscrParamId.PtoEngaged:
                        return true;

                    //-------------------------------------------
                    case DiscrParamId.PbsActive:
                        return true;

                    //-------------------------------------------
                    case DiscrParamId.SbsActive:
                        return true;

                    //-------------------------------------------
                    case DiscrParamId.BkbActive:
                        return true;

                    //-------------------------------------------
                    case DiscrParamId.EthrottleActive:
                        return true;

                    //-------------------------------------------
                    case DiscrParamId.ATCActive:
                        return true;

                    //-------------------------------------------
                    case DiscrParamId.ASRActive:
                        return true;

                    //-------------------------------------------
                    case DiscrParamId.RetarderActive:
                        return true;

                    //-------------------------------------------
                    case DiscrParamId.CruiseCtActive:
                        return true;

                    //-------------------------------------------
                    case DiscrParamId.ParkBrakeActive:
                        return true;

                    //-------------------------------------------
                    case DiscrParamId.TrxPtoActive:
                        return true;

                    //-------------------------------------------
                    case DiscrParamId.PrkPtoActive:
                        return true;

                    //-------------------------------------------
                    case DiscrParamId.ASGActive:
                        return true;

                    //-------------------------------------------
                    case DiscrParamId.AsrOffActive:
                        return true;

                    //-------------------------------------------
                    case DiscrParamId.AcAmsEcs:
                        return true;

                    //-------------------------------------------
                    case DiscrParamId.RetarderEnable:
                        return true;

                    //-------------------------------------------
                    case DiscrParamId.F2FHardContact:
                        return true;

                    //-------------------------------------------
                    case DiscrParamId.F2FSoftContact:
                        return true;

                    //-------------------------------------------
                    case DiscrParamId.DpfRegenMode1:
                        return true;

                    //-------------------------------------------
                    case DiscrParamId.DpfRegenMode2:
                        return true;

                    //-------------------------------------------
                    case DiscrParamId.DpfRegenRequest:
                        return true;

                    //-------------------------------------------
                    case DiscrParamId.DpfRegenStationaryInhibit:
                        return true;

                    //-------------------------------------------
                    case DiscrParamId.DpfRegenCritInhibit:
                        return true;

                    //-------------------------------------------
                    case DiscrParamId.DpfRegenInhibit:
                        return true;

                    //-------------------------------------------
                    case DiscrParamId.DpfRegenInhibitByDriver:
                        return true;

                    //-------------------------------------------
                    case DiscrParamId.DpfRegenStatus:
                        return true;

                    //-------------------------------------------
                    case DiscrParamId.DpfRegenAutomatic:
                        return true;

                    //-------------------------------------------
                    case DiscrParamId.DpfRegenPtoActive:
                        return true;

                    //-------------------------------------------
                    case DiscrParamId.DpfRegenParkingLock:
                        return true;

                    //-------------------------------------------
                    case DiscrParamId.DpfRegenElHeatLock:
                        return true;

                    //-------------------------------------------
                    case DiscrParamId.HatchAdjustPossible:
                        return true;

                    //-------------------------------------------
                    case DiscrParamId.HatchOpen:
                        return true;

                    //-------------------------------------------
                    case DiscrParamId.HatchAdjustActive:
                        return true;

                    //-------------------------------------------
                    case DiscrParamId.DoorPosition:
                        return true;

                    //-------------------------------------------
                    case DiscrParamId.RampPosition:
                        return true;

                    //-------------------------------------------
                    case DiscrParamId.DoorStatus:
                        return true;

                    //-------------------------------------------
                    case DiscrParamId.CurrentGear:
                        return true;
                    //-------------------------------------------
                    case DiscrParamId.GearReverse:
                        return true;
                    //-------------------------------------------
                }
            }
            // Reached for numbers outside the enum and for enum members that have no case in the
            // switch.
            return false;
        }
        #endregion
        #endregion
        #region Only for serialization
        /// <summary>
        /// Подкласс хранит информацию о параметрах конфигурации CAN-параметра.
        /// </summary>
        public CanDiscrParcerConf parcerConf { get; set; } = new CanDiscrParcerConf();

        /// <summary>
        /// Подкласс хранит информацию о параметрах конфигурации CAN-идентификатора.
        /// </summary>
        public CanIdConf idConf { get; set; } = new CanIdConf();        

        #endregion
    }
}
