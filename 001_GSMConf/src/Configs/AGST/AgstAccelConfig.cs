/*
 * Declares three string properties bound to the ACCELMATRIX, ACCELVECTORS and ACCELRAW status
 * commands; each requires configuration module version 2 or later and defaults to empty. AgstAccel
 * declares no members.
 */
using Polly;
using System.ComponentModel;
using System.Windows.Forms;
using GSMConf.Configs;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.Domain.MyExtention;
using GSMConf.Domain.Utility;
using Microsoft.Extensions.Logging;
using GSMConf.Devices;

namespace GSMConf.Configs.AGST
{
	public class AgstAccelConfig : AgstBaseConfig
	{
		[CommandId("ACCELMATRIX", ConfModuleMinVer = 2, StatusCmd = true)]
		[DefaultValue("")]
		public string accelmatrix { get; set; }

		[CommandId("ACCELVECTORS", ConfModuleMinVer = 2, StatusCmd = true)]
		[DefaultValue("")]
		public string accelvectors { get; set; }

		/// <summary>
		/// The property named row carries the ACCELRAW command, so its name does not match its
		/// command as the other two do.
		/// </summary>
		[CommandId("ACCELRAW", ConfModuleMinVer = 2, StatusCmd = true)]
		[DefaultValue("")]
		public string row { get; set; }

		public AgstAccelConfig(ILogger<AgstAccelConfig> logger) : base(logger)
		{ }
	}

	public class AgstAccel
	{
	}
}
