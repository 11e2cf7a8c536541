// Stand-in for DevExpress (not served by any registry): fills a WinForms drop-down (of a sub menu
// or a popup menu) from bar item links.
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    internal static class BarMenuBuilder
    {
        internal static void Fill(ToolStripItemCollection items, BarItemLinkCollection links)
        {
            foreach (var old in items.Cast<ToolStripItem>().ToArray())
                old.Dispose();
            items.Clear();
            Append(items, links);
        }

        private static void Append(ToolStripItemCollection items, BarItemLinkCollection links)
        {
            foreach (var link in links)
            {
                if (link.BeginGroup && items.Count > 0)
                    items.Add(new ToolStripSeparator());
                // A link container shows its links in place.
                if (link.Item is BarLinkContainerItem container)
                {
                    if (container.IsShown && link.Visible)
                        Append(items, container.ItemLinks);
                    continue;
                }
                items.Add(link.CreateStripItem(true));
            }
        }
    }
}
