/*
 * Holds the frequency-input settings of an AGST device: the measurement period, a multiplier and
 * the last frequency reading. The FREQCOEFF setter normalizes the multiplier text into freqcoeff.
 * Freqcheck stores each FREQVAL reply, and freqRotate multiplies the two into a whole number.
 */
using System.ComponentModel;
using System.Globalization;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging;
using Command = GSMConf.Domain.Command;

namespace GSMConf.Configs.AGST
{
	public class AgstFreqConfig : AgstBaseConfig
	{
		public AgstFreqConfig(ILogger<AgstFreqConfig> logger) : base(logger) { }

		[CommandList(HardModuleParamType.DataCount)]
		public BindingList<AgstFreq> Freqconf { get; set; } = new();

		[CommandId("FREQPERIOD"), DefaultValue("0")]
		public string freqperiod { get; set; }

		public string freq { get; set; }

		public double freqdata { get; set; }

		[CommandId("FREQCOEFF"), DefaultValue("1")]
		public string freqc
		{
			get => freqcoeff;
			set
			{
				string str = value;
				if (str != null)
				{
					// Zeros are trimmed only from decimal text, then a comma becomes a point, so
					// "1,250" is stored as "1.25" and "1.000" as "1.0" after padding.
					if (str.Contains(".") || str.Contains(","))
					{
						str = value.TrimEnd('0');
					}

					if (str.Length > 1)
					{
						if (str[str.Length - 1] == '.')
						{
							str += "0";
						}

						str = str.Replace(',', '.');
					}

					freqcoeff = str;
					return;
				}

				// A null value resets the coefficient to "1".
				freqcoeff = "1";
			}
		}

		public string freqcoeff { get; set; }

		public string freqRotate
		{
			get
			{
				// The coefficient is parsed with the invariant culture, which needs the point the
				// setter produces; if it fails to parse, the result is "0".
				if (double.TryParse(freqcoeff, NumberStyles.Any, CultureInfo.InvariantCulture, out double res))
				{
					// Long records use the numeric freqdata, while short ones parse freq, so freq
					// "50" with coefficient "1.5" gives "75".
					if (longRecord)
					{
						return (freqdata * res).ToString("0");
					}

					if (double.TryParse(freq, NumberStyles.Any, CultureInfo.InvariantCulture, out double res2))
					{
						return (res2 * res).ToString("0");
					}
				}

				return "0";
			}
		}

		public bool longRecord;

		/// <summary>
		/// Получение длинной записи с частотой от датчика
		/// </summary>
		[CommandId("FREQVAL", StatusCmd = true)]
		public string Freqcheck(int moduleVersion, CommandReplyEntry? reply = default,
								Command.CommandWorkActions action = Command.CommandWorkActions.Active,
								bool isStatusCmd = false)
		{
			if (action == Command.CommandWorkActions.Reading
				&& reply != null)
			{
				string[] reply_ = reply.reply.Split(',');
				freq = reply_[0];

				// Replies with more than two fields are long records whose third field holds the
				// frequency; shorter replies keep the first field.
				if (reply_.Length > 2)
				{
					longRecord = true;
					freq = reply_[2];
					if (double.TryParse(reply_[2], NumberStyles.Any, CultureInfo.InvariantCulture, out double result))
					{
						freqdata = result;
					}
				}
			}

			return default;
		}
	}

	public class AgstFreq
	{
	}
}
