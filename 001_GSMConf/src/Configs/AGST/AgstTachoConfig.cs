/*
 * Holds the tachograph settings and the status read back from the device. Plain properties map to
 * TACHOMODE and to the two source selectors. The command-id methods parse replies on GetCurVal and
 * build request strings on GetCommand. GetDriverID and GetTCO share state with the selectors:
 * sourceDI or sourceTCO picks an index when a command is built, and the index found in a reply is
 * stored in getDriverID or getTCO for later requests.
 */
using System;
using System.ComponentModel;
using Microsoft.Extensions.Logging;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.Domain.Command;

namespace GSMConf.Configs.AGST
{
	public class AgstTachoConfig : AgstBaseConfig
	{
		public AgstTachoConfig(ILogger<AgstTachoConfig> logger) : base(logger)
		{
		}

		[CommandId("TACHOMODE",StopList = TypeDevevice.XT011)]
		[DefaultValue(0)]
		public int mode { get; set; }

		[CommandListAttribute(HardModuleParamType.FLAGSBIT, HardModuleParamType.NONE, CustomCount = 1)]
		public BindingList<AgstTacho> Tacho { get; set; }

		public string timer1 { get; set; }

		public string timer2 { get; set; }
		[CommandId("TACHOTRANSFER", NotProfileCmd = true)]
		[DefaultValue("1")]
		public string GetTimer(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.GetDefVal, bool isStatusCmd = false)
		{
			if (action == CommandWorkActions.GetCurVal)
			{
				if (reply?.reply != null)
				{
					var arrchar = reply.reply.Split(',');
					// Both fields are day counts since the Unix epoch, and multiplying by 86400
					// turns them into seconds, so 2 becomes 172800. The result is shown as a UTC
					// short date in the current culture. A zero leaves its timer untouched, and a
					// non-numeric field makes uint.Parse throw.
					if (arrchar.Length >= 2)
					{
						if (uint.Parse(arrchar[0]) > 0)
						{
							timer1 = DateTimeOffset.FromUnixTimeSeconds(Convert.ToUInt32(arrchar[0]) * 86400).UtcDateTime.ToShortDateString();
						}

						if (uint.Parse(arrchar[1]) > 0)
						{
							timer2 = DateTimeOffset.FromUnixTimeSeconds(Convert.ToUInt32(arrchar[1]) * 86400).UtcDateTime.ToShortDateString();
						}
					}
				}
			}
			else if (action == CommandWorkActions.GetCommand)
			{
				return "TACHOTRANSFER;";
			}
			return null;
		}

		public string driverid1 { get; set; }
		public string driverid2 { get; set; }
		public int lastResponseID { get; set; }
		[CommandId("TACHOSTATE", ConfModuleMinVer = 2, StatusCmd =true)]
		[DefaultValue("")]
		public string GetTachoState(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.GetDefVal, bool isStatusCmd = false)
		{
			if (action == CommandWorkActions.GetCurVal)
			{
				if (reply?.reply != null)
				{
					var repLevel = reply.reply?.Split(',');
					// At least two fields are required, but only the first one is used. A
					// non-integer value leaves tachostate unchanged.
					if (repLevel!=null && 
						repLevel.Length >= 2 &&
						int.TryParse(repLevel[0],out var val))
					{
						tachostate = val;
					}
				}
			}
			return null;
		}
		public int tachostate { get; set; }


        [CommandId("TACHODI",OverrideGetCmd = true, NotProfileCmd = true, StatusCmd =true)]
		[DefaultValue("")]
		public string GetDriverID(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.GetDefVal, bool isStatusCmd = false)
		{
			if (action == CommandWorkActions.GetCurVal)
			{
				if (reply?.reply!=null)
				{
					var repLevel = reply.reply.Split(',');
					if (repLevel.Length >= 2)
					{
						// Tacho gets no list anywhere in this class, and while it is null or empty
						// the reply is ignored.
						if (Tacho?.Count > 0)
						{
							// For "2,ABC*DEF,5" this stores index 2, driverid1 "ABC", driverid2
							// "DEF" and lastResponseID 5. A second field with no '*' goes entirely
							// to driverid1 and clears driverid2. The stored index is what the
							// GetCommand fallback sends next time.
							getDriverID =  int.Parse(repLevel[0]);
							var rep = repLevel[1].Split('*');
							if (rep.Length >= 2)
							{
								driverid1= rep[0];
								driverid2= rep[1];
							}
							else
							{
								driverid1 = repLevel[1].TrimEnd('*');
								driverid2 = "";
							}
							if (repLevel.Length >= 3)
							{
								lastResponseID = int.Parse(repLevel[2]);
							}
						}
					}
				}
			}
			else
			if (action == CommandWorkActions.GetCommand)
			{
				// sourceDI is read as a single bit: 1, 2, 4 ... 64 become bit positions 0 to 6, so
				// 8 sends "GTACHODI=3;". Any other positive value except 7, such as 3, matches no
				// case and sends whatever index is already stored.
				if (sourceDI != 7 && sourceDI > 0)
				{
					switch (sourceDI)
					{
						case 1:
							getDriverID = 0;
							break;
						case 2:
							getDriverID = 1;
							break;
						case 4:
							getDriverID = 2;
							break;
						case 8:
							getDriverID = 3;
							break;
						case 16:
							getDriverID = 4;
							break;
						case 32:
							getDriverID = 5;
							break;
						case 64:
							getDriverID = 6;
							break;
					}

					return $"GTACHODI={getDriverID};";
				}
				else
				{
					// When sourceDI is 7 or not positive, the stored index is sent only if it is
					// above zero, so 0 and the initial -1 send nothing.
					if (getDriverID > 0)
					{
						return $"GTACHODI={getDriverID};";
					}
				}
			}
			return null;
		}

		public int recvtime { get; set; }
		public string savetime { get; set; }
		public string d1workstate { get; set; }
		public string d2workstate { get; set; }
		public string drecognize { get; set; }
		public string d1timeRelated { get; set; }
		public string d1Card { get; set; }
		public string overspeed { get; set; }
		public string d2timeRelated { get; set; }
		public string d2Card { get; set; }
		public string sysevent { get; set; }
		public string handlingInfo { get; set; }
		public string tachoPerform { get; set; }
		public string dirIndicator { get; set; }
		public string outSpeed { get; set; }
		public string tachospeed { get; set; }
		public int sumtco { get; set; }

		[CommandId("TACHOTCO", OverrideGetCmd = true, NotProfileCmd = true, StatusCmd =true)]
		[DefaultValue("")]
		public string GetTCO(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.GetDefVal, bool isStatusCmd = false)
		{
			if (action == CommandWorkActions.GetCurVal)
			{
				if (reply?.reply!=null)
				{
					var rep0 = reply.reply?.Split(':');
					// The reply is a header and a body separated by ':'. Without the colon,
					// nothing is read.
					if (rep0.Length >= 2)
					{
						var repLevel = rep0[0].Split(',');
						// The header holds the TCO index, recvtime and savetime. int.Parse throws
						// if either of the first two is not numeric.
						if (repLevel.Length >= 3)
						{
							getTCO=int.Parse(repLevel[0]);
							recvtime=int.Parse(repLevel[1]);
							savetime=repLevel[2];
						}
						var rep1 = rep0[1].Split(',');
						if (rep1.Length >= 14)
						{
							// sumtco adds every body field that parses as an integer, including
							// any beyond the fourteenth, and skips the others. A body of fourteen
							// "1" fields gives 14.
							sumtco = 0;

							foreach (var sub in rep1)
							{
								if (int.TryParse(sub, out int val))
								{
									sumtco += val;
								}
							}
							d1workstate=rep1[0];
							d2workstate=rep1[1];
							drecognize=rep1[2];
							d1timeRelated=rep1[3];
							d1Card=rep1[4];
							overspeed=rep1[5];
							d2timeRelated=rep1[6];
							d2Card=rep1[7];
							sysevent=rep1[8];
							handlingInfo=rep1[9];
							tachoPerform=rep1[10];
							dirIndicator=rep1[11];
							outSpeed=rep1[12];
							tachospeed=rep1[13];
						}
					}
				}
			}else
			if(action == CommandWorkActions.GetCommand)
			{
				// Uses the same bit mapping as GetDriverID over four bits, so 4 sends
				// "GTACHOTCO=2;". A value of 3 goes to the stored-index path below.
				if(sourceTCO != 3 && sourceTCO > 0 )
				{
					switch(sourceTCO)
					{
						case 1:
							getTCO=0;
						break;
						case 2:
							getTCO=1;
						break;
						case 4:
							getTCO=2;
						break;
						case 8:
							getTCO=3;
						break;
					}

					return $"GTACHOTCO={getTCO};";
				}else
				{
					if(getTCO > 0 )
					{
					return $"GTACHOTCO={getTCO};";
					}
				}
			}

			return null;
		}

		/// <summary>
		/// -1 is both the initial value and the DefaultValue, and it sends GetCommand to the
		/// stored-index path.
		/// </summary>
		[CommandId("TACHOSOURCEDI")]
		[DefaultValue(-1)]
		public int sourceDI { get; set; } = -1;

		[CommandId("TACHOSOURCETCO")]
		[DefaultValue(-1)]
		public int sourceTCO { get; set; } = -1;


		/// <summary>
		/// -1 marks that no index has been chosen. The fallback branches in GetCommand send only a
		/// positive stored index.
		/// </summary>
		public int getDriverID { get; set; } = -1;
		public int getTCO { get; set; } = -1;
	}

	public class AgstTacho
	{

	}
}
