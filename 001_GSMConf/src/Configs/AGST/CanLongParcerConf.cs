/*
 * Describes how a number is taken from a CAN frame: start bit, bit count, byte order, coefficient
 * and shift, plus an increasing-only flag and an analysis time. The text form is
 * "start,bits,endian,coef,shift", followed by ":flag:time" only when the last string passed to
 * ParseString contained a colon. ParseString therefore both loads values and decides how ToString
 * writes them back. CheckValuesAndFix replaces out-of-range bit settings with marker values and
 * reports each change.
 */
using GSMConf.Configs;
using GSMConf.Configs.AGST;
using GSMConf.Domain;
using GSMConf.Domain.MyExtention;
using GSMConf.Domain.Utility;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace GSMConf.Configs.AGST
{
	public class CanLongParcerConf : ICanParcerConf
	{
		public string Hint = "";
		/// <summary>
		/// Set only by ParseString, and decides whether ToString adds the increasing-value suffix.
		/// </summary>
		private bool _isSupportIncreasingDevice = false;

		[DescriptionResource(typeof(ResourceEnum), "CanLongParcerConf_startBit")]
		[Range(1u, 64u)]
		public uint startBit { get; set; }

		[DescriptionResource(typeof(ResourceEnum), "CanLongParcerConf_bitNum")]
		[Range(1u, 64u)]
		public uint bitNum { get; set; }

		[DescriptionResource(typeof(ResourceEnum), "CanLongParcerConf_isBigEndian")]
		public bool isBigEndian { get; set; }

		[DescriptionResource(typeof(ResourceEnum), "CanLongParcerConf_coefficient")]
		public float coefficient { get; set; } = 1;

		[DescriptionResource(typeof(ResourceEnum), "CanLongParcerConf_shift")]
		public float shift { get; set; }

		
		[DescriptionResource(typeof(ResourceEnum), "CanLongParcerConf_IsOnalyIncreasingValue")]
		[MinVersion(1, typeof(GSMConf.Controls.AGSTControls.AgstCanLongsSettings))]
		public bool IsOnalyIncreasingValue { get; set; }


		[DescriptionResource(typeof(ResourceEnum), "CanLongParcerConf_TimeDataAnalysis")]
		[Range(0,240)]
		[MinVersion(1, typeof(GSMConf.Controls.AGSTControls.AgstCanLongsSettings))]
		public int TimeDataAnalysis { get; set; }
		
		public CanLongParcerConf()
		{
			// Hint becomes a comma-separated list of the descriptions of every public property
			// carrying a DescriptionAttribute or a subclass of it, in reflection order.
			var pro = GetType().GetProperties().Where(p => p.GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false).Length > 0).ToList();
			Hint = "";
			for(var i = 0; i < pro.Count; i++)
			{
				Hint += pro[i].GetCustomAttribute<System.ComponentModel.DescriptionAttribute>()?.Description;
				if(i < pro.Count - 1)
				{
					Hint += ", ";
				}
			}
		}
		

		public void SetDefVals()
		{
			startBit = 1;
			bitNum = 1;
			isBigEndian = false;
			coefficient = 1;
			shift = 0;
			IsOnalyIncreasingValue = false;
			TimeDataAnalysis = 0;
		}

		public override string ToString()
		{
			string increasingVal = string.Empty;
			if (_isSupportIncreasingDevice)
				increasingVal = String.Format(":{0}:{1}", 
					IsOnalyIncreasingValue.ToInt32(), TimeDataAnalysis.Clamp(0, 240));

			// The invariant culture keeps "." as the decimal point whatever the locale, so 0.5 is
			// written as "0.5".
			string coef = coefficient.ToString("G", CultureInfo.InvariantCulture);
			string shiftS = shift.ToString("G", CultureInfo.InvariantCulture);
			// Example: start 33, 32 bits, little endian, coefficient 0.5, shift 0, in suffix mode
			// with flag on and time 30, gives "33,32,0,0.5,0:1:30".
			return $"{startBit},{bitNum},{(isBigEndian ? 1 : 0)},{coef},{shiftS}{increasingVal}";
		}


		public void ParseString(string str)
		{
			// Null or empty input leaves both the values and the suffix mode unchanged.
			if (string.IsNullOrEmpty(str)) return;

			if(str.IndexOf(":") == -1)
			{
				_isSupportIncreasingDevice = false;
				BaseParse(str);
				return;
			}

			_isSupportIncreasingDevice = true;
			ParseIncreasing(str);
		}

		private void ParseIncreasing(string str)
		{
			// For "1,32,0,1,0:1:30", the suffix ":1:30" sets the flag from "1" and the time from
			// "30", and "1,32,0,1,0" goes on to BaseParse.
			int index = str.IndexOf(':');
			var tempStr = str;
			if (index > -1)
			{
				int lenStr = tempStr.Length;
				var tempVal = tempStr.Substring(index, lenStr - index);

				var val1 = tempVal.Substring(1, 1);
				var val2 = tempVal.Substring(tempVal.LastIndexOf(':') + 1);

				IsOnalyIncreasingValue = val1.ToIntToBoolean();
				TimeDataAnalysis = int.Parse(val2).Clamp(0,240);
				tempStr = tempStr.Replace(tempVal, "");
			}
			BaseParse(tempStr);
		}

		private void BaseParse(string str)
		{
			var strs = str.Split(',');
			// Exactly five fields are required, otherwise nothing changes. Each field is parsed on
			// its own, and one that fails keeps its old value.
			if (strs.Length != 5)
				return;

			if (uint.TryParse(strs[0], out uint tempRes))
				startBit = tempRes;

			if (uint.TryParse(strs[1], out tempRes))
				bitNum = tempRes;

			if (uint.TryParse(strs[2], out tempRes))
				isBigEndian = (tempRes != 0);

			if (float.TryParse(strs[3], NumberStyles.Float, CultureInfo.InvariantCulture.NumberFormat, out float tempResF))
				coefficient = tempResF;

			if (float.TryParse(strs[4], NumberStyles.Float, CultureInfo.InvariantCulture.NumberFormat, out tempResF))
				shift = tempResF;
		}

		/// <summary>
		/// startBit outside 1–64 becomes 256 and bitNum above 64 becomes 255, each adding one
		/// message. Because bitNum is unsigned, only the upper bound applies. Values already at
		/// these markers are not reported again, and the list is empty when nothing changed.
		/// </summary>
		public List<string> CheckValuesAndFix()
		{
			List<string> res = new List<string>();
			if (startBit < 1 || startBit > 64)
				if (startBit != 256)
				{
					startBit = 256;
					res.Add(ResourceTextConfig.CanLongParcerConf_CheckValuesAndFix_StartByteSetDefualt);
					
				}
			if (bitNum < 0 || bitNum > 64)
				if (bitNum != 255)
				{
					bitNum = 255;
					res.Add(ResourceTextConfig.CanLongParcerConf_CheckValuesAndFix_BitNumSetDefualt);
				}
			return res;
		}
	}
}
