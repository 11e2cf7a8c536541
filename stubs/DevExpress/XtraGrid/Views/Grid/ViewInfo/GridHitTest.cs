// Stand-in for DevExpress (not served by any registry): the kinds of places a grid view hit test finds.
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest
    {
        None,
        Row,
        RowCell,
        RowIndicator,
        Column,
        ColumnPanel,
        EmptyRow,
        VScrollBar,
        HScrollBar
    }
}
