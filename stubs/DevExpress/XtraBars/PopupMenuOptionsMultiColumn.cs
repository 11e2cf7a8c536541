// Stand-in for DevExpress (not served by any registry): the column settings of a PopupMenu
// (PopupMenu.OptionsMultiColumn); a plain property.
namespace DevExpress.XtraBars
{
    public class PopupMenuOptionsMultiColumn
    {
        public int ColumnCount { get; set; } = 1;
    }
}
