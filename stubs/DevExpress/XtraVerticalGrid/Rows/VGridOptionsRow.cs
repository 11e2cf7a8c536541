// Stand-in for DevExpress (not served by any registry): what a user may do with a vertical grid row.
using DevExpress.Utils;

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class VGridOptionsRow
    {
        public bool AllowFocus { get; set; } = true;

        public bool AllowMove { get; set; } = true;

        public bool AllowSize { get; set; } = true;

        public DefaultBoolean AllowHtmlText { get; set; } = DefaultBoolean.Default;

        public bool AllowMoveToCustomizationForm { get; set; } = true;

        public bool ShowInCustomizationForm { get; set; } = true;
    }
}
