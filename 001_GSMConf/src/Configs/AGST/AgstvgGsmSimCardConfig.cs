/*
 * Holds one SIM card's modem settings, with command names templated on <type> and <id>; several
 * commands apply only to Vgsm2 devices. Composite string properties convert between the device's
 * text and the separate fields the UI edits: the R/N roaming flag, the 0/1 Swoper flag, and the
 * quoted apn,login,password triples for home and roaming networks.
 */
using GSMConf.Configs;
using GSMConf.Domain;
using GSMConf.Domain.MyExtention;
using System.ComponentModel;

namespace GSMConf.Configs.AGST
{
	public class AgstvgGsmSimCardConfig : CustomConfClass
	{
		public string simname { get; set; }

		[CommandId("MODEM<type>TELNUM<id>")]
		[DefaultValue("")]
		[mustBeCopyed]
		[EmptyValue("")]
		public string number { get; set; }

		[CommandId("MODEM<type>PIN<id>")]
		[DefaultValue("0000")]
		public string pin { get; set; }


		[CommandId("MODEM<type>ROAMINGMODE<id>", Filter = TypeDevevice.Vgsm2)]
		[DefaultValue("R")]
		public string roamingModeStr {
			// Only "R" turns roaming on; any other text, such as "N" or "r", turns it off.
			get => roamingMode ? "R" : "N";
			set => roamingMode = value == "R";
		}

		[mustBeCopyed]
		[EmptyValue(false)]
		[DefaultValue(false)]
		public bool roamingMode { get; set; }

		[CommandId("MODEM<type>PERIODSEND<id>", Filter = TypeDevevice.Vgsm2)]
		[DefaultValue(60)]
		public int period { get; set; }

		[CommandId("MODEM<type>PERIODROAMING<id>", Filter = TypeDevevice.Vgsm2)]
		[DefaultValue(60)]
		public int rperiod { get; set; }


		[CommandId("MODEM<type>SIM<id>SWOPER", ConfModuleMinVer = 10)]
		[DefaultValue("0")]
		public string Swoper
		{
			get => IsSwoper.ToIntToString();
			set => IsSwoper = value.ToIntToBoolean();
		}

		public bool IsSwoper { get; set; }

		public string apn { get; set; }
		public string login { get; set; }
		public string pasword { get; set; }

		[CommandId("MODEM<type>APN<id>")]
		[DefaultValue(",,")]
		public string fullapn
		{
			// Each part is quoted, so apn "internet" with an empty login and password becomes
			// "internet","","".
			get => "\"" + apn + "\",\"" + login + "\",\"" + pasword + "\"";
			set
			{
				// Quotes are removed before splitting on commas. With fewer than three fields, all
				// three values are kept. A comma inside a value shifts the later fields.
				value = value.Replace("\"", string.Empty);
				var str = value?.Split(',');
				if (str.Length >= 3)
				{
					apn = str?[0];
					login = str[1];
					pasword = str[2];
				}
			}
		}


		public string rapn { get; set; }
		public string rlogin { get; set; }
		public string rpasword { get; set; }

		[CommandId("MODEM<type>APNROAMING<id>", Filter = TypeDevevice.Vgsm2)]
		[DefaultValue(",,")]
		public string rfullapn
		{
			// Uses the same quoted three-field format as fullapn, but for the roaming values.
			get => "\"" + rapn + "\",\"" + rlogin + "\",\"" + rpasword + "\"";
			set
			{
				value = value.Replace("\"", string.Empty);
				var str = value?.Split(',');
				if (str.Length >= 3)
				{
					rapn = str[0];
					rlogin = str[1];
					rpasword = str[2];
				}
			}
		}
	}
}
