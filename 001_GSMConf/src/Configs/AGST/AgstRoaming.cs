/*
 * Declares the roaming settings: a network selection mode for each SIM, a fixed table of three
 * operator entries, and two bound lists whose entries carry indexed home, forbidden and priority
 * command ids per SIM. The sim3 members are bound to the second modem's first SIM and carry the
 * SPEC device filter.
 */
using System;
using System.ComponentModel;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.Domain.Command;
using Microsoft.Extensions.Logging;

namespace GSMConf.Configs.AGST
{
	public class AgstRoamingConfig : AgstBaseConfig
	{
		public AgstRoamingConfig(ILogger<AgstRoamingConfig> logger) : base(logger)
		{
		}
		[CommandId("MODEM1SIM1SELECTMODE")]
		[DefaultValue(0)]
		public int sim1SelectMode { get; set; }

		[CommandId("MODEM1SIM2SELECTMODE")]
		[DefaultValue(0)]
		public int sim2SelectMode { get; set; }

		[CommandId("MODEM2SIM1SELECTMODE", Filter = TypeDevevice.SPEC)]
		[DefaultValue(0)]
		public int sim3SelectMode { get; set; }

		/// <summary>
		/// Each entry pairs a numeric operator code with its display label. This is a public field
		/// with no command id, so it is not sent to or read from the device.
		/// </summary>
		public LueDataType<int>[] Operatorlist =
		{
			new LueDataType<int>(25001,"RU-MTS"),
			new LueDataType<int>(25002,"RU-Megafon"),
			new LueDataType<int>(25020,"RU-Tele2"),
		};

		[CommandListAttribute(HardModuleParamType.FLAGSBIT, HardModuleParamType.NONE)]
		public BindingList<AgstOperator> roamingconf { get; set; } = new BindingList<AgstOperator>();

		[CommandListAttribute(HardModuleParamType.ENABLEPRIO, HardModuleParamType.NONE)]
		public BindingList<AgstPriority> roamingPriority { get; set; } = new BindingList<AgstPriority>();
	}

	public class AgstOperator : ICloneable
	{
		[CommandId("MODEM1SIM1HOME<id>", CmdIndexMinLen =2)]
		[DefaultValue(0)]
		public int sim1Home { get; set; }

		[CommandId("MODEM1SIM2HOME<id>", CmdIndexMinLen =2)]
		[DefaultValue(0)]
		public int sim2Home { get; set; }

		[CommandId("MODEM2SIM1HOME<id>", CmdIndexMinLen =2, Filter = TypeDevevice.SPEC)]
		[DefaultValue(0)]
		public int sim3Home { get; set; }

		[CommandId("MODEM1SIM1FORBIDDEN<id>", CmdIndexMinLen =2)]
		[DefaultValue(0)]
		public int sim1Forbidden { get; set; }

		[CommandId("MODEM1SIM2FORBIDDEN<id>", CmdIndexMinLen =2)]
		[DefaultValue(0)]
		public int sim2Forbidden { get; set; }

		[CommandId("MODEM2SIM1FORBIDDEN<id>",CmdIndexMinLen =2,Filter = TypeDevevice.SPEC)]
		[DefaultValue(0)]
		public int sim3Forbidden { get; set; }

		/// <summary>
		/// Copies all six command-bound values into a new object. Any property added to this class
		/// must be added here as well, or clones will carry its default.
		/// </summary>
		public object Clone()
		{
			return new AgstOperator
			{
				sim1Home = this.sim1Home,
				sim2Home = this.sim2Home,
				sim3Home = this.sim3Home,
				sim1Forbidden = this.sim1Forbidden,
				sim2Forbidden = this.sim2Forbidden,
				sim3Forbidden = this.sim3Forbidden,
			};
		}
	}

	public class AgstPriority : ICloneable
	{
		[CommandId("MODEM1SIM1PRIORITY<id>",CmdIndexMinLen =2)]
		[DefaultValue(0)]
		public int sim1Priority { get; set; }

		[CommandId("MODEM1SIM2PRIORITY<id>", CmdIndexMinLen =2)]
		[DefaultValue(0)]
		public int sim2Priority { get; set; }


		[CommandId("MODEM2SIM1PRIORITY<id>", CmdIndexMinLen =2,Filter = TypeDevevice.SPEC)]
		[DefaultValue(0)]
		public int sim3Priority { get; set; }

		/// <summary>
		/// Copies all three priority values. Like AgstOperator.Clone, it has to list any property
		/// added later.
		/// </summary>
		public object Clone()
		{
			return new AgstPriority { sim1Priority = this.sim1Priority, sim2Priority = this.sim2Priority ,sim3Priority = this.sim3Priority};
		}
	}
}
