// Stand-in for DevExpress (not served by any registry): how a grid view looks.
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsView : DevExpress.XtraGrid.Views.Base.ColumnViewOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;

        public bool ShowIndicator { get; set; } = true;

        public bool ShowColumnHeaders { get; set; } = true;

        public bool ShowDetailButtons { get; set; } = true;

        public bool ShowGroupExpandCollapseButtons { get; set; } = true;

        public bool ShowAutoFilterRow { get; set; }

        public DefaultBoolean ShowErrorPanel { get; set; } = DefaultBoolean.Default;

        public bool ColumnAutoWidth { get; set; } = true;

        public bool RowAutoHeight { get; set; }

        public bool AllowCellMerge { get; set; }

        public NewItemRowPosition NewItemRowPosition { get; set; }
    }
}
