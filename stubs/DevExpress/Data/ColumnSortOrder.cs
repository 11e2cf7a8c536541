// Stand-in for DevExpress (not served by any registry): the sort order of a column.
namespace DevExpress.Data
{
    public enum ColumnSortOrder
    {
        None,
        Ascending,
        Descending
    }
}
