// Stand-in for DevExpress (not served by any registry): where a tree list shows its nodes.
namespace DevExpress.XtraTreeList.ViewInfo
{
    public class TreeListViewInfo
    {
        internal TreeListViewInfo(TreeList treeList)
        {
            RowsInfo = new RowsInfo(treeList);
        }

        public RowsInfo RowsInfo { get; }
    }
}
