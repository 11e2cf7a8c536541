// Stand-in for DevExpress (not served by any registry): a node of a tree list; a data-bound node stands for one item of
// the data source.
using System.Windows.Forms;
using DevExpress.XtraGrid.Data;
using DevExpress.XtraTreeList.Columns;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        internal TreeListNode(TreeList treeList, int id, object record)
        {
            TreeList = treeList;
            Id = id;
            Record = record;
            Nodes = new TreeListNodes(treeList, this);
        }

        public TreeList TreeList { get; }

        /// <summary>The index of the node's item in the data source.</summary>
        public int Id { get; }

        internal object Record { get; }

        internal TreeNode ViewNode { get; set; }

        public TreeListNodes Nodes { get; }

        public TreeListNode ParentNode { get; internal set; }

        public bool HasChildren => Nodes.Count > 0;

        public int Level => ParentNode == null ? 0 : ParentNode.Level + 1;

        public object Tag { get; set; }

        /// <summary>A hidden node and its children are not shown.</summary>
        public bool Visible
        {
            get => visible;
            set
            {
                if (visible == value)
                    return;
                visible = value;
                TreeList.OnNodeVisibilityChanged();
            }
        }

        private bool visible = true;

        public bool Selected
        {
            get => TreeList.IsNodeSelected(this);
            set => TreeList.SetNodeSelected(this, value);
        }

        /// <summary>
        /// The view node holds the expansion state, so a node that is not shown reads false and
        /// ignores Expand, and every rebuild collapses all. DevExpress keeps it on the node.
        /// </summary>
        public bool Expanded
        {
            get => ViewNode?.IsExpanded ?? false;
            set
            {
                if (value)
                    Expand();
                else
                    Collapse();
            }
        }

        public void Expand() => ViewNode?.Expand();

        public void Collapse() => ViewNode?.Collapse();

        public object GetValue(string fieldName) => ListSourceAccess.GetValue(Record, fieldName);

        public object GetValue(TreeListColumn column) => column == null ? null : GetValue(column.FieldName);

        public void SetValue(TreeListColumn column, object value)
        {
            if (column != null && ListSourceAccess.SetValue(Record, column.FieldName, value))
                TreeList.RefreshNode(this);
        }

        public bool HasAsParent(TreeListNode node)
        {
            for (var parent = ParentNode; parent != null; parent = parent.ParentNode)
                if (parent == node)
                    return true;
            return false;
        }

        public TreeListNode NextVisibleNode => TreeList.NodeOf(ViewNode?.NextVisibleNode);

        public TreeListNode PrevVisibleNode => TreeList.NodeOf(ViewNode?.PrevVisibleNode);
    }
}
