// Stand-in for DevExpress (not served by any registry): what a user may do in a column view.
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Base
{
    public class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;

        public bool ReadOnly { get; set; }

        public EditorShowMode EditorShowMode { get; set; }

        public bool KeepFocusedRowOnUpdate { get; set; } = true;
    }
}
