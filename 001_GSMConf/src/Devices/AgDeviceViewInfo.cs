using System.ComponentModel;

namespace GSMConf.Devices
{
    /// <summary>
    /// Дерево страниц устройства на форме
    /// </summary>
    public class AgDeviceViewInfo
    {
        /// <summary>
        /// Null until the main form builds the tree for the device.
        /// </summary>
        public BindingList<ModuleTreeItem> moduleTree { get; set; }

        /// <summary>
        /// Tree node of the page last opened; -1 before any.
        /// </summary>
        public int nodeId { get; set; } = -1;
    }
}
