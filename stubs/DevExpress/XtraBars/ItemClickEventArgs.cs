// Stand-in for DevExpress (not served by any registry): DevExpress.XtraBars.ItemClickEventArgs, the
// clicked item and the link it was clicked through.
using System;

namespace DevExpress.XtraBars
{
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            Item = item;
            Link = link;
        }

        public BarItem Item { get; }

        public BarItemLink Link { get; }
    }
}
