/*
 * Holds one long CAN parameter: an identifier filter (idConf), a bit-field decoder (parcerConf), a
 * bus mask and a parameter id. CANLONGCONTROL replies update lastValue and isValid through
 * AgstBaseConfig.ParseControlReply. CANLONGPARAM replies are split on commas: the last seven
 * fields are the mask, the id and the five decoder fields, and everything before them is the
 * identifier filter. From module version 1 on, a ":flag:time" suffix is cut off first and then
 * re-appended to the decoder text, so parcerConf switches to its increasing-value form. SetCmd
 * writes the same layout back, and SetJ1939Conf fills preset filter and decoder values.
 */
using GSMConf.Domain;
using GSMConf.Domain.Command;
using GSMConf.Domain.Configs.Enums;
using GSMConf.Domain.Device;
using GSMConf.Domain.MyExtention;
using GSMConf.Domain.Utility;
using System;
using System.ComponentModel;

namespace GSMConf.Configs.AGST
{
	public class AgstCanLongParam : CustomConfClass
	{
		public string nmb { get; set; }

		public int paramId {
			get; set;
		}

		private int _cunBusMask;
		public string lastValue { get; set; }
		public bool isValid { get; set; }

		[DefaultValue(1)]
		public int canBusMask
		{
			get => _cunBusMask;
			// Any value above 3 becomes 1, so 5 is stored as 1 while 2 is kept; values of 3 or
			// below are stored unchanged.
			set => _cunBusMask = value > 3 ? 1 : value;
		}

		public CanLongParcerConf parcerConf { get; set; } = new CanLongParcerConf();


		public CanIdConf idConf { get; set; } = new CanIdConf();

		/// <summary>
		/// Both string properties convert to and from the nested objects, so reading or assigning
		/// them always reflects idConf and parcerConf.
		/// </summary>
		public string idKeyString { get => idConf.ToString(); set => idConf.ParseString(value, false); }
		public string canParamString { get => parcerConf.ToString(); set => parcerConf.ParseString(value); }




		[CommandId("CANLONGCONTROL<id>", StatusCmd = true)]
		[DefaultValue("")]
		public string CanLevelControl(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.ToPanel, bool isStatusCmd = false)
		{
			switch (action)
			{
				// A GetCmd with no reply, and any action other than GetCmd or SetCmd (including
				// the default ToPanel), reaches the default branch and throws
				// ArgumentOutOfRangeException.
				case CommandWorkActions.GetCmd when reply != null:
					// The value is copied to a local because a property cannot be passed by ref.
					var lVal = lastValue;
					isValid = AgstBaseConfig.ParseControlReply(reply.reply, ref lVal);
					lastValue = lVal;
					break;
				case CommandWorkActions.SetCmd:
					break;
				default:
					throw new ArgumentOutOfRangeException();
			}

			return null;
		}



		[CommandId("CANLONGPARAM<id>")]
		[DefaultValue("")]
		public string GetCanLevelParam(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.ToPanel, bool isStatusCmd = false)
		{
			switch (action)
			{
				case CommandWorkActions.GetCmd when reply != null:
					// Version 0 uses the plain layout and every version from 1 up uses the
					// suffix-aware parser; a negative version matches neither case and nothing is
					// parsed.
					switch (confModuleVer)
					{
						case 0:
							GetCanLevelParamParse(reply.reply, string.Empty);
							break;
						case >= 1:
							GetCanLevelParamParseIncreasing(reply.reply);
							break;
					}
					break;
				case CommandWorkActions.SetCmd:
					// The mask is written in hex and the decoder through
					// CanLongParcerConf.ToString, giving the same field order that
					// GetCanLevelParamParse reads.
					return "CANLONGPARAM<id>=" + idConf.GetCmdString() + "," + 
						$"{canBusMask:X}," +
					$"{paramId}," +
					$"{parcerConf};";
				default:
					throw new ArgumentOutOfRangeException();
			}

			return null;
		}

		private void GetCanLevelParamParse(string reply, string addToParse)
		{
			var str = reply.Split(',');
			// At least eight fields are needed: the seven trailing fields plus at least one
			// identifier field. With nine fields, len is 2, so fields 0 and 1 form the identifier,
			// field 2 is the mask, field 3 the id and fields 4 to 8 the decoder.
			if (str.Length > 7)
			{
				var len = str.Length - 7;
				var tempStr = str[0] ?? "";

				int i;
				int testInt;


				for (i = 1; i < len; i++)
					tempStr += "," + str[i];
				idConf.ParseString(tempStr, false);

				// The mask is read as hex and passes through the canBusMask setter; text that does
				// not parse leaves the previous mask in place.
				if (int.TryParse(str[len], System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture.NumberFormat, out testInt))
					canBusMask = testInt;

				// Only ids defined in LongParamID are accepted; any other number keeps the current
				// paramId.
				if (int.TryParse(str[len + 1], out testInt) && Enum.IsDefined(typeof(LongParamID), testInt))
					paramId = testInt;

				// addToParse is appended to the last decoder field, so a non-empty suffix makes
				// parcerConf.ParseString see a colon and switch to increasing mode.
				parcerConf.ParseString($"{str[len + 2]},{str[len + 3]},{str[len + 4]},{str[len + 5]},{str[len + 6]}{addToParse}");
			}
		}

		private void GetCanLevelParamParseIncreasing(string reply)
		{
			// Everything from the first colon to the end is treated as the suffix. For
			// "...,0:1:30", tempVal is ":1:30", val1 is "1", val2 is "30", and the reply is
			// reduced to "...,0". A non-numeric time makes int.Parse throw, and 300 is clamped to
			// 240.
			int index = reply.IndexOf(':');
			var tempStr = reply;
			var ss = string.Empty;
			if (index > -1)
			{
				int lenStr = tempStr.Length;
				var tempVal = tempStr.Substring(index, lenStr - index);

				var val1 = tempVal.Substring(1, 1);
				var val2 = tempVal.Substring(tempVal.LastIndexOf(':') + 1);

				parcerConf.IsOnalyIncreasingValue = val1.ToIntToBoolean();
				parcerConf.TimeDataAnalysis = int.Parse(val2).Clamp(0, 240);
				tempStr = tempStr.Replace(tempVal, "");
				// The suffix is rebuilt from the parsed values, so the clamped time, not the raw
				// text, reaches parcerConf.
				ss = ($":{parcerConf.IsOnalyIncreasingValue.ToInt32()}:{parcerConf.TimeDataAnalysis.Clamp(0, 240)}");
			}
			

			GetCanLevelParamParse(tempStr, ss);
		}


		/// <summary>
		/// Presets exist for five ids; an undefined id, or a defined one without a case, leaves
		/// every setting unchanged. Each preset filters on an extended identifier with mask
		/// 0xFFFF00, so the low 8 bits of the identifier are ignored. engWorkHour and tripDist
		/// share one identifier value and differ in start bit (33 and 1). canMask passes through
		/// the canBusMask setter.
		/// </summary>
		internal void SetJ1939Conf(int canMask)
		{
			if (!Enum.IsDefined(typeof(LongParamID), paramId)) return;

			switch ((LongParamID)paramId)
			{
				case LongParamID.lifeHour:
					parcerConf.startBit = 33;
					parcerConf.bitNum = 32;
					parcerConf.isBigEndian = false;
					parcerConf.coefficient = 0.5f;
					parcerConf.shift = 0;
					parcerConf.IsOnalyIncreasingValue = false;
					parcerConf.TimeDataAnalysis = 0;

					idConf._isNeedIdMask = true;
					idConf._idMask = 0xFFFF00;
					idConf._idVal = 0xFEE900; 
					idConf._idType = CANidType.EXTENDED_ID_TYPE;

					idConf.dataKeyStartBit = 1;
					idConf.dataKeyBitLen = 0;
					idConf.dataKeyValue = 0;

					canBusMask = canMask;
					break;
				case LongParamID.engOilPres:
					parcerConf.startBit = 1;
					parcerConf.bitNum = 32;
					parcerConf.isBigEndian = false;
					parcerConf.coefficient = 0.05f;
					parcerConf.shift = 0;
					parcerConf.IsOnalyIncreasingValue = false;
					parcerConf.TimeDataAnalysis = 0;

					idConf._isNeedIdMask = true;
					idConf._idMask = 0xFFFF00;
					idConf._idVal = 0xFEE500;
					idConf._idType = CANidType.EXTENDED_ID_TYPE;

					idConf.dataKeyStartBit = 1;
					idConf.dataKeyBitLen = 0;
					idConf.dataKeyValue = 0;

					canBusMask = canMask;
					break;
				case LongParamID.toMotTemp:
					parcerConf.startBit = 9;
					parcerConf.bitNum = 16;
					parcerConf.isBigEndian = false;
					parcerConf.coefficient = 5;
					parcerConf.shift = -160635; 
					parcerConf.IsOnalyIncreasingValue = false;
					parcerConf.TimeDataAnalysis = 0;

					idConf._isNeedIdMask = true;
					idConf._idMask = 0xFFFF00;
					idConf._idVal = 0xFEC000;
					idConf._idType = CANidType.EXTENDED_ID_TYPE;

					idConf.dataKeyStartBit = 1;
					idConf.dataKeyBitLen = 0;
					idConf.dataKeyValue = 0;

					canBusMask = canMask;
					break;
				case LongParamID.engWorkHour:
					parcerConf.startBit = 33;
					parcerConf.bitNum = 32;
					parcerConf.isBigEndian = false;
					parcerConf.coefficient = 5;
					parcerConf.shift = 0;
					parcerConf.IsOnalyIncreasingValue = false;
					parcerConf.TimeDataAnalysis = 0;

					idConf._isNeedIdMask = true;
					idConf._idMask = 0xFFFF00;
					idConf._idVal = 0xFEC100;  
					idConf._idType = CANidType.EXTENDED_ID_TYPE;

					idConf.dataKeyStartBit = 1;
					idConf.dataKeyBitLen = 0;
					idConf.dataKeyValue = 0;

					canBusMask = canMask;
					break;
				case LongParamID.tripDist:
					parcerConf.startBit = 1; 
					parcerConf.bitNum = 32;
					parcerConf.isBigEndian = false;
					parcerConf.coefficient = 5;
					parcerConf.shift = 0;
					parcerConf.IsOnalyIncreasingValue = false;
					parcerConf.TimeDataAnalysis = 0;

					idConf._isNeedIdMask = true;
					idConf._idMask = 0xFFFF00;
					idConf._idVal = 0xFEC100;
					idConf._idType = CANidType.EXTENDED_ID_TYPE;

					idConf.dataKeyStartBit = 1;
					idConf.dataKeyBitLen = 0;
					idConf.dataKeyValue = 0;

					canBusMask = canMask;
					break;
			}
		}
	}

}
