/*
 * Holds adaptive settings for a discrete channel: a parameter group, a parameter id, event and
 * value enable flags, and hex masks. GetCmdSting writes them as a comma string whose layout
 * depends on the version, and ParceCmdString reads a device reply in which token 0 is skipped.
 */
using System;

namespace GSMConf.Configs.AGST
{
	public class DiscreteAdaptiveConf : IAdaptiveConf
	{
		/// <summary>
		/// Changes only through AdaptiveGroup or ParceCmdString, both of which accept only values
		/// defined in ParamGroupForDiscr.
		/// </summary>
		private ParamGroupForDiscr paramGroup = ParamGroupForDiscr.PARAM_GROUP_NO;

		public bool eventsEnabled { get; set; } = false;
		public bool valueEnabled { get; set; } = false;
		public string maskEvents { get; set; } = "FFFFFFFF";
		public string maskValue { get; set; } = "FFFFFFFF";
		public string value { get; set; } = "FFFFFFFF";

		public int ParamId { get; set; } = 0;

		public int AdaptiveGroup
		{
			get => (int) paramGroup;
			set
			{
				if (Enum.IsDefined(typeof(ParamGroupForDiscr), value))
					paramGroup = (ParamGroupForDiscr) value;
			}
		}

		public string Text
		{
			get
			{
				// Stays null when neither flag is set; otherwise the formatted parts are joined,
				// events first.
				string text = null;
				if (eventsEnabled)
					text += String.Format(ResourceTextConfig.DiscreteAdaptiveConf_Text_eventsEnabled, maskEvents);
				if (valueEnabled)
					text += String.Format(ResourceTextConfig.DiscreteAdaptiveConf_Text_valueEnabled, maskValue, value);
				return text;
			}
		}

		public string ChannelDescription()
		{
			return ResourceTextConfig.DiscreteAdaptiveConf_ChannelDescription;
		}

		public string GetCmdSting(int version)
		{
			// Bit 0 is the events flag and bit 1 the value flag, so both set gives 3, written in
			// hex as "3".
			int mask = (eventsEnabled ? 1 : 0);
			mask |= ((valueEnabled ? 1 : 0) << 1);

			// Before version 2 the masks are omitted and a fixed FFFFFFFF ends the string, for
			// example "2,5,1,FFFFFFFF".
			if (version < 2)
			{
				return string.Format("{0},{1},{2:X},FFFFFFFF", (int) paramGroup, ParamId, mask);
			}

			return string.Format("{0},{1},{2:X},{3},{4},{5}",
				(int) paramGroup, ParamId, mask, getNum(maskEvents),
				getNum(value), getNum(maskValue));
		}

		/// <summary>
		/// Sends "0" in place of an empty mask or value so that no field is blank.
		/// </summary>
		private string getNum(string str)
		{
			if (String.IsNullOrEmpty(str))
				str = "0";
			return str;
		}

		public void ParceCmdString(string ans)
		{
			string[] tokens = ans.Split(',');
			// With five or six tokens the flags are read as decimal and only the events bit is
			// used, so valueEnabled keeps its old value. Seven or more tokens are parsed again
			// below, with hex flags and both bits.
			if (tokens.Length >= 5)
			{
				if (Int32.TryParse(tokens[1], out int res) && Enum.IsDefined(typeof(ParamGroupForDiscr), res))
					paramGroup = (ParamGroupForDiscr) res;

				if (Int32.TryParse(tokens[2], out res))
					ParamId = res;

				// Leading zeros are dropped, so "000000FF" becomes "FF" and "00000000" becomes
				// empty, which getNum later sends as "0".
				maskEvents = tokens[4].TrimStart('0');

				if (Int32.TryParse(tokens[3], out res))
					eventsEnabled = ((res & 0x01) == 0x01);
			}

			if (tokens.Length >= 7)
			{
				if (Int32.TryParse(tokens[1], out int res) && Enum.IsDefined(typeof(ParamGroupForDiscr), res))
					paramGroup = (ParamGroupForDiscr) res;

				if (Int32.TryParse(tokens[2], out res))
					ParamId = res;

				uint flags;
				if (UInt32.TryParse(tokens[3], System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture.NumberFormat, out flags))
				{
					eventsEnabled = ((flags & 0x01) == 0x01);
					valueEnabled = (((flags >> 1) & 0x01) == 0x01);
				}

				maskEvents = tokens[4].TrimStart('0');
				value = tokens[5].TrimStart('0');
				maskValue = tokens[6].TrimStart('0');
			}
		}

		public DiscreteAdaptiveConf ShallowCopy()
		{
			// All fields, including paramGroup, are copied; strings are immutable, so the copy's
			// masks change independently.
			return (DiscreteAdaptiveConf) this.MemberwiseClone();
		}

		/// <summary>
		/// paramGroup is not copied, so the target keeps its own group.
		/// </summary>
		public void CopyFrom(DiscreteAdaptiveConf src)
		{
			ParamId = src.ParamId;
			maskEvents = src.maskEvents;
			maskValue = src.maskValue;
			value = src.value;
			eventsEnabled = src.eventsEnabled;
			valueEnabled = src.valueEnabled;
		}
	}
}
