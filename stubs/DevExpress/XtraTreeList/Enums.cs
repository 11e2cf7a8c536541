// Stand-in for DevExpress (not served by any registry): settings enums of DevExpress.XtraTreeList.
namespace DevExpress.XtraTreeList
{
    public enum DrawFocusRectStyle
    {
        None,
        CellFocus,
        RowFocus,
        RowFullFocus
    }

    public enum TreeListMultiSelectMode
    {
        RowSelect,
        CellSelect
    }
}
