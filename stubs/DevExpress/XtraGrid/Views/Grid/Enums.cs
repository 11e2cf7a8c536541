// Stand-in for DevExpress (not served by any registry): settings enums of DevExpress.XtraGrid.Views.Grid.
namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode
    {
        RowSelect,
        CellSelect,
        CheckBoxRowSelect
    }

    public enum NewItemRowPosition
    {
        None,
        Top,
        Bottom
    }

    public enum GridEditingMode
    {
        Default,
        Inplace,
        EditForm,
        EditFormInplace,
        EditFormInplaceHideCurrentRow
    }

    public enum DrawFocusRectStyle
    {
        None,
        CellFocus,
        RowFocus,
        RowFullFocus
    }

    [System.Flags]
    public enum ScrollStyleFlags
    {
        None = 0,
        LiveVertScroll = 1,
        LiveHorzScroll = 2
    }
}
