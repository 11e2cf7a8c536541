// Stand-in for DevExpress (not served by any registry): a click on a link in a label's text.
using System;

namespace DevExpress.Utils
{
    public delegate void HyperlinkClickEventHandler(object sender, HyperlinkClickEventArgs e);

    public class HyperlinkClickEventArgs : EventArgs
    {
        public HyperlinkClickEventArgs(string link, string text)
        {
            Link = link;
            Text = text;
        }

        public string Link { get; }

        public string Text { get; }
    }
}
