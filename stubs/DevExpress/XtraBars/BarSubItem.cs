// Stand-in for DevExpress (not served by any registry): DevExpress.XtraBars.BarSubItem, a sub menu:
// a menu of the main menu bar or a drop-down button on a tool bar, showing its links.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarSubItem : BarItem
    {
        public BarSubItem()
        {
            ItemLinks = new BarItemLinkCollection(RefillMenus);
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public BarItemLinkCollection ItemLinks { get; }

        public LinksInfo LinksPersistInfo { get; }

        internal override ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            ToolStripDropDownItem dropDown = inMenu || link.Owner?.OwnerBar?.IsMain == true
                ? new ToolStripMenuItem()
                : (ToolStripDropDownItem)new ToolStripDropDownButton();
            BarMenuBuilder.Fill(dropDown.DropDownItems, ItemLinks);
            // Filled again on each opening, so that editors in the menu show current settings.
            dropDown.DropDownOpening += (s, e) => BarMenuBuilder.Fill(dropDown.DropDownItems, ItemLinks);
            return dropDown;
        }

        private void RefillMenus()
        {
            foreach (var link in links)
                foreach (var stripItem in link.StripItems)
                    if (stripItem is ToolStripDropDownItem dropDown)
                        BarMenuBuilder.Fill(dropDown.DropDownItems, ItemLinks);
        }
    }
}
