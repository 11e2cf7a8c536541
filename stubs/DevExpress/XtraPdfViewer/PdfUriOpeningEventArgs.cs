// Stand-in for DevExpress (not served by any registry): raised before the PDF viewer opens a link
// of the document; Cancel keeps the viewer from opening it.
using System;
using System.ComponentModel;

namespace DevExpress.XtraPdfViewer
{
    public delegate void PdfUriOpeningEventHandler(object sender, PdfUriOpeningEventArgs e);

    public class PdfUriOpeningEventArgs : CancelEventArgs
    {
        internal PdfUriOpeningEventArgs(Uri uri)
        {
            Uri = uri;
        }

        public Uri Uri { get; }
    }
}
