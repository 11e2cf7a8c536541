// Stand-in for DevExpress (not served by any registry): when a grid opens the editor of a clicked cell.
namespace DevExpress.Utils
{
    public enum EditorShowMode
    {
        Default,
        MouseDown,
        MouseUp,
        Click,
        MouseDownFocused
    }
}
