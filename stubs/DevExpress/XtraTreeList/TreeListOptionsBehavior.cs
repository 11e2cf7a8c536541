// Stand-in for DevExpress (not served by any registry): what a user may do in a tree list.
namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;

        public bool ReadOnly { get; set; }
    }
}
