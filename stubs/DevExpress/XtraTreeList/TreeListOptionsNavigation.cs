// Stand-in for DevExpress (not served by any registry): how the keyboard moves in a tree list.
namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsNavigation
    {
        public bool UseTabKey { get; set; } = true;

        public bool AutoFocusNewNode { get; set; }

        public bool MoveOnEdit { get; set; } = true;
    }
}
