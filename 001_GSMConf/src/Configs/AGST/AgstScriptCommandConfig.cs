/*
 * Holds a bindable list of scripts for VG1 and VGS2 modules. Each AgstScripts item maps
 * SCRIPTCOMMAND to its name and, through GetTimer, SCRIPTSCRIPT to its command text, which is
 * stripped of quotes when read and wrapped in quotes when written.
 */
using GSMConf.Configs;
using GSMConf.Domain;
using GSMConf.Domain.Command;
using GSMConf.Domain.Device;
using GSMConf.Domain.Utility;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GSMConf.Configs.AGST
{
	public class AgstScriptCommandConfig : AgstBaseConfig
	{
		[CommandList(HardModuleParamType.VG1, HardModuleParamType.VGS2)]
		public BindingList<AgstScripts> scripts { get; set; } = new BindingList<AgstScripts>();

		public AgstScriptCommandConfig(Microsoft.Extensions.Logging.ILogger<AgstScriptCommandConfig> logger) : base(logger)
		{ }
	}


	public class AgstScripts
	{
		[CommandId("SCRIPTCOMMAND<id>", CmdIndexMinLen = 2)]
		[DefaultValue("")]
		public string name { get; set; }
		/// <summary>
		/// Returns the text length as a string, or null when commands is null or empty.
		/// </summary>
		public string countSymbols
        {
            get
            {
				return commands?.Length > 0 ? commands?.Length.ToString() : null;
			}
        }

		public string commands { get; set; }


		[CommandId("SCRIPTSCRIPT<id>", CmdIndexMinLen = 2)]
		[DefaultValue("")]
		public string GetTimer(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.ToPanel, bool isStatusCmd = false)
		{
			switch (action)
			{
				case CommandWorkActions.IsStatusCmd:
					break;
				// A missing reply or reply text leaves commands unchanged.
				case CommandWorkActions.GetCmd:
					if (reply != null && reply.reply != null)
					{
						commands = reply.reply.Replace("\"", "");
					}
					break;
				case CommandWorkActions.SetCmd:
					return "SCRIPTSCRIPT<id>=" + $"\"{commands}\";";
				// The read request is the same command with a leading G.
				case CommandWorkActions.GetCmdFromDevice:
					return "GSCRIPTSCRIPT<id>";
				default:
					break;
			}
			return null;
		}

	}
}
