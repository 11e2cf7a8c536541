using System.Linq;
using DevExpress.XtraBars;

namespace GSMConf
{
    public static class BarLinksExtension
    {
        /// <summary>
        /// Puts a link to each item at the end of the bar, unless the bar already has a link to
        /// it; an item named twice gets one link.
        /// </summary>
        public static void AppendBarItemToLinks(this Bar bar, params BarItem[] items)
        {
            foreach (var item in items)
            {
                if (!bar.ItemLinks.Any(link => link.Item == item))
                {
                    bar.InsertItem(null, item);
                }
            }
        }
    }
}
