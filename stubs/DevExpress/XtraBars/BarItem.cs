// Stand-in for DevExpress (not served by any registry): DevExpress.XtraBars.BarItem, the base of
// all bar items. An item is shown through its links (on bars, sub menus and popup menus); each
// link shows as a WinForms tool strip item, and every property change here updates the shown
// strip items at once.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraBars
{
    public class BarItem : Component
    {
        internal readonly List<BarItemLink> links = new List<BarItemLink>();
        private string caption = string.Empty;
        private string hint;
        private bool enabled = true;
        private BarItemVisibility visibility = BarItemVisibility.Always;
        private BarItemPaintStyle paintStyle = BarItemPaintStyle.Standard;
        private BarItemLinkAlignment alignment = BarItemLinkAlignment.Default;
        private Size size = Size.Empty;
        private SuperToolTip superTip;

        public BarItem()
        {
            ImageOptions = new BarItemImageOptions();
            ImageOptions.Changed += (s, e) => Refresh();
            ItemAppearance = new BarItemAppearances(Refresh);
        }

        public event ItemClickEventHandler ItemClick;

        public string Name { get; set; }

        public int Id { get; set; }

        public object Tag { get; set; }

        public Guid CategoryGuid { get; set; }

        public BarManager Manager { get; internal set; }

        public bool AllowRightClickInMenu { get; set; } = true;

        public DefaultBoolean AllowHtmlText { get; set; } = DefaultBoolean.Default;

        public BorderStyles Border { get; set; } = BorderStyles.Default;

        public BarItemImageOptions ImageOptions { get; }

        public BarItemAppearances ItemAppearance { get; }

        /// <summary>The links that show this item, in the order they were made.</summary>
        public BarItemLinkReadOnlyCollection Links => new BarItemLinkReadOnlyCollection(links);

        public string Caption
        {
            get => caption;
            set
            {
                caption = value ?? string.Empty;
                Refresh();
            }
        }

        public string Hint
        {
            get => hint;
            set
            {
                hint = value;
                Refresh();
            }
        }

        public SuperToolTip SuperTip
        {
            get => superTip ?? (superTip = new SuperToolTip());
            set
            {
                superTip = value;
                Refresh();
            }
        }

        public bool Enabled
        {
            get => enabled;
            set
            {
                enabled = value;
                Refresh();
            }
        }

        public BarItemVisibility Visibility
        {
            get => visibility;
            set
            {
                visibility = value;
                Refresh();
            }
        }

        public BarItemPaintStyle PaintStyle
        {
            get => paintStyle;
            set
            {
                paintStyle = value;
                Refresh();
            }
        }

        public BarItemLinkAlignment Alignment
        {
            get => alignment;
            set
            {
                alignment = value;
                Refresh();
            }
        }

        /// <summary>The size of the item on a bar; empty lets the strip item size itself.</summary>
        public Size Size
        {
            get => size;
            set
            {
                size = value;
                Refresh();
            }
        }

        internal bool IsShown => visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime;

        /// <summary>Acts as if the user clicked the item: what a click on its link does.</summary>
        public void PerformClick()
        {
            OnClick(links.FirstOrDefault());
        }

        internal virtual void OnClick(BarItemLink link)
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
        }

        /// <summary>Makes the strip item that shows this item on a bar or, with inMenu, in a menu.</summary>
        internal virtual ToolStripItem CreateStripItem(BarItemLink link, bool inMenu)
        {
            return inMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
        }

        /// <summary>Copies the item's state onto one of its shown strip items.</summary>
        internal virtual void UpdateStripItem(BarItemLink link, ToolStripItem stripItem, bool inMenu)
        {
            UpdateStripItemState(link, stripItem);
            stripItem.Text = link.DisplayCaption;
            ItemAppearance.ApplyTo(stripItem);
            stripItem.Image = ImageOptions.ImageFor(Manager?.LargeIcons == true);
            stripItem.DisplayStyle = DisplayStyle(link, inMenu, stripItem.Image != null);
            if (!inMenu && !size.IsEmpty)
            {
                stripItem.AutoSize = false;
                stripItem.Size = size;
            }
        }

        /// <summary>The state every kind of strip item shows: enabled, visible, tool tip and side.</summary>
        internal void UpdateStripItemState(BarItemLink link, ToolStripItem stripItem)
        {
            stripItem.Enabled = enabled;
            stripItem.Visible = IsShown && link.Visible;
            stripItem.ToolTipText = ToolTipText;
            stripItem.Alignment = alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
        }

        private ToolStripItemDisplayStyle DisplayStyle(BarItemLink link, bool inMenu, bool hasImage)
        {
            if (!hasImage)
                return ToolStripItemDisplayStyle.Text;
            if (inMenu)
                return ToolStripItemDisplayStyle.ImageAndText;
            switch (link.DisplayPaintStyle)
            {
                case BarItemPaintStyle.Caption:
                    return ToolStripItemDisplayStyle.Text;
                case BarItemPaintStyle.CaptionGlyph:
                    return ToolStripItemDisplayStyle.ImageAndText;
                default:
                    return ToolStripItemDisplayStyle.Image;
            }
        }

        internal string ToolTipText => string.IsNullOrEmpty(hint) ? superTip?.ToString() : hint;

        /// <summary>Shows the current state on every strip item of every link.</summary>
        protected internal void Refresh()
        {
            foreach (var link in links.ToArray())
                link.UpdateStripItems();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (var link in links.ToArray())
                    link.Owner?.Remove(link);
                Manager?.Items.Remove(this);
            }
            base.Dispose(disposing);
        }
    }
}
