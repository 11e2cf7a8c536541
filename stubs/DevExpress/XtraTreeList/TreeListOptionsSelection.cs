// Stand-in for DevExpress (not served by any registry): how nodes of a tree list are selected.
namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsSelection
    {
        public bool MultiSelect { get; set; }

        public TreeListMultiSelectMode MultiSelectMode { get; set; }
    }
}
