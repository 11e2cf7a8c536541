// Stand-in for DevExpress (not served by any registry): clipboard settings of the grid (DevExpress.Export).
namespace DevExpress.Export
{
    public enum ClipboardMode
    {
        Default,
        PlainText,
        Formatted
    }

    public enum PasteMode
    {
        Default,
        None,
        Append,
        Update
    }
}
