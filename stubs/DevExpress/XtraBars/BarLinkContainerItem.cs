// Stand-in for DevExpress (not served by any registry): DevExpress.XtraBars.BarLinkContainerItem, a
// group of links shown in place in a menu (and as a drop-down on a tool bar).
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarLinkContainerItem : BarItem
    {
        public BarLinkContainerItem()
        {
            ItemLinks = new BarItemLinkCollection(RefillMenus);
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public BarItemLinkCollection ItemLinks { get; }

        public LinksInfo LinksPersistInfo { get; }

        internal override ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            var dropDown = new ToolStripDropDownButton();
            BarMenuBuilder.Fill(dropDown.DropDownItems, ItemLinks);
            return dropDown;
        }

        private void RefillMenus()
        {
            // In a menu the links stand in place, so whatever holds this container fills again.
            foreach (var link in links.ToArray())
                link.Owner?.NotifyChanged();
        }
    }
}
