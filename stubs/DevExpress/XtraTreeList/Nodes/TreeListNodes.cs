// Stand-in for DevExpress (not served by any registry): the child nodes of a tree list node, or its root nodes.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        private readonly List<TreeListNode> nodes = new List<TreeListNode>();
        private readonly TreeList treeList;
        private readonly TreeListNode parent;

        internal TreeListNodes(TreeList treeList, TreeListNode parent)
        {
            this.treeList = treeList;
            this.parent = parent;
        }

        public int Count => nodes.Count;

        public TreeListNode this[int index] => nodes[index];

        public TreeListNode FirstNode => nodes.Count > 0 ? nodes[0] : null;

        internal void Add(TreeListNode node)
        {
            node.ParentNode = parent;
            nodes.Add(node);
        }

        internal void ClearItems() => nodes.Clear();

        /// <summary>Removes the nodes; a data-bound tree list makes them again when its data source is read.</summary>
        public void Clear()
        {
            nodes.Clear();
            if (parent == null)
                treeList.OnRootNodesCleared();
        }

        public IEnumerator<TreeListNode> GetEnumerator() => nodes.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => nodes.GetEnumerator();
    }
}
