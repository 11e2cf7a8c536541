// Stand-in for DevExpress (not served by any registry): the filter settings of a vertical grid.
namespace DevExpress.XtraVerticalGrid
{
    public class VGridOptionsFilter
    {
        public bool AllowFilter { get; set; } = true;

        public bool AllowFilterEditor { get; set; } = true;
    }
}
