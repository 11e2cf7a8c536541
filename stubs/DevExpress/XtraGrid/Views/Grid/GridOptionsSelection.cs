// Stand-in for DevExpress (not served by any registry): how rows and cells of a grid view are selected.
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsSelection : DevExpress.XtraGrid.Views.Base.ColumnViewOptionsSelection
    {
        public GridMultiSelectMode MultiSelectMode { get; set; }

        /// <summary>The boolean field a check box selector column is bound to, if any.</summary>
        public string CheckBoxSelectorField { get; set; } = string.Empty;

        public int CheckBoxSelectorColumnWidth { get; set; }

        public DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get; set; } = DefaultBoolean.Default;

        public DefaultBoolean EnableAppearanceHotTrackedRow { get; set; } = DefaultBoolean.Default;
    }
}
