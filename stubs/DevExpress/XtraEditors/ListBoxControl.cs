// Stand-in for DevExpress (not served by any registry): a list box (a WinForms ListBox). DrawItem
// lets the program change an item's Appearance before the item is drawn; CustomDrawScroll lets it
// mark item positions, drawn as marks along the right edge of the list.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace DevExpress.XtraEditors
{
    public class BaseListBoxControl : ListBox, ISupportInitialize
    {
        ListBoxDrawItemEventHandler drawItem;
        EventHandler<ScrollBarCustomDrawEventArgs> customDrawScroll;

        public BaseListBoxControl()
        {
            Appearance = new AppearanceObject();
            AppearanceSelected = new AppearanceObject();
            LookAndFeel = new UserLookAndFeel(this);
            IntegralHeight = false;
            DrawMode = DrawMode.OwnerDrawFixed;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject Appearance { get; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject AppearanceSelected { get; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UserLookAndFeel LookAndFeel { get; }

        public Padding ItemPadding { get; set; }

        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle
        {
            get => borderStyle;
            set
            {
                borderStyle = value;
                base.BorderStyle = value == DevExpress.XtraEditors.Controls.BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        DevExpress.XtraEditors.Controls.BorderStyles borderStyle;

        public new event ListBoxDrawItemEventHandler DrawItem
        {
            add => drawItem += value;
            remove => drawItem -= value;
        }

        public event EventHandler<ScrollBarCustomDrawEventArgs> CustomDrawScroll
        {
            add { customDrawScroll += value; Invalidate(); }
            remove { customDrawScroll -= value; Invalidate(); }
        }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, while in DevExpress they hold back
        /// updates and layout until EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        // An item asked for before the list has a window or a height is shown once it has both.
        int pendingVisibleIndex = -1;

        public void MakeItemVisible(int index)
        {
            if (index < 0 || index >= Items.Count)
                return;
            if (!IsHandleCreated || ClientSize.Height < ItemHeight)
            {
                pendingVisibleIndex = index;
                return;
            }
            pendingVisibleIndex = -1;
            int visible = Math.Max(1, ClientSize.Height / Math.Max(1, ItemHeight));
            if (index < TopIndex)
                TopIndex = index;
            else if (index >= TopIndex + visible)
                TopIndex = index - visible + 1;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (pendingVisibleIndex >= 0)
                MakeItemVisible(Math.Min(pendingVisibleIndex, Items.Count - 1));
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= Items.Count)
            {
                e.DrawBackground();
                return;
            }
            bool selected = (e.State & DrawItemState.Selected) != 0;
            var appearance = new AppearanceObject();
            appearance.Assign(selected ? AppearanceSelected : Appearance);
            var item = Items[e.Index];
            var args = new ListBoxDrawItemEventArgs(new GraphicsCache(e.Graphics), appearance, e.Bounds, item, e.Index, e.State);
            drawItem?.Invoke(this, args);
            if (args.Handled)
                return;
            // A selected item always gets the system highlight color here, even when
            // AppearanceSelected sets a back color, which DevExpress would use.
            var back = selected ? SystemColors.Highlight : appearance.Options.UseBackColor ? appearance.BackColor : BackColor;
            var fore = appearance.Options.UseForeColor ? appearance.ForeColor : selected ? SystemColors.HighlightText : ForeColor;
            using (var b = new SolidBrush(back))
                e.Graphics.FillRectangle(b, e.Bounds);
            var r = new Rectangle(e.Bounds.X + ItemPadding.Left, e.Bounds.Y + ItemPadding.Top,
                e.Bounds.Width - ItemPadding.Horizontal, e.Bounds.Height - ItemPadding.Vertical);
            TextRenderer.DrawText(e.Graphics, GetItemText(item), appearance.Options.UseFont ? appearance.GetFont() : Font, r, fore,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis);
            if ((e.State & DrawItemState.Focus) != 0)
                e.DrawFocusRectangle();
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            const int WM_PAINT = 0x000F;
            if (m.Msg == WM_PAINT && customDrawScroll != null && Items.Count > 0 && IsHandleCreated)
            {
                var args = new ScrollBarCustomDrawEventArgs();
                customDrawScroll(this, args);
                if (args.Highlights.Count == 0)
                    return;
                using (var g = CreateGraphics())
                {
                    int h = ClientSize.Height;
                    foreach (var mark in args.Highlights)
                    {
                        int y = (int)((long)mark.Index * h / Items.Count);
                        int x = mark.Alignment == Alignment.Far ? ClientSize.Width - 3 : ClientSize.Width - 6;
                        using (var b = new SolidBrush(mark.Color))
                            g.FillRectangle(b, x, y, 3, Math.Max(2, h / Items.Count));
                    }
                }
            }
        }
    }

    public class ListBoxControl : BaseListBoxControl
    {
    }

    public delegate void ListBoxDrawItemEventHandler(object sender, ListBoxDrawItemEventArgs e);

    public class ListBoxDrawItemEventArgs : EventArgs
    {
        public ListBoxDrawItemEventArgs(GraphicsCache cache, AppearanceObject appearance, Rectangle bounds, object item, int index, DrawItemState state)
        {
            Cache = cache;
            Appearance = appearance;
            Bounds = bounds;
            Item = item;
            Index = index;
            State = state;
        }

        public GraphicsCache Cache { get; }

        public AppearanceObject Appearance { get; }

        public Rectangle Bounds { get; }

        public object Item { get; }

        public int Index { get; }

        public DrawItemState State { get; }

        public bool Handled { get; set; }

        public Graphics Graphics => Cache.Graphics;
    }

    // Marks that a handler puts on a scroll bar: a color at the position of a row or item.
    public class ScrollBarCustomDrawEventArgs : EventArgs
    {
        internal readonly List<(int Index, Color Color, Alignment Alignment)> Highlights = new List<(int, Color, Alignment)>();

        public void HighlightPosition(int index, Color color, Alignment alignment) => Highlights.Add((index, color, alignment));
    }
}
