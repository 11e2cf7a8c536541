/*
 * Binds the Wi-Fi settings to their command ids and splits composite replies into separate
 * properties. WIFICONF packs five address fields into one comma string and unpacks them again.
 * WIFISTAGE parses a six-field status reply into stage, signal and address values. PinCmd reads
 * the key as raw text and writes it back only when it is not "*".
 */
using System;
using System.ComponentModel;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.Domain.Command;
using Microsoft.Extensions.Logging;

namespace GSMConf.Configs.AGST
{
	public class AgstWIFIConfig : AgstBaseConfig
	{
		public AgstWIFIConfig(ILogger<AgstWIFIConfig> logger) : base(logger)
		{
		}

		public string type { get; set; }
		public string ip { get; set; }
		public string mask { get; set; }
		public string qw { get; set; }
		public string dns { get; set; }

		[CommandId("WIFISSID")]
		[DefaultValue("")]
		public string ssid { get; set; }

		[CommandId("WIFIDISABLE")]
		[DefaultValue(0)]
		public int disabled { get; set; }

		[CommandId("WIFIKEY")]
		[DefaultValue("")]
		public string PinCmd(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.GetDefVal, bool isStatusCmd = false)
		{
			// With GetSetting, a key of "*" returns null, so no WIFIKEY command is built. Any
			// other key gives "WIFIKEY=<key>;". GetCurVal stores the raw reply, and every other
			// action, including the default GetDefVal, throws ArgumentOutOfRangeException.
			if (action == CommandWorkActions.GetSetting)
			{
				if (key != "*")
				{
					return "WIFIKEY=" + key + ";";
				}

			}
			else if (action == CommandWorkActions.GetCurVal)
			{
				key = reply?.reply;
			}
			else
			{
				throw new ArgumentOutOfRangeException();
			}
			return null;
		}
		public string key { get; set; }

		[CommandId("WIFIPERIODSEND")]
		[DefaultValue("10")]
		public string period { get; set; }

		[CommandId("WIFIMAC", StatusCmd = true)]
		[DefaultValue("")]
		public string mac { get; set; }

		[CommandId("WIFICONF")]
		[DefaultValue("")]
		public string conf
		{
			get
			{
				return type + "," + ip + "," + mask + "," + qw + "," + dns;
			}
			set
			{
				var @params = value?.Split(',');
				// A value with fewer than five fields leaves all five properties as they were. The
				// getter joins them back in the same order.
				if (@params.Length >= 5)
				{
					type = @params[0];
					ip = @params[1];
					mask = @params[2];
					qw = @params[3];
					dns = @params[4];
				}
			}
		}

		[CommandId("WIFISTAGE", OverrideGetCmd = true, StatusCmd = true)]
		[DefaultValue("")]
		public string stage
		{
			// The getter always returns null, so this property only takes replies in.
			get { return null; }
			set
			{
				var stages = value?.Split(',');
				// Six fields are needed: current stage, max stage, a raw signal value, channel, ip
				// and mac. The raw value is passed to RecivedSignalCalculation with the bounds
				// -115 and -52. That result, the same bounds and 0 and 5 then give signalLevel.
				// int.Parse throws on a non-numeric value in fields 0 to 3.
				if (stages.Length >= 6)
				{
					currStage = int.Parse(stages[0]);
					maxStage = int.Parse(stages[1]);
					rssi = RecivedSignalCalculation.ClaculateNormalRssi(int.Parse(stages[2]), -115, -52);
					signalLevel = RecivedSignalCalculation.ClaculateSignalLevelFromRssi(rssi, -115, -52, 0, 5);
					channel = int.Parse(stages[3]);
					ipstage = stages[4];
					macstage = stages[5];
				}
			}
		}

		public int currStage { get; set; }
		public int maxStage { get; set; }
		public int rssi { get; set; }
		public int signalLevel { get; set; }
		public int channel { get; set; }
		public string ipstage { get; set; }
		public string macstage { get; set; }
	}
}
