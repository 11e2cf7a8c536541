// Stand-in for DevExpress (not served by any registry): DevExpress.XtraBars.PopupMenu, a context
// menu of bar item links, shown as a WinForms ContextMenuStrip.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraBars
{
    public class PopupMenu : Component, ISupportInitialize, IDXDropDownControl
    {
        private ContextMenuStrip menu;

        public PopupMenu()
        {
            ItemLinks = new BarItemLinkCollection(Refill);
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public PopupMenu(IContainer container) : this()
        {
            container.Add(this);
        }

        public string Name { get; set; }

        public BarManager Manager { get; set; }

        public BarItemLinkCollection ItemLinks { get; }

        public LinksInfo LinksPersistInfo { get; }

        public int MinWidth { get; set; }

        /// <summary>
        /// Multi-column options are kept but never applied in this stub; in DevExpress they lay the
        /// menu's links out in several columns.
        /// </summary>
        public PopupMenuOptionsMultiColumn OptionsMultiColumn { get; } = new PopupMenuOptionsMultiColumn();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>Shows the menu at a point of the screen.</summary>
        public void ShowPopup(BarManager manager, Point point)
        {
            var owner = manager?.Form;
            if (owner != null && owner.IsHandleCreated)
                Show(owner, owner.PointToClient(point));
            else
                Prepare().Show(point);
        }

        bool IDXDropDownControl.Visible => menu != null && menu.Visible;

        /// <summary>Opens the menu at a point of a control (a drop-down button opens it below itself).</summary>
        void IDXDropDownControl.Show(IDXMenuManager manager, Control control, Point pos)
        {
            Show(control, pos);
        }

        void IDXDropDownControl.Hide()
        {
            menu?.Close();
        }

        private void Show(Control control, Point pos)
        {
            Prepare().Show(control, pos);
        }

        private ContextMenuStrip Prepare()
        {
            if (menu == null)
                menu = new ContextMenuStrip();
            BarMenuBuilder.Fill(menu.Items, ItemLinks);
            menu.MinimumSize = new Size(MinWidth, 0);
            return menu;
        }

        private void Refill()
        {
            if (menu != null && menu.Visible)
                BarMenuBuilder.Fill(menu.Items, ItemLinks);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                menu?.Dispose();
            base.Dispose(disposing);
        }
    }
}
