// Stand-in for DevExpress (not served by any registry): a control that places its controls by
// layout items. Each item has the location and size the designer gave it within its group (the
// Root group spans the control); widths are stretched to the control's width, heights kept. An
// item shows its Text as a label (TextSize wide) left of its control; hidden items
// (Visibility Never) hide their control.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public enum TextAlignModeItem
    {
        UseParentOptions,
        AutoSize,
        CustomSize,
        UseDefaultSettings
    }

    public enum TextAlignModeGroup
    {
        AlignLocal,
        AlignWithChildren,
        AutoSize,
        CustomSize
    }

    public enum SizeConstraintsType
    {
        Default,
        SupportHorzAlignment,
        Custom
    }

    public class LayoutControl : Control, ISupportInitialize, IStyleController
    {
        readonly Dictionary<LayoutControlItem, Label> labels = new Dictionary<LayoutControlItem, Label>();
        LayoutControlGroup root;
        int initCount;

        public LayoutControl()
        {
            Root = new LayoutControlGroup { GroupBordersVisible = false, TextVisible = false };
        }

        public LayoutControlGroup Root
        {
            get => root;
            set
            {
                if (root != null)
                    root.Owner = null;
                root = value;
                if (root != null)
                    root.Owner = this;
                Relayout();
            }
        }

        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        /// <summary>
        /// This stub stores the controller but shows no tooltips, unlike DevExpress, which shows
        /// the items' OptionsToolTip text through it.
        /// </summary>
        public ToolTipController ToolTipController { get; set; }

        public void BeginInit() => initCount++;

        public void EndInit()
        {
            if (initCount > 0 && --initCount == 0)
                Relayout();
        }

        internal void Relayout()
        {
            if (initCount == 0)
                PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (root == null || initCount > 0)
                return;
            var used = new HashSet<LayoutControlItem>();
            float sx = root.Size.Width > 0 ? (float)ClientSize.Width / root.Size.Width : 1f;
            PlaceGroup(root, Point.Empty, sx, used);
            foreach (var pair in new List<KeyValuePair<LayoutControlItem, Label>>(labels))
                if (!used.Contains(pair.Key))
                    pair.Value.Visible = false;
        }

        void PlaceGroup(LayoutControlGroup group, Point origin, float sx, HashSet<LayoutControlItem> used)
        {
            int captionHeight = group.GroupBordersVisible && group.TextVisible ? Font.Height + 6 : 0;
            var p = group.Padding;
            var inner = new Point(origin.X + p.Left, origin.Y + p.Top + captionHeight);
            foreach (var item in group.Items)
            {
                bool visible = item.Visibility != LayoutVisibility.Never && item.Visibility != LayoutVisibility.OnlyInCustomization && group.Visibility != LayoutVisibility.Never;
                var r = new Rectangle(inner.X + (int)(item.Location.X * sx), inner.Y + item.Location.Y, (int)(item.Size.Width * sx), item.Size.Height);
                if (item is LayoutControlGroup sub)
                {
                    if (visible)
                        PlaceGroup(sub, r.Location, sx, used);
                    else
                        HideGroup(sub);
                    continue;
                }
                if (item is LayoutControlItem ci)
                {
                    used.Add(ci);
                    PlaceItem(ci, r, visible);
                }
            }
        }

        void HideGroup(LayoutControlGroup group)
        {
            foreach (var item in group.Items)
            {
                if (item is LayoutControlGroup sub)
                    HideGroup(sub);
                else if (item is LayoutControlItem ci)
                {
                    if (ci.Control != null)
                        ci.Control.Visible = false;
                    if (labels.TryGetValue(ci, out var l))
                        l.Visible = false;
                }
            }
        }

        void PlaceItem(LayoutControlItem item, Rectangle r, bool visible)
        {
            var p = item.Padding;
            var inner = new Rectangle(r.Left + p.Left, r.Top + p.Top, Math.Max(0, r.Width - p.Width), Math.Max(0, r.Height - p.Height));
            bool showText = visible && item.TextVisible && !string.IsNullOrEmpty(item.Text);
            if (!labels.TryGetValue(item, out var label) && showText)
            {
                label = new Label { AutoEllipsis = true, TextAlign = ContentAlignment.MiddleLeft, BackColor = Color.Transparent };
                labels.Add(item, label);
                Controls.Add(label);
            }
            int textWidth = 0;
            if (label != null)
            {
                label.Visible = showText;
                if (showText)
                {
                    textWidth = item.TextSize.Width > 0 ? item.TextSize.Width : TextRenderer.MeasureText(item.Text, Font).Width;
                    label.Text = item.Text;
                    label.Bounds = new Rectangle(inner.Left, inner.Top, Math.Min(textWidth, inner.Width), inner.Height);
                    textWidth += item.TextToControlDistance;
                }
            }
            var c = item.Control;
            if (c == null)
                return;
            if (c.Parent != this)
                Controls.Add(c);
            c.Visible = visible && item.ContentVisible;
            if (!c.Visible)
                return;
            var area = new Rectangle(inner.Left + textWidth, inner.Top, Math.Max(0, inner.Width - textWidth), inner.Height);
            // Only MaxSize.Height is applied here. MinSize and MaxSize.Width are ignored, while
            // DevExpress enforces both limits under Custom size constraints.
            if (item.SizeConstraintsType == SizeConstraintsType.Custom && item.MaxSize.Height > 0)
                area.Height = Math.Min(area.Height, item.MaxSize.Height);
            c.Bounds = area;
        }
    }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    // An item of a layout: a control with its label, an empty space, or a group of items.
    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        string text = string.Empty;
        bool textVisible = true;
        Point location;
        Size size;
        LayoutVisibility visibility;
        Utils.Padding padding = new Utils.Padding(2);

        internal LayoutControlGroup Parent { get; set; }

        protected LayoutControl OwnerControl => Parent?.OwnerControl;

        public string Name { get; set; }

        public string Text { get => text; set { text = value ?? string.Empty; Changed(); } }

        public bool TextVisible { get => textVisible; set { textVisible = value; Changed(); } }

        public Size TextSize { get; set; }

        public int TextToControlDistance { get; set; } = 5;

        public Point Location { get => location; set { location = value; Changed(); } }

        public Size Size { get => size; set { size = value; Changed(); } }

        public Utils.Padding Padding { get => padding; set { padding = value; Changed(); } }

        /// <summary>
        /// Spacing is stored but never applied in this stub. DevExpress adds it outside the item's
        /// bounds, and Padding inside.
        /// </summary>
        public Utils.Padding Spacing { get; set; }

        public LayoutVisibility Visibility { get => visibility; set { visibility = value; Changed(); } }

        public ImageOptions ImageOptions { get; } = new ImageOptions();

        public bool AllowHotTrack { get; set; } = true;

        public bool AllowDrawBackground { get; set; } = true;

        public OptionsToolTip OptionsToolTip { get; } = new OptionsToolTip();

        public OptionsTableLayoutItem OptionsTableLayoutItem { get; } = new OptionsTableLayoutItem();

        public void BeginInit()
        {
        }

        public void EndInit() => Changed();

        protected void Changed() => OwnerControl?.Relayout();
    }

    public class OptionsToolTip
    {
        public string ToolTip { get; set; }
    }

    public class OptionsTableLayoutItem
    {
        public int RowIndex { get; set; }

        public int ColumnIndex { get; set; }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        Control control;
        bool contentVisible = true;

        public Control Control
        {
            get => control;
            set { control = value; Changed(); }
        }

        public bool ContentVisible { get => contentVisible; set { contentVisible = value; Changed(); } }

        /// <summary>
        /// This stub ignores this mode: each label is TextSize wide or as wide as its measured
        /// text. DevExpress uses the mode to align label widths.
        /// </summary>
        public TextAlignModeItem TextAlignMode { get; set; }

        public SizeConstraintsType SizeConstraintsType { get; set; }

        public Size MinSize { get; set; }

        public Size MaxSize { get; set; }
    }

    public class EmptySpaceItem : LayoutControlItem
    {
        public EmptySpaceItem()
        {
            TextVisible = false;
        }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutControlGroup()
        {
            Items = new LayoutGroupItemCollection(this);
        }

        internal LayoutControl Owner { get; set; }

        internal LayoutControl OwnerControl => Owner ?? Parent?.OwnerControl;

        public LayoutGroupItemCollection Items { get; }

        public bool GroupBordersVisible { get; set; } = true;

        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }

        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();

        internal void OnItemsChanged() => Changed();
    }

    public class OptionsItemText
    {
        /// <summary>
        /// This stub never reads this value, so only each item's own distance counts. In DevExpress
        /// it sets the label-to-control gap of the group's items.
        /// </summary>
        public int TextToControlDistance { get; set; } = 5;

        public TextAlignModeGroup TextAlignMode { get; set; }
    }

    public class LayoutGroupItemCollection : Collection<BaseLayoutItem>
    {
        readonly LayoutControlGroup owner;

        internal LayoutGroupItemCollection(LayoutControlGroup owner)
        {
            this.owner = owner;
        }

        public void AddRange(BaseLayoutItem[] items)
        {
            foreach (var item in items)
                Add(item);
        }

        protected override void InsertItem(int index, BaseLayoutItem item)
        {
            base.InsertItem(index, item);
            item.Parent = owner;
            owner.OnItemsChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Parent = null;
            base.RemoveItem(index);
            owner.OnItemsChanged();
        }
    }
}
