// Stand-in for DevExpress (not served by any registry): how a column view looks.
namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnViewOptionsView
    {
        public ShowButtonModeEnum ShowButtonMode { get; set; }

        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }

        public bool ShowViewCaption { get; set; }
    }
}
