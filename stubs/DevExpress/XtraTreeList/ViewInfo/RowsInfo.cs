// Stand-in for DevExpress (not served by any registry): the shown rows of a tree list, by node.
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.ViewInfo
{
    public class RowsInfo
    {
        private readonly TreeList treeList;

        internal RowsInfo(TreeList treeList)
        {
            this.treeList = treeList;
        }

        /// <summary>The row of the node, or null when the node is not on screen.</summary>
        public RowInfo this[TreeListNode node]
        {
            get
            {
                var viewNode = node?.ViewNode;
                if (viewNode == null || !viewNode.IsVisible)
                    return null;
                var bounds = viewNode.Bounds;
                return new RowInfo(node, new System.Drawing.Rectangle(0, bounds.Top, treeList.ClientSize.Width, bounds.Height));
            }
        }
    }
}
