// Stand-in for DevExpress (not served by any registry): which context menus a vertical grid offers.
namespace DevExpress.XtraVerticalGrid
{
    public class VGridOptionsMenu
    {
        public bool EnableContextMenu { get; set; } = true;

        public bool EnableRecordHeaderMenu { get; set; } = true;
    }
}
