using GSMConf.CustomControl;
using GSMConf.Devices;

namespace GSMConf
{
    /// <summary>
    /// The module tree of the main form while a device's memory is erased: emptied before, and
    /// bound again to the device's modules after.
    /// </summary>
    public static class ModuleTreeExtension
    {
        public static void ClearTree(this TreeListCustom tree)
        {
            tree.DataSource = null;
        }

        public static void UpdateTree(this TreeListCustom tree, IAGDevice dev)
        {
            tree.DataSource = null;
            tree.DataSource = dev.viewInfo.moduleTree;
        }
    }
}
