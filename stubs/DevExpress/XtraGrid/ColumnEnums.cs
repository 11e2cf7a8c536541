// Stand-in for DevExpress (not served by any registry): column settings of DevExpress.XtraGrid.
namespace DevExpress.XtraGrid
{
    public enum ColumnFilterMode
    {
        Value,
        DisplayText
    }

    public enum ColumnSortMode
    {
        Default,
        Value,
        DisplayText,
        Custom
    }
}
