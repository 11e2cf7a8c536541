// Stand-in for DevExpress (not served by any registry): DevExpress.XtraBars.BarItemLink, one place
// where a bar item is shown (on a bar, a sub menu or a popup menu). The link makes the WinForms
// strip items that show the item and keeps them up to date.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarItemLink
    {
        private readonly List<KeyValuePair<ToolStripItem, bool>> stripItems = new List<KeyValuePair<ToolStripItem, bool>>();

        internal BarItemLink(BarItem item, BarItemLinkCollection owner)
        {
            Item = item;
            Owner = owner;
        }

        public BarItem Item { get; }

        internal BarItemLinkCollection Owner { get; set; }

        internal bool BeginGroup { get; set; }

        internal bool Visible { get; set; } = true;

        internal string UserCaption { get; set; }

        internal int UserWidth { get; set; }

        internal BarItemPaintStyle? UserPaintStyle { get; set; }

        internal string DisplayCaption => string.IsNullOrEmpty(UserCaption) ? Item.Caption : UserCaption;

        internal BarItemPaintStyle DisplayPaintStyle => UserPaintStyle ?? Item.PaintStyle;

        internal IEnumerable<ToolStripItem> StripItems => stripItems.ConvertAll(e => e.Key);

        /// <summary>Makes a strip item showing this link; it follows the item until it is disposed.</summary>
        internal ToolStripItem CreateStripItem(bool inMenu)
        {
            var stripItem = Item.CreateStripItem(this, inMenu);
            var entry = new KeyValuePair<ToolStripItem, bool>(stripItem, inMenu);
            stripItems.Add(entry);
            stripItem.Disposed += (s, e) => stripItems.Remove(entry);
            stripItem.Click += (s, e) => Item.OnClick(this);
            // The super tip's items may change without the item knowing: read it when shown.
            stripItem.MouseEnter += (s, e) => stripItem.ToolTipText = Item.ToolTipText;
            Item.UpdateStripItem(this, stripItem, inMenu);
            if (!inMenu && UserWidth > 0)
            {
                stripItem.AutoSize = false;
                stripItem.Width = UserWidth;
            }
            return stripItem;
        }

        internal void UpdateStripItems()
        {
            foreach (var entry in stripItems.ToArray())
            {
                var stripItem = entry.Key;
                var inMenu = entry.Value;
                var strip = stripItem.Owner ?? stripItem.GetCurrentParent();
                if (strip != null && strip.IsHandleCreated && strip.InvokeRequired)
                    strip.BeginInvoke(new Action(() => Item.UpdateStripItem(this, stripItem, inMenu)));
                else
                    Item.UpdateStripItem(this, stripItem, inMenu);
            }
        }

        /// <summary>Drops the strip items made so far; called when the container rebuilds its strip.</summary>
        internal void ReleaseStripItems()
        {
            stripItems.Clear();
        }
    }
}
