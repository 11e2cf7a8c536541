/*
 * Describes how a CAN frame is matched: an ID type, an ID value, an optional ID mask and, for the
 * composite types, a data key made of start bit, bit length and value. The type sets the width:
 * standard types keep 11 bits (0x7FF), while extended types and the off type keep 29 bits
 * (0x1FFFFFFF). The idVal and idMask setters cut their input to that width. ParseString reads the
 * comma forms that ToString and GetCmdString write, choosing the layout by field count. The Check
 * methods return message text or null, and CheckValuesAndFix resets each part that fails.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace GSMConf.Configs.AGST
{
    public class CanIdConf
    {
        public static string StrHint = "";

        /// <summary>
        /// These backing fields are internal and are written directly by GetValuesFrom, ParseString
        /// and the SetDefault methods. That bypasses the width cut and the data-key reset done by
        /// the setters.
        /// </summary>
        internal CANidType _idType;
        internal uint _idVal;

        internal bool _isNeedIdMask;
        internal uint _idMask;

        public CANidType idType
        {
            get
            {
                return _idType;
            }
            // Changing the type pushes the stored mask and ID back through their setters, so both
            // are cut to the new width. Going from extended to standard turns ID 0x18FEF100 into
            // 0x100. For composite types the idVal setter also resets the data key to start bit 1,
            // length 0 and value 0.
            set
            {
                _idType = value;
                idMask = _idMask;
                idVal = _idVal;
            }
        }

        public uint idVal
        {
            get
            {
                return _idVal;
            }
            set
            {
                // Keeps only the bits the current type allows; for example, 0x12345 under a
                // standard type is stored as 0x345. Writing an ID under a composite type resets
                // the data key, so the key has to be set after the ID. An undefined type value
                // leaves the ID unchanged.
                switch (this._idType)
                {
                    case CANidType.OFF_TYPE:
                        {
                            this._idVal = value & 0x1FFFFFFFu;
                            break;
                        }
                    case CANidType.EXTENDED_ID_TYPE:
                        {
                            this._idVal = value & 0x1FFFFFFFu;
                            break;
                        }
                    case CANidType.EXTENDED_COMPOSITE_ID_TYPE:
                        {
                            this._idVal = value & 0x1FFFFFFFu;
                            dataKeyStartBit = 1;
                            dataKeyBitLen = 0;
                            dataKeyValue = 0;
                            break;
                        }
                    case CANidType.STANDART_ID_TYPE:
                        {
                            this._idVal = value & 0x7FFu;
                            break;
                        }
                    case CANidType.STANDART_COMPOSITE_ID_TYPE:
                        {
                            this._idVal = value & 0x7FFu;
                            dataKeyStartBit = 1;
                            dataKeyBitLen = 0;
                            dataKeyValue = 0;
                            break;
                        }
                    default:
                        break;
                }
            }
        }

        public bool isNeedIdMask
        {
            get
            {
                return _isNeedIdMask;
            }
            set
            {
                // Turning the mask off stores uint.MaxValue through the idMask setter, which cuts
                // it to the type's full width. For the standard, extended and off types an unused
                // mask therefore reads as 0x7FF or 0x1FFFFFFF.
                if (!value)
                {
                    idMask = uint.MaxValue;
                }
                _isNeedIdMask = value;
            }
        }

        public uint idMask
        {
            get
            {
                return _idMask;
            }
            set
            {
                _idMask = CutIdMask(value);
            }
        }

        /// <summary>
        /// The data-key values have no range checks of their own; DataKeyStartBitCheck and
        /// DataKeyBitLenCheck hold the limits.
        /// </summary>
        public uint dataKeyStartBit
        {
            get;
            set;
        }
        public uint dataKeyBitLen
        {
            get;
            set;
        }
        public uint dataKeyValue
        {
            get;
            set;
        }

        public CanIdConf()
        {
           
        }

        public CanIdConf(CanIdConf source)
        {
            GetValuesFrom(source);
        }

        public void GetValuesFrom(CanIdConf source)
        {
            // Copies the raw fields, so the source values are taken as they are, with no width cut
            // and no data-key reset.
            _idMask = source._idMask;
            _idType = source._idType;
            _idVal = source._idVal;
            _isNeedIdMask = source._isNeedIdMask;
            dataKeyBitLen = source.dataKeyBitLen;
            dataKeyStartBit = source.dataKeyStartBit;
            dataKeyValue = source.dataKeyValue;
        }


        /// <summary>
        /// Sets the ID to the largest value for the type's width; writing the field directly keeps
        /// the data key.
        /// </summary>
        public void IdValSetDefault()
        {
            switch (this._idType)
            {
                case CANidType.OFF_TYPE:
                    {
                        this._idVal = 0x1FFFFFFFu;
                        break;
                    }
                case CANidType.EXTENDED_COMPOSITE_ID_TYPE:
                    {
                        this._idVal = 0x1FFFFFFFu;
                        break;
                    }
                case CANidType.EXTENDED_ID_TYPE:
                    {
                        this._idVal = 0x1FFFFFFFu;
                        break;
                    }
                case CANidType.STANDART_COMPOSITE_ID_TYPE:
                    {
                        this._idVal = 0x7FFu;
                        break;
                    }
                case CANidType.STANDART_ID_TYPE:
                    {
                        this._idVal = 0x7FFu;
                        break;
                    }
                default:
                    {
                        this._idVal = 0x1FFFFFFFu;
                        break;
                    }
            }
        }

        public string IdValCheck(uint val)
        {
            // For standard and extended types, composite or not, zero or a value above the width
            // fails; 0x800 under a standard type is one example. Under the off type any value
            // passes.
            if (idType == CANidType.EXTENDED_COMPOSITE_ID_TYPE || idType == CANidType.EXTENDED_ID_TYPE)
            {
                if (val <= 0 || val > 0x1FFFFFFFu)
                {
                    return ResourceTextConfig.CanIdConf_IdValCheck_OutOfRange_EXTENDED;
                }
            }
            else if (idType == CANidType.STANDART_COMPOSITE_ID_TYPE || idType == CANidType.STANDART_ID_TYPE)
            {
                if (val <= 0 || val > 0x7FFu)
                {
                    return ResourceTextConfig.CanIdConf_IdValCheck_OutOfRange_STANDART;
                }
            }
            return null;
        }

        /// <summary>
        /// Besides setting the full-width mask, this clears _isNeedIdMask, so ToString then leaves
        /// the mask out.
        /// </summary>
        public void IdMaskSetDefault()
        {
            switch (this._idType)
            {
                case CANidType.OFF_TYPE:
                    {
                        this._idMask = 0x1FFFFFFFu;
                        break;
                    }
                case CANidType.EXTENDED_COMPOSITE_ID_TYPE:
                    {
                        this._idMask = 0x1FFFFFFFu;
                        break;
                    }
                case CANidType.EXTENDED_ID_TYPE:
                    {
                        this._idMask = 0x1FFFFFFFu;
                        break;
                    }
                case CANidType.STANDART_COMPOSITE_ID_TYPE:
                    {
                        this._idMask = 0x7FFu;
                        break;
                    }
                case CANidType.STANDART_ID_TYPE:
                    {
                        this._idMask = 0x7FFu;
                        break;
                    }
                default:
                    {
                        this._idMask = 0x1FFFFFFFu;
                        break;
                    }
            }
            this._isNeedIdMask = false;
        }

        /// <summary>
        /// True only when the mask equals the full width of the type: 0x7FF is the default for a
        /// standard type, and 0x7F0 is not.
        /// </summary>
        public bool IsIdMaskDefault()
        {
            switch (this._idType)
            {
                case CANidType.OFF_TYPE:
                    {
                        if (_idMask == 0x1FFFFFFFu)
                        {
                            return true;
                        }
                        break;
                    }
                case CANidType.EXTENDED_COMPOSITE_ID_TYPE:
                    {
                        if (_idMask == 0x1FFFFFFFu)
                        {
                            return true;
                        }
                        break;
                    }
                case CANidType.EXTENDED_ID_TYPE:
                    {
                        if (_idMask == 0x1FFFFFFFu)
                        {
                            return true;
                        }
                        break;
                    }
                case CANidType.STANDART_COMPOSITE_ID_TYPE:
                    {
                        if (_idMask == 0x7FFu)
                        {
                            return true;
                        }
                        break;
                    }
                case CANidType.STANDART_ID_TYPE:
                    {
                        if (_idMask == 0x7FFu)
                        {
                            return true;
                        }
                        break;
                    }
                default:
                    {
                        if (_idMask == 0x1FFFFFFFu)
                        {
                            return true;
                        }
                        break;
                    }
            }
            return false;
        }

        public string IdMaskCheck(uint val)
        {
            // Same rules as IdValCheck, applied to a mask: zero or a value above the width fails,
            // and the off type passes anything.
            if (idType == CANidType.EXTENDED_COMPOSITE_ID_TYPE || idType == CANidType.EXTENDED_ID_TYPE)
            {
                if (val <= 0 || val > 0x1FFFFFFFu)
                {
                    return ResourceTextConfig.CanIdConf_IdMaskCheck_Extended;
                }
            }
            else if (idType == CANidType.STANDART_COMPOSITE_ID_TYPE || idType == CANidType.STANDART_ID_TYPE)
            {
                if (val <= 0 || val > 0x7FFu)
                {
                    return ResourceTextConfig.CanIdConf_IdMaskCheck;
                }
            }
            return null;
        }

        public string DataKeyStartBitCheck(uint val)
        {
            // Start bits 1 to 64 pass; 0 or 65 fail.
            if(val <= 0 || val > 64)
            {
                return ResourceTextConfig.CanIdConf_DataKeyStartBitCheck_OutOfRange;
            }
            return null;
        }

        public string DataKeyBitLenCheck(uint val)
        {
            // Lengths 0 to 32 pass; since the value is unsigned, only the upper bound can fail.
            if (val < 0 || val > 32)
            {
                return ResourceTextConfig.CanIdConf_DataKeyBitLenCheck_Length;
            }
            return null;
        }

        public string DataKeyValueCheck(uint val)
        {
            // Every uint lies between 0 and uint.MaxValue, so this returns null for any input.
            if (val < 0 || val > uint.MaxValue)
            {
                return ResourceTextConfig.CanIdConf_DataKeyValueCheck_OutOfRange;
            }
            return null;
        }

        public void DataKeySetDefault()
        {
            // Only the bit length is reset; the start bit and value keep what they held.
            dataKeyBitLen = 0;
        }

        public void SetDefVals()
        {
            // Setting the type through its setter first cuts mask and ID to 29 bits. The calls
            // after it then store 0x1FFFFFFF for both and turn the mask flag off.
            this.idType = CANidType.OFF_TYPE;
            this.IdValSetDefault();
            this.IdMaskSetDefault();
            this.DataKeySetDefault();
        }

        /// <summary>
        /// Checks ID, mask and data key in turn, resets each failing part and returns the messages,
        /// or an empty list when nothing failed. A bad mask is reported only when it was in use,
        /// and a bad data key only for composite types, though both are reset either way. Under a
        /// standard type an ID of 0 becomes 0x7FF with one message.
        /// </summary>
        public List<string> CheckValuesAndFix()
        {
            List<string> outMesagges = new List<string>();
            if (IdValCheck(_idVal) != null)
            {
                this.IdValSetDefault();
                outMesagges.Add(ResourceTextConfig.CanIdConf_CheckValuesAndFix_IdSetDefualt);
            }
            if (IdMaskCheck(_idMask) != null)
            {
                // Read before IdMaskSetDefault, which clears the flag.
                bool wasMaskNeeded = _isNeedIdMask;
                this.IdMaskSetDefault();
                if (wasMaskNeeded)
                {
                    outMesagges.Add(ResourceTextConfig.CanIdConf_CheckValuesAndFix_MaskSetDefualt);
                }
            }
            if (DataKeyStartBitCheck(dataKeyStartBit) != null || DataKeyBitLenCheck(dataKeyBitLen) != null || DataKeyValueCheck(dataKeyValue) != null)
            {
                this.DataKeySetDefault();
                if (_idType == CANidType.STANDART_COMPOSITE_ID_TYPE || _idType == CANidType.EXTENDED_COMPOSITE_ID_TYPE)
                {
                    outMesagges.Add(ResourceTextConfig.CanIdConf_CheckValuesAndFix_KeySetDefualt);
                }
            }
            return outMesagges;
        }

        public override string ToString()
        {
            if(idType == CANidType.OFF_TYPE)
            {
                return ResourceTextUI.CanIdConf_IdTypeOff;
            }
            // Writes type and ID in hex and adds the mask only when isNeedIdMask is set. For
            // composite types it adds the start bit and length in decimal and the key value in
            // hex. A standard ID 0x7E8 with no mask gives the type number followed by ",7E8".
            // These 2, 3, 5 and 6 field forms are the ones ParseString reads.
            return String.Format("{0},{1:X}", (uint)_idType, idVal) + (_isNeedIdMask ? String.Format(",{0:X}", idMask) : "") +
                    ((idType == CANidType.EXTENDED_COMPOSITE_ID_TYPE || idType == CANidType.STANDART_COMPOSITE_ID_TYPE) ? String.Format(",{0},{1},{2:X}", dataKeyStartBit, dataKeyBitLen, dataKeyValue) : "");
        }

        public string GetCmdString()
        {
            // The off type sends only its number. Any other type always sends all six fields,
            // including mask and data key even when they are not in use.
            if (idType == CANidType.OFF_TYPE)
            {
                return String.Format("{0}", (uint)_idType);
            }
            return String.Format("{0},{1:X}", (uint)_idType, idVal) + String.Format(",{0:X}", idMask) +
                    String.Format(",{0},{1},{2:X}", dataKeyStartBit, dataKeyBitLen, dataKeyValue);
        }

        /// <summary>
        /// Returns null on success or a message. Fields are written one by one, so when a check
        /// fails under isNeedCheckVals, the values read before it have already changed. Direct
        /// field writes skip the width cut and the data-key reset of the setters.
        /// </summary>
        public string ParseString(string str, bool isNeedCheckVals = false)
        {
            if (string.IsNullOrEmpty(str))
            {
                SetDefVals();
                return null;
            }
            // The off display text written by ToString reads back as the defaults.
            if (str.Contains(ResourceTextUI.CanIdConf_IdTypeOff))
            {
                SetDefVals();
                return null;
            }
            string[] parts = str.Split(',');
            uint tempVal;

            // With fewer than two fields neither type nor ID is read, so a single field that is
            // neither empty nor the off text changes nothing.
            if (parts.Length >= 2)
            {
                int typeVal;
                // A type that is not a number keeps the old type, and a number that CANidType does
                // not define stops parsing with a message. A valid type is stored directly,
                // without cutting the existing mask and ID.
                if (int.TryParse(parts[0], out typeVal))
                {
                    if (Enum.IsDefined(typeof(CANidType), typeVal))
                    {
                        _idType = (CANidType)typeVal;
                    }
                    else
                    {
                        return ResourceEnum.CanIdConf_ParseString_MessageUnvalidTypeId;
                    }
                }
                if (uint.TryParse(parts[1], NumberStyles.HexNumber, CultureInfo.InvariantCulture.NumberFormat, out tempVal))
                {
                    string mes = null;
                    if (isNeedCheckVals)
                    {
                        mes = IdValCheck(tempVal);
                    }
                    if (mes == null)
                    {
                        _idVal = tempVal;
                    }
                    else
                    {
                        return mes;
                    }
                }
            }
            // Two fields mean no mask and no data key: the mask flag setter puts the mask back to
            // full width, and the bit length becomes 0.
            if (parts.Length == 2)
            {
                IsIdMaskDefault();
                isNeedIdMask = false;

                DataKeySetDefault();
            }
            if (parts.Length == 3)
            {
                if (uint.TryParse(parts[2], NumberStyles.HexNumber, CultureInfo.InvariantCulture.NumberFormat, out tempVal))
                {
                    DataKeySetDefault();

                    string mes = null;
                    if (isNeedCheckVals)
                    {
                        mes = IdMaskCheck(tempVal);
                    }
                    if (mes == null)
                    {
                        _idMask = tempVal;
                    }
                    else
                    {
                        return mes;
                    }

                    // The mask flag follows the value: under a standard type "7F0" turns it on,
                    // while "7FF" leaves it off.
                    if (!IsIdMaskDefault())
                    {
                        isNeedIdMask = true;
                    }
                    else
                    {
                        isNeedIdMask = false;
                    }
                }
            }
            // Five fields are the composite form without a mask: start bit and length are decimal,
            // and the key value is hex.
            if (parts.Length == 5)
            {
                IdMaskSetDefault();

                if (uint.TryParse(parts[2], out tempVal))
                {
                    string mes = null;
                    if (isNeedCheckVals)
                    {
                        mes = DataKeyStartBitCheck(tempVal);
                    }
                    if (mes == null)
                    {
                        this.dataKeyStartBit = tempVal;
                    }
                    else
                    {
                        return mes;
                    }
                }
                if (uint.TryParse(parts[3], out tempVal))
                {
                    string mes = null;
                    if (isNeedCheckVals)
                    {
                        mes = DataKeyBitLenCheck(tempVal);
                    }
                    if (mes == null)
                    {
                        this.dataKeyBitLen = tempVal;
                    }
                    else
                    {
                        return mes;
                    }
                }
                if (uint.TryParse(parts[4], NumberStyles.HexNumber, CultureInfo.InvariantCulture.NumberFormat, out tempVal))
                {
                    string mes = null;
                    if (isNeedCheckVals)
                    {
                        mes = DataKeyValueCheck(tempVal);
                    }
                    if (mes == null)
                    {
                        this.dataKeyValue = tempVal;
                    }
                    else
                    {
                        return mes;
                    }
                }
            }
            if (parts.Length == 6)
            {
                // Six fields are the composite form with a mask; unlike the three-field case, this
                // mask is stored without IdMaskCheck.
                if (uint.TryParse(parts[2], NumberStyles.HexNumber, CultureInfo.InvariantCulture.NumberFormat, out tempVal))
                {
                    this._idMask = tempVal;
                    if (!IsIdMaskDefault())
                    {
                        isNeedIdMask = true;
                    }
                    else
                    {
                        isNeedIdMask = false;
                    }
                }
                if (uint.TryParse(parts[3], out tempVal))
                {
                    string mes = null;
                    if (isNeedCheckVals)
                    {
                        mes = DataKeyStartBitCheck(tempVal);
                    }
                    if (mes == null)
                    {
                        this.dataKeyStartBit = tempVal;
                    }
                    else
                    {
                        return mes;
                    }
                }
                if (uint.TryParse(parts[4], out tempVal))
                {
                    string mes = null;
                    if (isNeedCheckVals)
                    {
                        mes = DataKeyBitLenCheck(tempVal);
                    }
                    if (mes == null)
                    {
                        this.dataKeyBitLen = tempVal;
                    }
                    else
                    {
                        return mes;
                    }
                }
                if (uint.TryParse(parts[5], NumberStyles.HexNumber, CultureInfo.InvariantCulture.NumberFormat, out tempVal))
                {
                    string mes = null;
                    if (isNeedCheckVals)
                    {
                        mes = DataKeyValueCheck(tempVal);
                    }
                    if (mes == null)
                    {
                        this.dataKeyValue = tempVal;
                    }
                    else
                    {
                        return mes;
                    }
                }
            }
            // With 4 fields or more than 6, only type and ID are applied.
            return null;
        }

        /// <summary>
        /// Cuts a mask to the width of the current type; an undefined type value gives 0.
        /// </summary>
        private uint CutIdMask(uint mask)
        {
            uint res = 0;
            switch (this._idType)
            {
                case CANidType.OFF_TYPE:
                    {
                        res = mask & 0x1FFFFFFFu;
                        break;
                    }
                case CANidType.EXTENDED_ID_TYPE:
                    {
                        res = mask & 0x1FFFFFFFu;
                        break;
                    }
                case CANidType.EXTENDED_COMPOSITE_ID_TYPE:
                    {
                        res = mask & 0x1FFFFFFFu;
                        break;
                    }
                case CANidType.STANDART_ID_TYPE:
                    {
                        res = mask & 0x7FFu;
                        break;
                    }
                case CANidType.STANDART_COMPOSITE_ID_TYPE:
                    {
                        res = mask & 0x7FFu;
                        break;
                    }
                default:
                    break;
            }
            return res;
        }


    }

}
