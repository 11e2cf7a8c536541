/*
 * Holds GSM modem settings for one or two modems and turns modem status replies into public fields
 * that other code reads. Settings are properties tagged with CommandId names and version or device
 * filters. Status commands are methods that share one signature, and the action argument chooses
 * whether to build request text or parse a reply. The parsers split each reply on commas and
 * overwrite the status properties (stage, SIM, RSSI, signal level, BER), so values from the last
 * good reply stay until the next one replaces them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using GSMConf.Domain;
using GSMConf.Domain.Command;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging;

namespace GSMConf.Configs.AGST
{
    public class AgstGsmConfig : AgstBaseConfig
    {
        public AgstGsmConfig(ILogger<AgstGsmConfig> logger)
            : base(logger)
        {
            // Starting at 2 makes the GSMSTAGE Get request the bare command and makes
            // NeededSimCorrectIndex read 0.
            neededSim = 2;
        }
        
        [CommandList(HardModuleParamType.ClassArray, HardModuleParamType.ClassList)]
        public BindingList<AgstvgGsmSimCardConfig> SimTab { get; set; }
        
        [CommandList(HardModuleParamType.ClassList, HardModuleParamType.Unidentified)]
        public List<ModemCardConfig> ModemTab { get; set; }

		#region Конфигурация

		/// <summary>
		/// The three locator settings carry both a minimum and a maximum module version (7 to 10);
		/// every other setting here gives only a minimum or none.
		/// </summary>
		[CommandId("GSMLOCATOR", ConfModuleMinVer = 7, ConfModuleMaxVer = 10)]
		[DefaultValue(0)]
		public int LocatorGsmType { get; set; }
		
		[CommandId("GSMLOCPERIOD", ConfModuleMinVer = 7, ConfModuleMaxVer = 10)]
		[DefaultValue(0)]
		public int LocatorGsmPeriod { get; set; }
		
		[CommandId("GSMMAXLOC", ConfModuleMinVer = 7, ConfModuleMaxVer = 10)]
		[DefaultValue(0)]
		public int LocatorGsmMax { get; set; }
		

		[CommandId("ALIAS")]
		[DefaultValue("")]
		public string alias { get; set; }

		[CommandId("MODEM1DISABLE", ConfModuleMinVer = 3)]
		[DefaultValue("0")]
		public string disabled1 { get; set; }

		/// <summary>
		/// Second-modem entries carry the AgstAgls filter, while their first-modem counterparts
		/// carry none.
		/// </summary>
		[CommandId("MODEM2DISABLE", ConfModuleMinVer = 3, Filter = TypeDevevice.AgstAgls)]
		[DefaultValue("0")]
		public string disabled2 { get; set; }

		[CommandId("MODEM1IMEI", OnceLoadCmd = true, NotProfileCmd = true, SaveToAtx = true, StatusCmd = true)]
		[DefaultValue("")]
		public string IMEI { get; set; }

		[CommandId("MODEM1NETINFOPERIOD", ConfModuleMinVer = 5)]
		[DefaultValue("")]
		public string netInfoPeriod { get; set; }

		[CommandId("MODEM2IMEI", OnceLoadCmd = true, NotProfileCmd = true, SaveToAtx = true, StatusCmd = true, Filter = TypeDevevice.AgstAgls)]
		[DefaultValue("")]
		public string IMEI2 { get; set; }

		[CommandId("MODEM2NETINFOPERIOD", ConfModuleMinVer = 5, Filter = TypeDevevice.AgstAgls)]
		[DefaultValue("")]
		public string netInfoPeriod2 { get; set; }


		[CommandId("MODEM1NETMODE", ConfModuleMinVer = 8)]
		[DefaultValue(0)]
		public int ModemNetType { get; set; }

		[CommandId("MODEM2NETMODE", ConfModuleMinVer = 8, Filter = TypeDevevice.AgstAgls)]
		[DefaultValue(0)]
		public int ModemNetType2 { get; set; }

		[CommandId("SMSFORMAT", Filter = TypeDevevice.Agst)] 
		[DefaultValue("")]
		public string smsFormat { get; set; }
		#endregion

        #region Статус


		#region Работа с симками

		/// <summary>
		/// For Get, the request gets an explicit '=0,&lt;neededSim&gt;;' suffix only when neededSim
		/// is 0 or 1. For ParceReply, field 0 is the max stage, field 1 the current SIM, field 2
		/// the current stage, field 4 the BER and field 5 the button flag ('1' means pressed);
		/// field 3 is not read. Every other case returns null.
		/// </summary>
		[CommandId("GSMSTAGE", OverrideGetCmd = true, StatusCmd = true)]
		[DefaultValue("")]
		public string AinControl(int confModuleVer, CommandReplyEntry? reply = null, CommandWorkActions action = CommandWorkActions.Check, bool isStatusCmd = false)
		{
			if (action == CommandWorkActions.Get)
			{
				if (neededSim == 0 || neededSim == 1)
				{
					return $"GGSMSTAGE=0,{neededSim};";
				}
				else
				{
					return "GGSMSTAGE";
				}

			}
			if (action == CommandWorkActions.ParceReply && reply != null)
			{
				var param = reply.reply.Split(',');
				// A reply with fewer than six fields is dropped whole, and every status property
				// keeps its old value.
				if (param.Length < 6)
					return null;
				try
				{
					// Fields are assigned in order. If a later int.Parse throws, the values
					// already written stay, the rest keep their old values, and the exception is
					// only logged.
					maxStage = int.Parse(param[0]);
					currSim = int.Parse(param[1]);
					currStage = int.Parse(param[2]);
					IsTangentButtonPressed = param[5] == "1";

					// Example: the reply '3,1,2,x,5,0' stores BER 5 and button not pressed; a BER
					// field of 99 stores -1.
					var bers = int.Parse(param[4]);
					
					if (bers is >= 0 and <= 7)
					{
						ber = bers;
					}
					else
					{
						// Если значение BER не входит в диапазон от 0 до 7, то нам нужно пометить signalQuality
						// как не определённое, т.к. при нажатой кнопки, значение GGSMSTAGE не обновляется, тем
						// самым "BER" становится не валидным.
						ber = -1;
					}
				}
				catch (Exception e)
				{
					log.LogDebug(e, "Не удалось разобрать команду GGSMSTAGE");
				}
			}
			return null;
		}


		#endregion
        
		/// <summary>
		/// Parses like AinControl but writes the second-modem fields. It has no Get branch and
		/// never touches IsTangentButtonPressed.
		/// </summary>
		[CommandId("GSM2STAGE", ConfModuleMinVer = 3, StatusCmd = true, Filter = TypeDevevice.AgstAgls)]
		[DefaultValue("")]
		public string ASNControl(int confModuleVer, CommandReplyEntry? reply = null, CommandWorkActions action = CommandWorkActions.Check, bool isStatusCmd = false)
		{
			if (action == CommandWorkActions.ParceReply && reply != null)
			{
				var param = reply.reply.Split(',');
				if (param.Length < 6)
					return null;
				try
				{

					maxStage2 = int.Parse(param[0]);
					currSim2 = int.Parse(param[1]);
					currStage2 = int.Parse(param[2]);

					var bers = int.Parse(param[4]);

					if (bers is >= 0 and <= 7)
					{
						ber2 = bers;
					}
					else
					{
						// Если значение BER не входит в диапазон от 0 до 7, то нам нужно пометить signalQuality
						// как не определённое, т.к. при нажатой кнопки, значение GGSMSTAGE не обновляется, тем
						// самым "BER" становится не валидным.
						ber2 = -1;
					}
				}
				catch (Exception e)
				{
					log.LogDebug(e, "Не удалось разобрать команду GGSMSTAGE");
				}
			}
			return null;
		}

		/// <summary>
		/// Field 0 goes through ClaculateNormalRssi with -115 and -52, and field 1 goes through
		/// GetSignalModem. If field 0 or field 1 is not numeric, the method returns early; when
		/// only field 1 fails, rssi is already updated but signalLevel keeps its old value.
		/// </summary>
		[CommandId("MODEM1STATUS", StatusCmd = true)]
		[DefaultValue("")]
		public string Modem1Status(int confModuleVer, CommandReplyEntry? reply = null, CommandWorkActions action = CommandWorkActions.Check, bool isStatusCmd = false)
		{
			if (action == CommandWorkActions.ParceReply && reply != null)
			{
				var param = reply.reply.Split(',');
				if (param.Length < 6)
					return null;
				try
				{
					if (!int.TryParse(param[0], out int rssi))
						return null;
					this.rssi = RecivedSignalCalculation.ClaculateNormalRssi(rssi, -115, -52);

					if (!int.TryParse(param[1], out int signal))
						return null;
					signalLevel = RecivedSignalCalculation.GetSignalModem(signal);

					// Fields 3 and 4 must both be '1', or the signal level is forced to 0 even
					// though the new rssi is kept.
					if (param[3] != "1" || param[4] != "1")
					{
						signalLevel = 0;
					}
				}
				catch (Exception e)
				{
					log.LogDebug(e, "Не удалось разобрать команду GMODEM1STATUS");
				}
			}
			return null;
		}
        
		/// <summary>
		/// Same logic as Modem1Status, writing rssi2 and signalLevel2.
		/// </summary>
		[CommandId("MODEM2STATUS", StatusCmd = true, Filter = TypeDevevice.AgstAgls)]
		[DefaultValue("")]
		public string Modem2Status(int confModuleVer, CommandReplyEntry? reply = null, CommandWorkActions action = CommandWorkActions.Check, bool isStatusCmd = false)
		{
			if (action == CommandWorkActions.ParceReply && reply != null)
			{
				var param = reply.reply.Split(',');
				if (param.Length < 6)
					return null;
				try
				{
					if (!int.TryParse(param[0], out int rssi))
						return null;
					this.rssi2 = RecivedSignalCalculation.ClaculateNormalRssi(rssi, -115, -52);

					if (!int.TryParse(param[1], out int signal))
						return null;
					signalLevel2 = RecivedSignalCalculation.GetSignalModem(signal);

					if (param[3] != "1" || param[4] != "1")
					{
						signalLevel2 = 0;
					}
				}
				catch (Exception e)
				{
					log.LogDebug(e, "Не удалось разобрать команду GMODEM2STATUS");
				}
			}
			return null;
		}


		[CommandId("MODEM1MODEL", ConfModuleMinVer = 8, StatusCmd = true)]
		[DefaultValue("")]
		public string ModemModel1 { get; set; }

		[CommandId("MODEM2MODEL", ConfModuleMinVer = 8, StatusCmd = true, Filter = TypeDevevice.AgstAgls)]
		[DefaultValue("")]
		public string ModemModel2 { get; set; }
		#endregion
        
        /// <summary>
        /// The reply parsers above overwrite these values but never reset them.
        /// </summary>
        public int maxStage { get; set; }
        public int currSim { get; set; }
        public int currStage { get; set; }
        public int rssi { get; set; }
        public int signalLevel { get; set; }
        public int ber { get; set; }
        public int neededSim { get; set; }

        /// <summary>
        /// Reorders neededSim for callers: neededSim 2, 0, 1 reads as 0, 1, 2. The setter inverts
        /// this, so setting 0 stores 2 and setting 2 stores 1; values outside 0..2 are shifted
        /// without a check.
        /// </summary>
        public int NeededSimCorrectIndex
        {
            get
            {
                return neededSim == 2 ? 0 : neededSim + 1;
            }
            set
            {
                neededSim = value == 0 ? 2 : value - 1;
            }
        }
        public int maxStage2 { get; set; }
        public int currSim2 { get; set; }
        public int currStage2 { get; set; }
        public bool IsTangentButtonPressed { get; set; }
        public int rssi2 { get; set; }
        public int signalLevel2 { get; set; }
        public int ber2 { get; set; }
        public int neededSim2 { get; set; }
        /// <summary>
        /// The result depends on apn alone: false for null or empty, true otherwise.
        /// </summary>
        public bool IsApnConfigured(string apn, int period)
        {
            var p = true;
            
            // Если APN не задан, значит он не настроен
            if (string.IsNullOrEmpty(apn))
            {
                p = false;
            }

            return p;
        }
	}
}
