using System.ComponentModel;

namespace GSMConf.Devices
{
    /// <summary>
    /// Дерево страниц устройства на форме
    /// </summary>
    public class AgDeviceViewInfo
    {
        public BindingList<ModuleTreeItem> moduleTree { get; set; } = new BindingList<ModuleTreeItem>();

        /// <summary>
        /// Tree node of the page last opened; -1 before any.
        /// </summary>
        public int nodeId { get; set; } = -1;
    }
}
