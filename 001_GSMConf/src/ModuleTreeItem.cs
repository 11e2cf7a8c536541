/*
 * Holds one node of the device module tree (ids, parent id, caption, selection, module id) and its
 * editor control, which Dispose releases.
 */
using DevExpress.XtraEditors;
using System;

namespace GSMConf
{
    public class ModuleTreeItem : IDisposable
    {

        public int treeId { get; set; }
        public int treeParentId { get; set; }
        public string caption { get; set; }
        public bool isSelected { get; set; }
        public string id { get; set; }

        public XtraUserControl control { get; set; }
        public string devModuleId { get; set; }

        public void Dispose()
        {
            control?.Dispose();
        }
    }
}
