// Stand-in for DevExpress (not served by any registry): what a user may do in a grid view.
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsBehavior : DevExpress.XtraGrid.Views.Base.ColumnViewOptionsBehavior
    {
        public DefaultBoolean AllowAddRows { get; set; } = DefaultBoolean.Default;

        public DefaultBoolean AllowDeleteRows { get; set; } = DefaultBoolean.Default;

        public GridEditingMode EditingMode { get; set; }
    }
}
