// Stand-in for DevExpress (not served by any registry): what a user may do in a vertical grid.
namespace DevExpress.XtraVerticalGrid
{
    public class VGridOptionsBehavior
    {
        public bool Editable { get; set; } = true;

        public bool UseTabKey { get; set; } = true;

        public bool ResizeRowValues { get; set; } = true;

        public bool ResizeRowHeaders { get; set; } = true;

        public bool ResizeHeaderPanel { get; set; } = true;

        public bool AllowCollapseRows { get; set; } = true;

        public bool AllowSort { get; set; } = true;

        public bool CopyToClipboardWithRowHeaders { get; set; } = true;

        /// <summary>How a property grid orders the rows it makes.</summary>
        public PropertySort PropertySort { get; set; } = PropertySort.Categorized;
    }
}
