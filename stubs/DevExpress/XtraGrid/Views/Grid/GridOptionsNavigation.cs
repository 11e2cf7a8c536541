// Stand-in for DevExpress (not served by any registry): how the keyboard moves in a grid view.
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsNavigation
    {
        /// <summary>Tab and Shift+Tab move between cells.</summary>
        public bool UseTabKey { get; set; } = true;

        public bool AutoFocusNewRow { get; set; }
    }
}
