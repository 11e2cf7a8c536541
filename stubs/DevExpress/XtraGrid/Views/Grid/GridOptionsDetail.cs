// Stand-in for DevExpress (not served by any registry): how a grid view shows detail views.
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsDetail
    {
        public bool ShowDetailTabs { get; set; } = true;

        public bool SmartDetailHeight { get; set; }

        public DefaultBoolean ShowEmbeddedDetailIndent { get; set; } = DefaultBoolean.Default;

        public bool EnableMasterViewMode { get; set; } = true;
    }
}
