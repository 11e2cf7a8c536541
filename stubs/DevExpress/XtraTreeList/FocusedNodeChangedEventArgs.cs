// Stand-in for DevExpress (not served by any registry): the nodes before and after the focus moved in a tree list.
using System;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node)
        {
            OldNode = oldNode;
            Node = node;
        }

        public TreeListNode OldNode { get; }

        public TreeListNode Node { get; }
    }
}
