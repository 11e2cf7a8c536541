// Stand-in for DevExpress (not served by any registry): raised before the PDF viewer's context menu
// opens; the handler may change its items (an empty list shows no menu).
using System;
using DevExpress.XtraBars;

namespace DevExpress.XtraPdfViewer
{
    public delegate void PdfPopupMenuShowingEventHandler(object sender, PdfPopupMenuShowingEventArgs e);

    public class PdfPopupMenuShowingEventArgs : EventArgs
    {
        internal PdfPopupMenuShowingEventArgs(BarItemLinkCollection itemLinks)
        {
            ItemLinks = itemLinks;
        }

        public BarItemLinkCollection ItemLinks { get; }
    }
}
