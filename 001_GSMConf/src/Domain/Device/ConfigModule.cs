using System.Collections.Generic;

namespace GSMConf.Domain.Device
{
    /// <summary>
    /// A node of the module tree: the page's module (id, name as in the page's ControlId, texts
    /// from the module list) and what the device reported for it (version, parameters).
    /// </summary>
    public class ConfigModule
    {
        public int id;

        public string name;

        public string caption;

        public string description;

        public List<ConfigModule> children;

        public int version;

        public Dictionary<HardModuleParamType, string> confParams = new Dictionary<HardModuleParamType, string>();

        /// <summary>
        /// Later values of parameters reported more than once, keyed by int.MaxValue minus the id.
        /// </summary>
        public Dictionary<HardModuleParamType, List<string>> ConfParamsExtended = new Dictionary<HardModuleParamType, List<string>>();

        /// <summary>
        /// The device's module record, header included.
        /// </summary>
        public byte[] AgtpRowModule;
    }
}
