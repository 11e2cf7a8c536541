// Stand-in for DevExpress (not served by any registry): the filter settings of a grid column.
namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;

        public bool AllowAutoFilter { get; set; } = true;

        public ColumnFilterMode FilterMode { get; set; }
    }
}
