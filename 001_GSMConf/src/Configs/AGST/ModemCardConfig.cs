/*
 * Tracks a modem's firmware and update progress. ModemVersion stores the FIRMWARE reply and sets
 * needUpdate only for one exact version string. UpdateState reads a "stage,percent" reply into
 * perStage and perUpdate; the other flags are only stored.
 */
using GSMConf.Domain;
using GSMConf.Domain.Command;
using GSMConf.Domain.Device;
using System;
using System.ComponentModel;

namespace GSMConf.Configs.AGST
{
	public class ModemCardConfig : CustomConfClass
	{
		public bool startUpdate { get; set; }
		public bool updateInProgress { get; set; }

		public bool needUpdate { get; set; }

		public string modemVersion { get; set; }

		[CommandId("MODEM<id>FIRMWARE", ConfModuleMinVer = 5, StatusCmd = true)]
		[DefaultValue("")]
		public string ModemVersion(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.ToPanel, bool isStatusCmd = false)
		{
			if (action == CommandWorkActions.GetCmd && reply != null)
			{
				modemVersion = reply?.reply;
				// The comparison is exact and case-sensitive, and any other reply clears
				// needUpdate.
				if(modemVersion == "A011B01A7682M6_DS_FOTA")
                {
					needUpdate = true;
                }
                else
                {
					needUpdate = false;
				}
			}
			return null;
		}

		public int lastPerUpdate { get; set; }
		public int perUpdate { get; set; }
	
		public GsmStages perStage { get; set; }

		public string UpdateState(int confModuleVer, CommandReplyEntry reply = null, 
			CommandWorkActions action = CommandWorkActions.ToPanel, bool isStatusCmd = false)
		{
			if (action == CommandWorkActions.GetCmd && reply != null)
			{
				// Replies with fewer than two fields are ignored. Each field is stored only if it
				// parses, and Enum.TryParse accepts either a stage name or its number.
				var str = reply.reply?.Split(',');
				if(str != null && str.Length >= 2)
                {
					if(Enum.TryParse(str[0], out GsmStages tempStage))
                    {
						perStage = tempStage;
					}

					if(int.TryParse(str[1], out int tempInt))
                    {
						perUpdate = tempInt;
					}	
				}
			}

			return null;
		}
	}
}
