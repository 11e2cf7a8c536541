// Stand-in for DevExpress (not served by any registry): what a user may do with a grid column.
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;

        public bool ReadOnly { get; set; }

        public bool AllowFocus { get; set; } = true;

        public bool AllowMove { get; set; } = true;

        public bool AllowSize { get; set; } = true;

        public bool AllowShowHide { get; set; } = true;

        public bool AllowMoveToCustomizationForm { get; set; } = true;

        public DefaultBoolean AllowGroup { get; set; } = DefaultBoolean.Default;

        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;

        public DefaultBoolean AllowMerge { get; set; } = DefaultBoolean.Default;

        public bool FixedWidth { get; set; }

        public bool TabStop { get; set; } = true;

        public bool ShowCaption { get; set; } = true;
    }
}
