// Stand-in for DevExpress (not served by any registry): two panels with a movable splitter
// between them, side by side (Horizontal) or one above the other. SplitterPosition is the size of
// the fixed panel (Panel1 unless FixedPanel says Panel2).
// SplitterMoved is raised whenever SplitterPosition changes, by code or by a drag, once the change
// has settled: it is queued to the message loop (one event for a run of changes, reporting the last
// position), and not raised while IsSplitterFixed locks the splitter or before the container has
// its window.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class SplitContainerControl : Control, ISupportInitialize
    {
        const int SplitterSize = 6;

        bool horizontal = true;
        int splitterPosition = 100;
        SplitFixedPanel fixedPanel = SplitFixedPanel.Panel1;
        SplitPanelVisibility panelVisibility;
        int dragOffset = -1;
        bool movePending;

        public SplitContainerControl()
        {
            Panel1 = new SplitGroupPanel();
            Panel2 = new SplitGroupPanel();
            Controls.Add(Panel1);
            Controls.Add(Panel2);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public event EventHandler SplitterMoved;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SplitGroupPanel Panel1 { get; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SplitGroupPanel Panel2 { get; }

        public bool Horizontal
        {
            get => horizontal;
            set { horizontal = value; PerformLayout(); Invalidate(); }
        }

        public int SplitterPosition
        {
            get => splitterPosition;
            set
            {
                if (splitterPosition == value)
                    return;
                splitterPosition = value;
                PerformLayout();
                if (movePending || !IsHandleCreated)
                    return;
                movePending = true;
                BeginInvoke((Action)(() =>
                {
                    movePending = false;
                    if (!IsSplitterFixed)
                        SplitterMoved?.Invoke(this, EventArgs.Empty);
                }));
            }
        }

        public SplitFixedPanel FixedPanel
        {
            get => fixedPanel;
            set { fixedPanel = value; PerformLayout(); }
        }

        public SplitPanelVisibility PanelVisibility
        {
            get => panelVisibility;
            set { panelVisibility = value; PerformLayout(); }
        }

        public bool IsSplitterFixed { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public DefaultBoolean ShowSplitGlyph { get; set; }

        protected override Size DefaultSize => new Size(400, 200);

        public void BeginInit()
        {
        }

        public void EndInit() => PerformLayout();

        Rectangle SplitterBounds
        {
            get
            {
                if (panelVisibility != SplitPanelVisibility.Both)
                    return Rectangle.Empty;
                int total = horizontal ? Width : Height;
                int first = fixedPanel == SplitFixedPanel.Panel2 ? total - splitterPosition - SplitterSize : splitterPosition;
                first = Math.Max(Panel1.MinSize, Math.Min(first, total - SplitterSize - Panel2.MinSize));
                first = Math.Max(0, first);
                return horizontal ? new Rectangle(first, 0, SplitterSize, Height) : new Rectangle(0, first, Width, SplitterSize);
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (Panel1 == null || Panel2 == null)
                return;
            Panel1.Visible = panelVisibility != SplitPanelVisibility.Panel2;
            Panel2.Visible = panelVisibility != SplitPanelVisibility.Panel1;
            if (panelVisibility == SplitPanelVisibility.Panel1)
            {
                Panel1.Bounds = ClientRectangle;
                return;
            }
            if (panelVisibility == SplitPanelVisibility.Panel2)
            {
                Panel2.Bounds = ClientRectangle;
                return;
            }
            var s = SplitterBounds;
            if (horizontal)
            {
                Panel1.Bounds = new Rectangle(0, 0, s.Left, Height);
                Panel2.Bounds = new Rectangle(s.Right, 0, Math.Max(0, Width - s.Right), Height);
            }
            else
            {
                Panel1.Bounds = new Rectangle(0, 0, Width, s.Top);
                Panel2.Bounds = new Rectangle(0, s.Bottom, Width, Math.Max(0, Height - s.Bottom));
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (IsSplitterFixed)
                return;
            if (SplitterBounds.Contains(e.Location) || dragOffset >= 0)
                Cursor = horizontal ? Cursors.VSplit : Cursors.HSplit;
            else
                Cursor = Cursors.Default;
            if (dragOffset < 0)
                return;
            int at = (horizontal ? e.X : e.Y) - dragOffset;
            int total = horizontal ? Width : Height;
            SplitterPosition = Math.Max(0, fixedPanel == SplitFixedPanel.Panel2 ? total - at - SplitterSize : at);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            var s = SplitterBounds;
            if (!IsSplitterFixed && e.Button == MouseButtons.Left && s.Contains(e.Location))
            {
                dragOffset = horizontal ? e.X - s.Left : e.Y - s.Top;
                Capture = true;
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (dragOffset < 0)
                return;
            dragOffset = -1;
            Capture = false;
        }
    }

    // One of the two panels of a SplitContainerControl.
    public class SplitGroupPanel : GroupControl
    {
        int minSize;

        internal SplitGroupPanel()
        {
            ShowCaption = false;
            BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        }

        public int MinSize
        {
            get => minSize;
            set { minSize = value; Parent?.PerformLayout(); }
        }
    }
}
