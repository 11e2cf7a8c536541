using System;
using GSMConf.Domain.Command;
using GSMConf.Domain.Device;

namespace GSMConf.Domain
{
    /// <summary>
    /// Marks a list property whose items carry their own commands. The item count is read from
    /// the module parameter paramIn; a positive paramOut parameter doubles the items for a second
    /// parent (the second modem). CustomCount, when positive, replaces both.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class CommandListAttribute : Attribute
    {
        public CommandListAttribute()
        {
        }

        public CommandListAttribute(HardModuleParamType paramIn, HardModuleParamType paramOut = HardModuleParamType.None)
        {
            countEntity = paramIn;
            countModem = paramOut;
        }

        public HardModuleParamType countEntity { get; }

        public HardModuleParamType countModem { get; } = HardModuleParamType.None;

        public int CustomCount { get; set; }

        /// <summary>
        /// Position of the count among the repeated values of countEntity; below zero none is used.
        /// </summary>
        public int ExtendedIndex { get; set; } = -1;

        /// <summary>
        /// New items get their position passed to the constructor.
        /// </summary>
        public bool PassIndexElement { get; set; }

        public CmdInBlockIndex InBlockCommand { get; set; }

        public HardModuleParamType ControlParamType { get; set; }
    }
}
