// Stand-in for DevExpress (not served by any registry): what a user may do with a tree list column.

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;

        public bool ReadOnly { get; set; }

        public bool AllowMove { get; set; } = true;

        public bool AllowMoveToCustomizationForm { get; set; } = true;

        public bool AllowSort { get; set; } = true;

        public bool AllowSize { get; set; } = true;

        public bool AllowFocus { get; set; } = true;
    }
}
