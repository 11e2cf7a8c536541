/*
 * Holds the BLE scan settings of an AGST device and parses per-device BLESCAN replies into BleDev
 * entries. AgstBleScanConfig keeps the list of scanned devices plus the BLEVERSION, BLEDISABLE and
 * PERIPHLONGRECORD settings. Two of those settings are stored as booleans and passed to the
 * command layer as "0"/"1" strings. Each BleDev answers its own BLESCAN command. On Reading it
 * fills type, serial, battery, signal strength, actuality and security state from a six-field
 * reply, and on Get it builds the query text from its number and pin.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging;
using Command = GSMConf.Domain.Command;

namespace GSMConf.Configs.AGST
{
	public class AgstBleScanConfig : AgstBaseConfig
	{
		public AgstBleScanConfig(ILogger<AgstLLSConfig> logger) : base(logger) { }

		[CommandList(HardModuleParamType.DataCount)]
		public List<BleDev> BleDevs { get; set; } = new();

		public BindingList<BleDev> UniqueBleDevs { get; set; } = new();

		public string search { get; set; }

		[CommandId("BLEVERSION", ConfModuleMinVer = 4)]
		[System.ComponentModel.DefaultValue("")]
		public string bleversion { get; set; }

		[CommandId("BLEDISABLE", ConfModuleMinVer = 3)]
		[System.ComponentModel.DefaultValue("")]
		public string bleDisable
		{
			// BLEDISABLE is inverted: the device gets "0" when BLE is on and "1" when it is off.
			get => IsBlueEnable ? "0" : "1";
			// Only the exact text "0" enables BLE; any other value, including null or "", turns
			// IsBlueEnable off.
			set => IsBlueEnable = "0" == value;
		}

		public bool IsBlueEnable { get; set; } // BLEDISABLE - Состояние БЛЕ

		[CommandId("PERIPHLONGRECORD", ConfModuleMinVer = 3, Filter = TypeDevevice.AGSTFUEL)]
		[System.ComponentModel.DefaultValue("")]
		public string periphLong
		{
			get => IsPeriphLong ? "1" : "0";
			// Only "1" turns the long record on; every other value reads as off.
			set => IsPeriphLong = "1" == value;
		}

		public bool IsPeriphLong { get; set; }
	}

	// BLEDEV - значения для конкретного устройства
	public class BleDev : CustomConfClass
	{
		public string nmb { get; set; }

		public BLEDevTypes type { get; set; }

		public int serNum { get; set; }

		public string bat { get; set; }

		public string pin { get; set; }

		public string rssi { get; set; }

		public bool isActual { get; set; }

		public string UnsequreState { get; set; }

		public int actualCntr { get; set; }

		/// <summary>
		/// Serves both directions of BLESCAN&lt;id&gt;: Reading parses the reply into this entry's
		/// fields, Get returns the query text, and every other action returns null.
		/// </summary>
		[CommandId("BLESCAN<id>", OverrideGetCmd = true, NotProfileCmd = true, StatusCmd = true)]
		public string CommandWork(int confModuleVer, CommandReplyEntry? reply = default,
								  Command.CommandWorkActions action = Command.CommandWorkActions.Active,
								  bool isStatusCmd = false)
		{
			if (action == Command.CommandWorkActions.Reading
				&& reply?.reply != null)
			{
				var sreply = reply.reply.Split(',');
				// The reply must have exactly six comma fields: type number, serial, battery,
				// rssi, actual flag and security state; any other count leaves the entry
				// unchanged.
				if (sreply.Length != 6)
				{
					return default;
				}

				// A number that is not a BLEDevTypes value becomes BLE_INVALID; non-numeric text
				// does too, and then devNum stays 0, so none of the serial checks below apply.
				if (int.TryParse(sreply[0], out var devNum))
				{
					type = Enum.IsDefined(typeof(BLEDevTypes), devNum) ? (BLEDevTypes)devNum : BLEDevTypes.BLE_INVALID;
				}
				else
				{
					type = BLEDevTypes.BLE_INVALID;
				}

				// For type numbers 1, 3 and 8 the serial overrides the reported type; other
				// numbers keep the type set above, and an unparsable serial leaves serNum as it
				// was.
				if (ulong.TryParse(sreply[1], out var sn))
				{
					if (devNum == 3)
					{
						if (sn < 12000000)
						{
							// компиляция для TK-LS на всякий случай да еще в зависимости от номера. Вообще переданный девНум должен работать
							type = BLEDevTypes.BLE_TKLS;
						}
						//else все нормально - тот самый TK-LS
					}
					else if (devNum == 1) // BLE_AV2  - если просто так то компиляция в Marker_LS - 9382622
					{
						if (sn >= 8600000)
						{
							type = BLEDevTypes.TK_MARKER_AIR;
						}
						//else все нормально - тот самый BLE_AV2
					}
					else if (devNum == 8)
					{
						// Type 8 is resolved only by serial range: serial 5175000 falls in
						// 5170000–5179999 and becomes TK_ATMB, while one outside every range
						// becomes Undefined.
						if (sn >= 8600000 && sn <= 8699999)
						{
							type = BLEDevTypes.TK_MARKER_AIR;
						}
						else if (sn >= 5170000 && sn <= 5179999)
						{
							type = BLEDevTypes.TK_ATMB;
						}
						else if (sn >= 4207000 && sn <= 4299999)
						{
							type = BLEDevTypes.INFO_S;
						}
						else if (sn >= 4200000 && sn <= 4206999)
						{
							type = BLEDevTypes.INFO_5;
						}
						else if (sn >= 4301000 && sn <= 4399999)
						{
							type = BLEDevTypes.INFO_7;
						}
						else if (sn >= 5160000 && sn <= 5169999)
						{
							type = BLEDevTypes.A_SAVER_MOBILE;
						}
						else if (sn >= 5200000 && sn <= 5209999)
						{
							type = BLEDevTypes.A_SAVER;
						}
						else
						{
							type = BLEDevTypes.Undefined;
						}
					}

					serNum = (int)sn;
				}

				rssi = sreply[3];
				var bat_test = "";

				// Trailing zeros are trimmed only when the text has a decimal point, so "3.600"
				// becomes "3.6" and "4.000" becomes "4.", while "100" stays whole.
				bat_test = sreply[2].Contains('.')
					? sreply[2].TrimEnd('0')
					: sreply[2];

				// A point left bare by trimming gets one zero back, so "4." becomes "4.0".
				if (bat_test.LastOrDefault() == '.')
				{
					bat_test += "0";
				}
				
				// A normalized "-1.0", for instance from "-1.000", is shown as an empty battery
				// value.
				if (bat_test == "-1.0")
				{
					bat = "";
				}
				else
				{
					bat = bat_test;
				}

				// A nonzero flag marks the entry actual and increments actualCntr, which this
				// method never resets; an unparsable flag leaves isActual as it was.
				if (int.TryParse(sreply[4], out var isActualValue))
				{
					if (isActualValue == 0)
					{
						isActual = false;
					}
					else
					{
						isActual = true;
						actualCntr++;
					}
				}

				if (int.TryParse(sreply[5], out var unsecurValue))
				{
					// Codes 0, 1, 2 and 100 map to localized texts, any other number clears the
					// state, and an unparsable field leaves it unchanged.
					switch (unsecurValue)
					{
						case 0:
							UnsequreState = ResourceTextConfig.BleDev_CommandWork_TK_AIR_SEQ_INVALID_VALUE;
							break;
						case 1:
							UnsequreState = ResourceTextConfig.BleDev_CommandWork_TK_AIR_OPEN;
							break;
						case 2:
							UnsequreState = ResourceTextConfig.BleDev_CommandWork_TK_AIR_SECURE;
							break;
						case 100:
							UnsequreState = ResourceTextConfig.BleDev_CommandWork_TK_AIR_UNSEQURE_ERROR;
							break;
						default:
							UnsequreState = "";
							break;
					}
				}
			}
			else if (action == Command.CommandWorkActions.Get)
			{
				// For example, nmb "2" and pin "1234" give "GBLESCAN2=1234".
				return "GBLESCAN" + this.nmb + "=" + pin;
			}

			return null;
		}
	}
}
