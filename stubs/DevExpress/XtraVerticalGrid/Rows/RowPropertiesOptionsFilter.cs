// Stand-in for DevExpress (not served by any registry): the filter settings of a vertical grid row.
namespace DevExpress.XtraVerticalGrid.Rows
{
    public class RowPropertiesOptionsFilter
    {
        public bool AllowFilter { get; set; } = true;
    }
}
