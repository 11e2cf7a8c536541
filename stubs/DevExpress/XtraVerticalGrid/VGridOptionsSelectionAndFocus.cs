// Stand-in for DevExpress (not served by any registry): how cells of a vertical grid are selected and focused.
namespace DevExpress.XtraVerticalGrid
{
    public class VGridOptionsSelectionAndFocus
    {
        public bool MultiSelect { get; set; }

        public MultiSelectMode MultiSelectMode { get; set; }

        public bool EnableAppearanceFocusedRow { get; set; } = true;

        public bool EnableAppearanceSelectedRowHeader { get; set; } = true;
    }
}
