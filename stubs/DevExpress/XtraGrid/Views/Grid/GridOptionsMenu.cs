// Stand-in for DevExpress (not served by any registry): which context menus a grid view offers.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;

        public bool EnableFooterMenu { get; set; } = true;

        public bool EnableGroupPanelMenu { get; set; } = true;
    }
}
