// Stand-in for DevExpress (not served by any registry): the navigation pane settings of the PDF
// viewer (which pages the pane offers, which one opens first, whether it shows).
namespace DevExpress.XtraPdfViewer
{
    public enum PdfNavigationPanePageVisibility
    {
        Default,
        None,
        Bookmarks,
        Thumbnails,
        Attachments,
        All
    }

    public enum PdfNavigationPanePage
    {
        Default,
        Bookmarks,
        Thumbnails,
        Attachments
    }

    public enum PdfNavigationPaneVisibility
    {
        Default,
        Visible,
        Collapsed,
        Expanded,
        Hidden
    }
}
