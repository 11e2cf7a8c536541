// Stand-in for DevExpress (not served by any registry): DevExpress.XtraBars.BarDockControl, the
// control along one side of a form that holds the strips of the bars docked there. Bars of one
// DockRow share a row, ordered by DockCol and placed at their Offset; the control grows to fit.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarDockControl : Control
    {
        private BarManager manager;
        private bool arranging;

        public BarDockControl()
        {
            TabStop = false;
        }

        public BarManager Manager
        {
            get => manager;
            set
            {
                manager = value;
                value?.DockControls.Add(this);
            }
        }

        internal virtual BarDockStyle DockSide
        {
            get
            {
                switch (Dock)
                {
                    case DockStyle.Top: return BarDockStyle.Top;
                    case DockStyle.Bottom: return BarDockStyle.Bottom;
                    case DockStyle.Left: return BarDockStyle.Left;
                    case DockStyle.Right: return BarDockStyle.Right;
                    default: return BarDockStyle.None;
                }
            }
        }

        internal void ArrangeBars()
        {
            if (manager == null || arranging)
                return;
            if (IsHandleCreated && InvokeRequired)
            {
                BeginInvoke(new Action(ArrangeBars));
                return;
            }
            arranging = true;
            try
            {
                var bars = manager.Bars.Where(b => b.Strip != null && b.Visible && manager.DockControlOf(b) == this)
                    .OrderBy(b => b.DockRow).ThenBy(b => b.DockCol).ToList();
                foreach (var gone in Controls.OfType<ToolStrip>().Where(s => bars.All(b => b.Strip != s)).ToArray())
                    Controls.Remove(gone);
                var vertical = DockSide == BarDockStyle.Left || DockSide == BarDockStyle.Right;
                var across = 0;
                foreach (var row in bars.GroupBy(b => b.DockRow))
                {
                    var along = 0;
                    var thickness = 0;
                    foreach (var bar in row)
                    {
                        var strip = bar.Strip;
                        if (strip.Parent != this)
                            Controls.Add(strip);
                        strip.AutoSize = false;
                        if (vertical)
                            strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
                        var preferred = PreferredSize(strip, vertical);
                        var room = vertical ? ClientSize.Height : ClientSize.Width;
                        var length = Math.Max(0, bar.UsesWholeRow ? room - along : Math.Min(vertical ? preferred.Height : preferred.Width, room - along));
                        var start = bar.UsesWholeRow ? along : Math.Max(along, Math.Min(bar.Offset, room - length));
                        var bounds = vertical
                            ? new Rectangle(across, start, preferred.Width, length)
                            : new Rectangle(start, across, length, preferred.Height);
                        if (strip.Bounds != bounds)
                            strip.Bounds = bounds;
                        along = start + length;
                        thickness = Math.Max(thickness, vertical ? preferred.Width : preferred.Height);
                    }
                    across += thickness;
                }
                if (vertical)
                    Width = across;
                else
                    Height = across;
            }
            finally
            {
                arranging = false;
            }
        }

        // The size the strip's shown items need in one line (the strip's own measure depends on the
        // size it has at the moment).
        private static Size PreferredSize(ToolStrip strip, bool vertical)
        {
            var along = 0;
            var thickness = 0;
            foreach (ToolStripItem item in strip.Items)
            {
                if (!item.Available)
                    continue;
                var size = item.AutoSize ? item.GetPreferredSize(Size.Empty) : item.Size;
                size += item.Margin.Size;
                along += vertical ? size.Height : size.Width;
                thickness = Math.Max(thickness, vertical ? size.Width : size.Height);
            }
            var padding = strip.Padding;
            return vertical
                ? new Size(thickness + padding.Horizontal, along + padding.Vertical)
                : new Size(along + padding.Horizontal, thickness + padding.Vertical);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ArrangeBars();
        }
    }
}
