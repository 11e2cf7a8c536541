/*
 * Models CAN parameter rows for an AGST device: each row pairs a CAN identifier filter (idConf), a
 * bit-field decoder (parcerConf), a bus mask and a numeric parameter id. Rows are exchanged with
 * the device as command strings: the send action builds the outgoing text and the parcer action
 * splits a reply back into the same fields. SetJ1939Conf fills a row from a built-in table of
 * presets keyed by paramId, and CheckJ1939Conf reports whether an id is one those presets name.
 * AgstCanLongParamsConf keeps a bindable list of rows and can load a fixed preset into one or
 * reset rows to defaults, with a change notification per row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using GSMConf.Domain;
using GSMConf.Domain.Command;
using GSMConf.Domain.Configs;
using GSMConf.Domain.Configs.Enums;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging;

namespace GSMConf.Configs.AGST
{
  /// <summary>
  /// One CAN level parameter row. Both the string properties and the command handlers read and
  /// write the same idConf and parcerConf objects, so a reply parsed by GetCanLevelParam shows up
  /// at once in idKeyString and canParamString.
  /// </summary>
  public class AgstCanLevelParam : CustomConfClass, ICanParams
  {
    public string nmb { get; set; }
    /// <summary>
    /// Created with the row, so the parsers and string properties below can call into it without a
    /// null check.
    /// </summary>
    public CanIdConf idConf { get; set; } = new CanIdConf();
    public CanLevelParcerConf parcerConf { get; set; } = new CanLevelParcerConf();

    public int paramId { get; set; }
    public string lastValue { get; set; }
    public bool isValid { get; set; }
    /// <summary>
    /// Backing store for canBusMask; writes go through the property setter so the clamp there
    /// applies.
    /// </summary>
    private int _canBusMask;

    /// <summary>
    /// The setter replaces any value above 3 with 1, so a parsed 4 or 0xA is stored as 1; 0 to 3
    /// and negative values are kept as given. DefaultValue(1) is attribute metadata only and does
    /// not set the field.
    /// </summary>
    [DefaultValue(1)]
    public int canBusMask
    {
      get => _canBusMask;
      set => _canBusMask = value > 3 ? 1 : value;
    }

    /// <summary>
    /// Chooses a bus mask when the caller passes 0: with two or more buses it returns 3, otherwise
    /// 1; any non-zero canBus is returned unchanged.
    /// </summary>
    public static int CheckCanMask(int canBus, int? countBus)
    {
      // Traces: (0, 2) gives 3, (0, 1) gives 1, (0, null) gives 1 because a lifted comparison with
      // null is false, and (2, anything) gives 2.
      return canBus == 0 ? countBus >= 2 ? 3 : 1 : canBus;
    }

    /// <summary>
    /// Text view of the identifier filter: reading formats idConf, writing parses the text back
    /// into the same idConf instance.
    /// </summary>
    public string idKeyString
    {
      get => idConf.ToString();
      set => idConf.ParseString(value, false);
    }

    /// <summary>
    /// Text view of the decoder settings, in the same format that GetCanLevelParam appends to the
    /// outgoing command.
    /// </summary>
    public string canParamString
    {
      get => parcerConf.ToString();
      set => parcerConf.ParseString(value);
    }

    /// <summary>
    /// Status handler: the send action produces no command text (null), and the parcer action
    /// stores the decoded reply value and its validity flag.
    /// </summary>
    [CommandId("CANLEVELCONTROL<id>", StatusCmd = true)]
    [DefaultValue("")]
    public string CanLevelControl(int confModuleVer, CommandReplyEntry reply = null,
      CommandWorkActions action = CommandWorkActions.none, bool isStatusCmd = false)
    {
      switch (action)
      {
        case CommandWorkActions.send:
          return null;
        case CommandWorkActions.parcer:
        {
          if (reply != null)
          {
            // A property cannot be passed by ref in C#, so lastValue goes through a local and is
            // written back after ParseControlReply has updated it.
            var tmp = lastValue;
            isValid = AgstBaseConfig.ParseControlReply(reply.reply, ref tmp);
            lastValue = tmp;
          }
          else
            throw new ArgumentOutOfRangeException();

          break;
        }
        default:
        {
          // Any action other than send or parcer throws, as does parcer with no reply.
          throw new ArgumentOutOfRangeException();
        }
      }

      return null;
    }

    /// <summary>
    /// Sends or reads a full row configuration. Send returns the command text; parcer fills idConf,
    /// canBusMask, paramId and parcerConf from the reply and returns null.
    /// </summary>
    [CommandId("CANLEVELPARAM<id>")]
    [DefaultValue("")]
    public string GetCanLevelParam(int confModuleVer, CommandReplyEntry reply = null,
      CommandWorkActions action = CommandWorkActions.none, bool isStatusCmd = false)
    {
      switch (action)
      {
        case CommandWorkActions.send:
        {
          // Layout: the literal <id> placeholder, then the id fields, the mask in hex, the decimal
          // paramId and the decoder text, ending in a semicolon. With canBusMask 3 and paramId 12
          // the middle reads ",3,12," before the decoder fields.
          return "CANLEVELPARAM<id>=" + idConf.GetCmdString() + ","
                 + string.Format("{0:X},", canBusMask)
                 + string.Format("{0},", paramId)
                 + string.Format("{0};", parcerConf);
        }
        case CommandWorkActions.parcer:
        {
          if (reply != null)
          {
            // The field count shows how many leading fields belong to the identifier. Every
            // accepted layout is id fields + mask + paramId + five decoder fields: 6+1+1+5 = 13,
            // 1+1+1+5 = 8, 3+1+1+5 = 10.
            var parr = reply.reply.Split(',');
            // poz is the index of the mask field. For any count other than 13, 8 or 10 it stays 1
            // and idConf is not reparsed; a reply with fewer than seven fields makes the indexing
            // below throw IndexOutOfRangeException.
            var poz = 1;
            // Thirteen fields: the first six are joined back with commas into the identifier text,
            // and the mask sits at index 6.
            if (parr.Length == 13)
            {
              poz = 6;
              idConf.ParseString(parr[0] + "," + parr[1] + "," + parr[2] + "," + parr[3] + "," + parr[4] + "," +
                                 parr[5], false);
            }

            // Eight fields: the identifier is one field and the mask is at index 1.
            if (parr.Length == 8)
            {
              poz = 1;
              idConf.ParseString(parr[0], false);
            }

            // Ten fields: the identifier spans three fields and the mask is at index 3.
            if (parr.Length == 10)
            {
              poz = 3;
              idConf.ParseString(parr[0] + "," + parr[1] + "," + parr[2], false);
            }

            // The mask is read as hex and passed through the clamping setter, so "3" stores 3
            // while "A" parses to 10 and is stored as 1. If parsing fails, the previous mask is
            // kept.
            if (int.TryParse(parr[poz], System.Globalization.NumberStyles.HexNumber,
                System.Globalization.CultureInfo.InvariantCulture.NumberFormat, out var tmpMask))
              canBusMask = tmpMask;
            // paramId is read as a decimal number and only taken if LevelParamID defines that
            // value; otherwise the old id stays.
            if (int.TryParse(parr[poz + 1], out var tmpByte)
                && Enum.IsDefined(typeof(LevelParamID), tmpByte))
              paramId = tmpByte;
            // The last five fields are rejoined with commas for the decoder. In a 13-field reply
            // these are indices 8 to 12, the final five.
            parcerConf.ParseString(parr[poz + 2] + "," + parr[poz + 3] + "," + parr[poz + 4] + "," + parr[poz + 5] +
                                   "," + parr[poz + 6]);
          }
          else
            throw new ArgumentOutOfRangeException();

          break;
        }
        default:
        {
          throw new ArgumentOutOfRangeException();
        }
      }

      return null;
    }

    /// <summary>
    /// Overwrites parcerConf and idConf with the preset for the current paramId and sets the bus
    /// mask. An id that LevelParamID does not define skips the switch, and the method still returns
    /// true with nothing changed. False comes only from a defined id that has no case and lies
    /// outside the kickdown11 to kickdown105 range.
    /// </summary>
    internal bool SetJ1939Conf(int canMask)
    {
      if (Enum.IsDefined(typeof(LevelParamID), paramId))
        switch ((LevelParamID) paramId)
        {
          // Every case sets the same fields in the same order: start bit, width in bits,
          // little-endian byte order, scale coefficient and shift, then an extended identifier
          // matched under a mask with no data key, and finally the bus mask.
          case LevelParamID.agst_param_tkmin:
            parcerConf.startBit = 9;
            parcerConf.bitNum = 8;
            parcerConf.isBigEndian = false;
            parcerConf.coefficient = 0.4f;
            parcerConf.shift = 0;

            // With mask 0xFFFF00 only bits 8 to 23 of the incoming identifier are compared with
            // _idVal, so frames that differ only in the low byte all match this entry.
            idConf._isNeedIdMask = true;
            idConf._idMask = 0xFFFF00;
            idConf._idVal = 0x00F00300;
            idConf._idType = CANidType.EXTENDED_ID_TYPE;
            idConf.dataKeyStartBit = 1u;
            idConf.dataKeyBitLen = 0u;
            idConf.dataKeyValue = 0u;

            // Assigned through the property, so a canMask above 3 is stored as 1.
            canBusMask = canMask;
            break;
          case LevelParamID.agst_param_fuel_temp:
            parcerConf.startBit = 17;
            parcerConf.bitNum = 8;
            parcerConf.isBigEndian = false;
            parcerConf.coefficient = 1f;
            parcerConf.shift = -125;

            idConf._isNeedIdMask = true;
            idConf._idMask = 0xFFFF00;
            idConf._idVal = 0x00F00400;
            idConf._idType = CANidType.EXTENDED_ID_TYPE;
            idConf.dataKeyStartBit = 1u;
            idConf.dataKeyBitLen = 0u;
            idConf.dataKeyValue = 0u;

            canBusMask = canMask;
            break;
          case LevelParamID.agst_param_eng_hours:
            parcerConf.startBit = 1;
            parcerConf.bitNum = 8;
            parcerConf.isBigEndian = false;
            parcerConf.coefficient = 0.4f;
            parcerConf.shift = 0;

            idConf._isNeedIdMask = true;
            idConf._idMask = 0xFFFF00;
            idConf._idVal = 0x00FE5600;
            idConf._idType = CANidType.EXTENDED_ID_TYPE;
            idConf.dataKeyStartBit = 1u;
            idConf.dataKeyBitLen = 0u;
            idConf.dataKeyValue = 0u;

            canBusMask = canMask;
            break;
          case LevelParamID.agst_param_eng_assistant:
            parcerConf.startBit = 25;
            parcerConf.bitNum = 16;
            parcerConf.isBigEndian = false;
            parcerConf.coefficient = 0.03125f;
            parcerConf.shift = -273;

            idConf._isNeedIdMask = true;
            idConf._idMask = 0xFFFF00;
            idConf._idVal = 0x00FEF500;
            idConf._idType = CANidType.EXTENDED_ID_TYPE;
            idConf.dataKeyStartBit = 1u;
            idConf.dataKeyBitLen = 0u;
            idConf.dataKeyValue = 0u;

            canBusMask = canMask;
            break;
          case LevelParamID.agst_param_eng_assistant3:
            parcerConf.startBit = 1;
            parcerConf.bitNum = 8;
            parcerConf.isBigEndian = false;
            parcerConf.coefficient = 1f;
            parcerConf.shift = -125;

            idConf._isNeedIdMask = true;
            idConf._idMask = 0xFFFF00;
            idConf._idVal = 0x00FEF700;
            idConf._idType = CANidType.EXTENDED_ID_TYPE;
            idConf.dataKeyStartBit = 1u;
            idConf.dataKeyBitLen = 0u;
            idConf.dataKeyValue = 0u;

            canBusMask = canMask;
            break;
          case LevelParamID.agst_param_eng_assistant2:
            parcerConf.startBit = 49;
            parcerConf.bitNum = 16;
            parcerConf.isBigEndian = false;
            parcerConf.coefficient = 0.05f;
            parcerConf.shift = 0;
            idConf._isNeedIdMask = true;
            idConf._idMask = 0xFFFF00;
            idConf._idVal = 0x00FEF700;
            idConf._idType = CANidType.EXTENDED_ID_TYPE;
            idConf.dataKeyStartBit = 1u;
            idConf.dataKeyBitLen = 0u;
            idConf.dataKeyValue = 0u;

            canBusMask = canMask;
            break;
          case LevelParamID.agst_param_tco_oil:
            parcerConf.startBit = 17;
            parcerConf.bitNum = 8;
            parcerConf.isBigEndian = false;
            parcerConf.coefficient = 1;
            parcerConf.shift = -40;

            idConf._isNeedIdMask = true;
            idConf._idMask = 0xFFFF00;
            idConf._idVal = 0x00FEF600;
            idConf._idType = CANidType.EXTENDED_ID_TYPE;
            idConf.dataKeyStartBit = 1u;
            idConf.dataKeyBitLen = 0u;
            idConf.dataKeyValue = 0u;

            canBusMask = canMask;
            break;
          case LevelParamID.agst_param_tco_voltage:
            parcerConf.startBit = 1;
            parcerConf.bitNum = 8;
            parcerConf.isBigEndian = false;
            parcerConf.coefficient = 1;
            parcerConf.shift = -40;

            idConf._isNeedIdMask = true;
            idConf._idMask = 0xFFFF00;
            idConf._idVal = 0x00FEEE00;
            idConf._idType = CANidType.EXTENDED_ID_TYPE;
            idConf.dataKeyStartBit = 1u;
            idConf.dataKeyBitLen = 0u;
            idConf.dataKeyValue = 0u;

            canBusMask = canMask;
            break;
          case LevelParamID.agst_param_tco_exch:
            parcerConf.startBit = 41;
            parcerConf.bitNum = 8;
            parcerConf.isBigEndian = false;
            parcerConf.coefficient = 1;
            parcerConf.shift = 0;

            idConf._isNeedIdMask = true;
            idConf._idMask = 0xFFFF00;
            idConf._idVal = 0x00FEF100;
            idConf._idType = CANidType.EXTENDED_ID_TYPE;
            idConf.dataKeyStartBit = 1u;
            idConf.dataKeyBitLen = 0u;
            idConf.dataKeyValue = 0u;

            canBusMask = canMask;
            break;
          case LevelParamID.agst_param_rpm:
            parcerConf.startBit = 25;
            parcerConf.bitNum = 8;
            parcerConf.isBigEndian = false;
            parcerConf.coefficient = 2;
            parcerConf.shift = 0;

            idConf._isNeedIdMask = true;
            idConf._idMask = 0xFFFF00;
            idConf._idVal = 0x00FEF600;
            idConf._idType = CANidType.EXTENDED_ID_TYPE;
            idConf.dataKeyStartBit = 1u;
            idConf.dataKeyBitLen = 0u;
            idConf.dataKeyValue = 0u;

            canBusMask = canMask;
            break;
          case LevelParamID.agst_param_rpm2:
            parcerConf.startBit = 9;
            parcerConf.bitNum = 8;
            parcerConf.isBigEndian = false;
            parcerConf.coefficient = 2;
            parcerConf.shift = 0;

            idConf._isNeedIdMask = true;
            idConf._idMask = 0xFFFF00;
            idConf._idVal = 0x00FEF600;
            idConf._idType = CANidType.EXTENDED_ID_TYPE;
            idConf.dataKeyStartBit = 1u;
            idConf.dataKeyBitLen = 0u;
            idConf.dataKeyValue = 0u;

            canBusMask = canMask;
            break;
          case LevelParamID.agst_param_speed:
            parcerConf.startBit = 1;
            parcerConf.bitNum = 16;
            parcerConf.isBigEndian = false;
            parcerConf.coefficient = 0.05f;
            parcerConf.shift = 0;

            idConf._isNeedIdMask = true;
            idConf._idMask = 0xFFFF00;
            idConf._idVal = 0x00FEF200;
            idConf._idType = CANidType.EXTENDED_ID_TYPE;
            idConf.dataKeyStartBit = 1u;
            idConf.dataKeyBitLen = 0u;
            idConf.dataKeyValue = 0u;

            canBusMask = canMask;
            break;
          case LevelParamID.agst_param_cruise:
            parcerConf.startBit = 1;
            parcerConf.bitNum = 8;
            parcerConf.isBigEndian = false;
            parcerConf.coefficient = 0.5f;
            parcerConf.shift = 0;

            idConf._isNeedIdMask = true;
            idConf._idMask = 0xFFFF00;
            idConf._idVal = 0x00FEF500;
            idConf._idType = CANidType.EXTENDED_ID_TYPE;
            idConf.dataKeyStartBit = 1u;
            idConf.dataKeyBitLen = 0u;
            idConf.dataKeyValue = 0u;

            canBusMask = canMask;
            break;
          case LevelParamID.agst_param_hydroSpeed:
            parcerConf.startBit = 17;
            parcerConf.bitNum = 8;
            parcerConf.isBigEndian = false;
            parcerConf.coefficient = 1;
            parcerConf.shift = 0;

            idConf._isNeedIdMask = true;
            idConf._idMask = 0xFFFF00;
            idConf._idVal = 0x00F00300;
            idConf._idType = CANidType.EXTENDED_ID_TYPE;
            idConf.dataKeyStartBit = 1u;
            idConf.dataKeyBitLen = 0u;
            idConf.dataKeyValue = 0u;

            canBusMask = canMask;
            break;
          case LevelParamID.agst_param_reductorOil:
            parcerConf.startBit = 49;
            parcerConf.bitNum = 8;
            parcerConf.isBigEndian = false;
            parcerConf.coefficient = 0.4f;
            parcerConf.shift = 0;

            idConf._isNeedIdMask = true;
            idConf._idMask = 0xFFFF00;
            idConf._idVal = 0x00FEF200;
            idConf._idType = CANidType.EXTENDED_ID_TYPE;
            idConf.dataKeyStartBit = 1u;
            idConf.dataKeyBitLen = 0u;
            idConf.dataKeyValue = 0u;

            canBusMask = canMask;
            break;
          case LevelParamID.agst_param_kickdown4:
            parcerConf.startBit = 9;
            parcerConf.bitNum = 8;
            parcerConf.isBigEndian = false;
            parcerConf.coefficient = 0.4f;
            parcerConf.shift = 0;

            idConf._isNeedIdMask = true;
            idConf._idMask = 0xFFFF00;
            idConf._idVal = 0x00FEFC00;
            idConf._idType = CANidType.EXTENDED_ID_TYPE;
            idConf.dataKeyStartBit = 1u;
            idConf.dataKeyBitLen = 0u;
            idConf.dataKeyValue = 0u;

            canBusMask = canMask;
            break;
          case LevelParamID.agst_param_kickdown5:
            parcerConf.startBit = 9;
            parcerConf.bitNum = 8;
            parcerConf.isBigEndian = false;
            parcerConf.coefficient = 0.4f;
            parcerConf.shift = 0;

            idConf._isNeedIdMask = true;
            // Mask 0xFFFF07 also compares the low three bits. Here a low byte whose bits 0 to 2
            // are 001 matches, which lets kickdown5 to kickdown9 share one middle value and differ
            // only by 01 to 05.
            idConf._idMask = 0xFFFF07;
            idConf._idVal = 0x00FEFC01;
            idConf._idType = CANidType.EXTENDED_ID_TYPE;
            idConf.dataKeyStartBit = 1u;
            idConf.dataKeyBitLen = 0u;
            idConf.dataKeyValue = 0u;

            canBusMask = canMask;
            break;
          case LevelParamID.agst_param_kickdown6:
            parcerConf.startBit = 9;
            parcerConf.bitNum = 8;
            parcerConf.isBigEndian = false;
            parcerConf.coefficient = 0.4f;
            parcerConf.shift = 0;

            idConf._isNeedIdMask = true;
            idConf._idMask = 0xFFFF07;
            idConf._idVal = 0x00FEFC02;
            idConf._idType = CANidType.EXTENDED_ID_TYPE;
            idConf.dataKeyStartBit = 1u;
            idConf.dataKeyBitLen = 0u;
            idConf.dataKeyValue = 0u;

            canBusMask = canMask;
            break;
          case LevelParamID.agst_param_kickdown7:
            parcerConf.startBit = 9;
            parcerConf.bitNum = 8;
            parcerConf.isBigEndian = false;
            parcerConf.coefficient = 0.4f;
            parcerConf.shift = 0;

            idConf._isNeedIdMask = true;
            idConf._idMask = 0xFFFF07;
            idConf._idVal = 0x00FEFC03;
            idConf._idType = CANidType.EXTENDED_ID_TYPE;
            idConf.dataKeyStartBit = 1u;
            idConf.dataKeyBitLen = 0u;
            idConf.dataKeyValue = 0u;

            canBusMask = canMask;
            break;
          case LevelParamID.agst_param_kickdown8:
            parcerConf.startBit = 9;
            parcerConf.bitNum = 8;
            parcerConf.isBigEndian = false;
            parcerConf.coefficient = 0.4f;
            parcerConf.shift = 0;

            idConf._isNeedIdMask = true;
            idConf._idMask = 0xFFFF07;
            idConf._idVal = 0x00FEFC04;
            idConf._idType = CANidType.EXTENDED_ID_TYPE;
            idConf.dataKeyStartBit = 1u;
            idConf.dataKeyBitLen = 0u;
            idConf.dataKeyValue = 0u;

            canBusMask = canMask;
            break;
          case LevelParamID.agst_param_kickdown9:
            parcerConf.startBit = 9;
            parcerConf.bitNum = 8;
            parcerConf.isBigEndian = false;
            parcerConf.coefficient = 0.4f;
            parcerConf.shift = 0;

            idConf._isNeedIdMask = true;
            idConf._idMask = 0xFFFF07;
            idConf._idVal = 0x00FEFC05;
            idConf._idType = CANidType.EXTENDED_ID_TYPE;
            idConf.dataKeyStartBit = 1u;
            idConf.dataKeyBitLen = 0u;
            idConf.dataKeyValue = 0u;

            canBusMask = canMask;
            break;
          case LevelParamID.agst_param_workMode:
            parcerConf.startBit = 9;
            parcerConf.bitNum = 8;
            parcerConf.isBigEndian = false;
            parcerConf.coefficient = 1;
            parcerConf.shift = -40;

            idConf._isNeedIdMask = true;
            idConf._idMask = 0xFFFF00;
            idConf._idVal = 0x00FEEE00;
            idConf._idType = CANidType.EXTENDED_ID_TYPE;
            idConf.dataKeyStartBit = 1u;
            idConf.dataKeyBitLen = 0u;
            idConf.dataKeyValue = 0u;

            canBusMask = canMask;
            break;
          case LevelParamID.agst_param_cruiseOn:
            parcerConf.startBit = 1;
            parcerConf.bitNum = 8;
            parcerConf.isBigEndian = false;
            parcerConf.coefficient = 1;
            parcerConf.shift = -125;

            idConf._isNeedIdMask = true;
            idConf._idMask = 0xFFFF00;
            idConf._idVal = 0x00FEDF00;
            idConf._idType = CANidType.EXTENDED_ID_TYPE;
            idConf.dataKeyStartBit = 1u;
            idConf.dataKeyBitLen = 0u;
            idConf.dataKeyValue = 0u;

            canBusMask = canMask;
            break;
          case LevelParamID.agst_param_engDispLevel:
            parcerConf.startBit = 25;
            parcerConf.bitNum = 8;
            parcerConf.isBigEndian = false;
            parcerConf.coefficient = 4;
            parcerConf.shift = 0;

            idConf._isNeedIdMask = true;
            idConf._idMask = 0xFFFF00;
            idConf._idVal = 0x00FEEF00;
            idConf._idType = CANidType.EXTENDED_ID_TYPE;
            idConf.dataKeyStartBit = 1u;
            idConf.dataKeyBitLen = 0u;
            idConf.dataKeyValue = 0u;

            canBusMask = canMask;
            break;
          case LevelParamID.agst_param_engInclination:
            parcerConf.startBit = 17;
            parcerConf.bitNum = 16;
            parcerConf.isBigEndian = false;
            parcerConf.coefficient = 0.03125f;
            parcerConf.shift = -273;

            idConf._isNeedIdMask = true;
            idConf._idMask = 0xFFFF00;
            idConf._idVal = 0x00FEEE00;
            idConf._idType = CANidType.EXTENDED_ID_TYPE;
            idConf.dataKeyStartBit = 1u;
            idConf.dataKeyBitLen = 0u;
            idConf.dataKeyValue = 0u;

            canBusMask = canMask;
            break;
          case LevelParamID.agst_param_transEngTemp:
            parcerConf.startBit = 25;
            parcerConf.bitNum = 16;
            parcerConf.isBigEndian = false;
            parcerConf.coefficient = 0.125f;
            parcerConf.shift = 0;


            idConf._isNeedIdMask = true;
            idConf._idMask = 0xFFFF00;
            idConf._idVal = 0x00F00400;
            idConf._idType = CANidType.EXTENDED_ID_TYPE;
            idConf.dataKeyStartBit = 1u;
            idConf.dataKeyBitLen = 0u;
            idConf.dataKeyValue = 0u;

            canBusMask = canMask;
            break;
          case LevelParamID.agst_param_Ampermeter:
            parcerConf.startBit = 9;
            parcerConf.bitNum = 16;
            parcerConf.isBigEndian = false;
            parcerConf.coefficient = 0.00390625f;
            parcerConf.shift = 0;

            idConf._isNeedIdMask = true;
            idConf._idMask = 0xFFFF00;
            idConf._idVal = 0x00FEF100;
            idConf._idType = CANidType.EXTENDED_ID_TYPE;
            idConf.dataKeyStartBit = 1u;
            idConf.dataKeyBitLen = 0u;
            idConf.dataKeyValue = 0u;

            canBusMask = canMask;
            break;
          case LevelParamID.agst_param_nutral:
            parcerConf.startBit = 9;
            parcerConf.bitNum = 16;
            parcerConf.isBigEndian = false;
            parcerConf.coefficient = 0.5f;
            parcerConf.shift = 0;

            idConf._isNeedIdMask = true;
            idConf._idMask = 0xFFFF00;
            idConf._idVal = 0x00FEEA00;
            // The composite type together with a non-zero data key length (8 bits from bit 1)
            // makes the match also depend on a key value carried in the frame data, set here to
            // 0x1F.
            idConf._idType = CANidType.EXTENDED_COMPOSITE_ID_TYPE;
            idConf.dataKeyStartBit = 1u;
            idConf.dataKeyBitLen = 8u;
            idConf.dataKeyValue = 0x1Fu;

            canBusMask = canMask;
            break;
          case LevelParamID.agst_param_park_brake:
            parcerConf.startBit = 41;
            parcerConf.bitNum = 16;
            parcerConf.isBigEndian = false;
            parcerConf.coefficient = 2f;
            parcerConf.shift = 0;

            idConf._isNeedIdMask = true;
            idConf._idMask = 0xFFFF00;
            idConf._idVal = 0x00FEEA00;
            idConf._idType = CANidType.EXTENDED_ID_TYPE;
            idConf.dataKeyStartBit = 1u;
            idConf.dataKeyBitLen = 0u;
            idConf.dataKeyValue = 0u;

            canBusMask = canMask;
            break;
          case LevelParamID.agst_param_park_brake2:
            parcerConf.startBit = 25;
            parcerConf.bitNum = 16;
            parcerConf.isBigEndian = false;
            parcerConf.coefficient = 2f;
            parcerConf.shift = 0;

            idConf._isNeedIdMask = true;
            idConf._idMask = 0xFFFF00;
            idConf._idVal = 0x00FEEA00;
            idConf._idType = CANidType.EXTENDED_ID_TYPE;
            idConf.dataKeyStartBit = 1u;
            idConf.dataKeyBitLen = 0u;
            idConf.dataKeyValue = 0u;

            canBusMask = canMask;
            break;
          case LevelParamID.agst_param_aceleratorPedal:
            parcerConf.startBit = 17;
            parcerConf.bitNum = 8;
            parcerConf.isBigEndian = false;
            parcerConf.coefficient = 8f;
            parcerConf.shift = 0;

            idConf._isNeedIdMask = true;
            idConf._idMask = 0xFFFF00;
            idConf._idVal = 0x00FEAE00;
            idConf._idType = CANidType.EXTENDED_ID_TYPE;
            idConf.dataKeyStartBit = 1u;
            idConf.dataKeyBitLen = 0u;
            idConf.dataKeyValue = 0u;

            canBusMask = canMask;
            break;
          case LevelParamID.agst_param_acceleratorPedalPos:
            parcerConf.startBit = 25;
            parcerConf.bitNum = 8;
            parcerConf.isBigEndian = false;
            parcerConf.coefficient = 8f;
            parcerConf.shift = 0;

            idConf._isNeedIdMask = true;
            idConf._idMask = 0xFFFF00;
            idConf._idVal = 0x00FEAE00;
            idConf._idType = CANidType.EXTENDED_ID_TYPE;
            idConf.dataKeyStartBit = 1u;
            idConf.dataKeyBitLen = 0u;
            idConf.dataKeyValue = 0u;

            canBusMask = canMask;
            break;
          case LevelParamID.agst_param_enginePowerPercent:
            parcerConf.startBit = 17;
            parcerConf.bitNum = 16;
            parcerConf.isBigEndian = false;
            parcerConf.coefficient = 10f;
            parcerConf.shift = 0;

            idConf._isNeedIdMask = true;
            idConf._idMask = 0xFFFF00;
            idConf._idVal = 0x00FE7000;
            idConf._idType = CANidType.EXTENDED_ID_TYPE;
            idConf.dataKeyStartBit = 1u;
            idConf.dataKeyBitLen = 0u;
            idConf.dataKeyValue = 0u;

            canBusMask = canMask;
            break;
          // Ids with no case of their own are handled only if they fall within the kickdown11 to
          // kickdown105 range, which all share one template and differ only in the data key.
          default:
            if (paramId >= (int) LevelParamID.agst_param_kickdown11 &&
                paramId <= (int) LevelParamID.agst_param_kickdown105)
            {
              parcerConf.startBit = 9;
              parcerConf.bitNum = 16;
              parcerConf.isBigEndian = false;
              parcerConf.coefficient = 0.5f;
              parcerConf.shift = 0;

              idConf._isNeedIdMask = true;
              idConf._idMask = 0xFFFF00;
              idConf._idVal = 0x00FEEA00;
              idConf._idType = CANidType.EXTENDED_COMPOSITE_ID_TYPE;
              idConf.dataKeyStartBit = 1u;
              idConf.dataKeyBitLen = 8u;
              idConf.dataKeyValue = 0xFFu;

              canBusMask = canMask;

              // The offset from kickdown11 is split into pages of six rows. Offset 13 gives row 13
              // % 6 = 1 and page 13 / 6 = 2, so the key becomes (2 << 4) | 1 = 0x21.
              var dataKeyRow = paramId - (int) LevelParamID.agst_param_kickdown11;
              var rowNum = (uint) (dataKeyRow % 6);
              var pageNum = (uint) (dataKeyRow / 6);
              // The page must fit in the high nibble. Offset 96 and above would give page 16 or
              // more; in that case the method leaves the loop with the 0xFF key set above and
              // still returns true.
              if (pageNum >= 0x10)
                break;
              idConf.dataKeyValue = ((pageNum & 0xF) << 4) | (rowNum & 0xF);
            }
            else
            {
              // A defined id outside the range has no preset, so the row is left untouched and the
              // caller gets false.
              return false;
            }

            break;
        }

      return true;
    }

      /// <summary>
      /// Despite its parameter name, this takes a parameter id. It returns true for the ids that
      /// have cases in SetJ1939Conf and for the kickdown11 to kickdown105 range.
      /// </summary>
      internal static bool CheckJ1939Conf(LevelParamID canMask)
      {
          // The ids are split into two groups at the value 147: the first list is checked only
          // when the value is 147 or less, and the second only when it is above 147.
          if ((int)canMask <= 147)
          {
              if (canMask == LevelParamID.agst_param_rpm || canMask == LevelParamID.agst_param_rpm2 || canMask == LevelParamID.agst_param_speed 
                  || canMask == LevelParamID.agst_param_tkmin
                  || canMask == LevelParamID.agst_param_fuel_temp || canMask == LevelParamID.agst_param_eng_hours 
                  || canMask == LevelParamID.agst_param_eng_assistant || canMask == LevelParamID.agst_param_eng_assistant2 
                  || canMask == LevelParamID.agst_param_eng_assistant3
                  || canMask == LevelParamID.agst_param_cruise || canMask == LevelParamID.agst_param_hydroSpeed
                  || canMask == LevelParamID.agst_param_tco_oil || canMask == LevelParamID.agst_param_tco_voltage || canMask == LevelParamID.agst_param_kickdown4 
                  || canMask == LevelParamID.agst_param_workMode || canMask == LevelParamID.agst_param_reductorOil
                  || canMask == LevelParamID.agst_param_kickdown5 || canMask == LevelParamID.agst_param_kickdown6 
                  || canMask == LevelParamID.agst_param_kickdown7 || canMask == LevelParamID.agst_param_kickdown8 
                  || canMask == LevelParamID.agst_param_kickdown9 
                  || canMask == LevelParamID.agst_param_cruiseOn || canMask == LevelParamID.agst_param_tco_exch 
                  || canMask == LevelParamID.agst_param_engDispLevel || canMask == LevelParamID.agst_param_engInclination 
                  || canMask == LevelParamID.agst_param_transEngTemp || canMask == LevelParamID.agst_param_Ampermeter)
              {
                  return true;
              }
          }
          else if (canMask == LevelParamID.agst_param_nutral || canMask == LevelParamID.agst_param_park_brake 
                  || canMask == LevelParamID.agst_param_park_brake2 || canMask == LevelParamID.agst_param_aceleratorPedal 
                  || canMask == LevelParamID.agst_param_acceleratorPedalPos || canMask == LevelParamID.agst_param_enginePowerPercent)
          {
              return true;
          }
          // Any id not matched above is accepted only when it lies within the inclusive kickdown
          // range that SetJ1939Conf fills from its template.
          if (canMask < LevelParamID.agst_param_kickdown11 || canMask > LevelParamID.agst_param_kickdown105)
              return false;

          return true;
      }
  }

  /// <summary>
  /// Holds the long-parameter rows of the configuration in a BindingList. The helper methods edit
  /// those rows in place and report changes through the base class.
  /// </summary>
  public class AgstCanLongParamsConf : AgstBaseConfig
  {
    /// <summary>
    /// The attribute marks this list as the set of CAN input rows; how it is used is decided by
    /// code that reads CommandList.
    /// </summary>
    [CommandList(HardModuleParamType.CAN_COM_in, HardModuleParamType.HideDefOut)]
    public BindingList<AgstCanLongParam> longParams { get; set; }

    public LueDataType<int>[] ListParam;
    public HashSet<LongParamID> supportedParams = new HashSet<LongParamID>();

    public AgstCanLongParamsConf(ILogger<AgstCanLongParamsConf> logger) : base(logger)
    {
    }

    /// <summary>
    /// Loads one fixed configuration into the row at index row, then sets that row's bus mask to
    /// the caller's value. An index outside the list throws from the BindingList indexer.
    /// </summary>
    internal void SetObd2Settings(int row, int CanMusk)
    {
      // Both strings have 13 comma-separated fields, so they go through the six-field identifier
      // layout: the identifier is "3,7E8,7FF,17,8,A6", the mask is 1, the paramId is 4 and the
      // five decoder fields follow. For a non-zero version, ":0:0" is added to the last decoder
      // field.
      var obd2Conf = ConfigModule.version == 0
        ? "3,7E8,7FF,17,8,A6,1,4,9,32,1,100,0"
        : "3,7E8,7FF,17,8,A6,1,4,9,32,1,100,0:0:0";
      // The preset is fed through the row's own parcer path as if the device had sent it, so the
      // fields are filled exactly as they would be from a reply.
      longParams[row].GetCanLevelParam(ConfigModule.version, new CommandReplyEntry { reply = obd2Conf },
        CommandWorkActions.parcer);
      // This runs after parsing so that the mask given by the caller replaces the 1 that came from
      // the preset string.
      longParams[row].canBusMask = CanMusk;
    }

    /// <summary>
    /// Resets every row in list order; each ClearRow call raises its own change notification, so n
    /// rows produce n notifications.
    /// </summary>
    internal void ClearAllRow(int canMask)
    {
      for (var i = 0; i < longParams.Count; i++) ClearRow(i, canMask);
    }

    /// <summary>
    /// Returns one row to defaults: identifier filter, decoder and the custom defaults are reset,
    /// the id becomes 0, and the bus mask takes canMask through the clamping setter, so 5 becomes
    /// 1.
    /// </summary>
    internal void ClearRow(int index, int canMask)
    {
      var row = this.longParams[index];
      row.idConf.SetDefVals();
      row.parcerConf.SetDefVals();
      // Applies the default values defined for the row's own properties; this runs after the two
      // sub-objects have been reset.
      row.CustomSetDefault();
      row.paramId = 0;
      row.canBusMask = canMask;
      // Raised after every field of the row has been reset, so listeners never see a row that is
      // only half cleared.
      NotifyConfigChanged();
    }
  }

  internal class AgstCanParcerConf
  {
  }
}
