using System;
using GSMConf.Domain.Device;

namespace GSMConf.Domain
{
    /// <summary>
    /// Marks a settings property or method with the device command it is read and written by.
    /// The version range is inclusive; Filter and StopList of Allways let every device through.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Method)]
    public class CommandIdAttribute : Attribute
    {
        public CommandIdAttribute(string cmdName)
        {
            Command = cmdName;
        }

        public string Command { get; }

        public int ConfModuleMinVer { get; set; }

        public int ConfModuleMaxVer { get; set; } = int.MaxValue;

        public TypeDevevice Filter { get; set; } = TypeDevevice.Allways;

        public TypeDevevice StopList { get; set; } = TypeDevevice.Allways;

        /// <summary>
        /// Status value read only on the first pass after loading.
        /// </summary>
        public bool OnceLoadCmd { get; set; }

        public bool NotProfileCmd { get; set; }

        /// <summary>
        /// A status value that is still saved and written with the configuration.
        /// </summary>
        public bool SaveToAtx { get; set; }

        public bool StatusCmd { get; set; }

        /// <summary>
        /// The method builds its own read text.
        /// </summary>
        public bool OverrideGetCmd { get; set; }

        public bool OverrideBaseCommand { get; set; }

        public bool HEX { get; set; }

        public bool NoFirstIndex { get; set; }

        public int CmdIndexMinLen { get; set; }

        public bool IdFromZero { get; set; }

        /// <summary>
        /// Name of a bool member of the config that must be true for the setting to be used.
        /// </summary>
        public string NameFilterParameter { get; set; }
    }
}
