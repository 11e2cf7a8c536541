// Stand-in for DevExpress (not served by any registry): a panel that lays its controls out in a
// grid of rows and columns. A row or column is Absolute (its size in pixels, or its
// controls' size when larger and a relative entry can give the space), AutoSize (as large as
// its largest control) or Relative/Percent (a share, by its size value, of the space left, but no
// less than its auto-sized controls; with none, the last row or column takes it). Each
// control sits in the cell given by SetRow/SetColumn (spanning SetRowSpan/SetColumnSpan cells);
// a control docked Fill, or left at the default anchor and not auto-sized, fills its cell,
// otherwise it keeps its size and is placed by its Anchor (a filling control that keeps its own
// height is centred in the row). Hidden rows and columns take no space
// and hide their controls. An auto-sized panel gives each row its content's height.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Layout
{
    public enum TablePanelEntityStyle
    {
        Absolute,
        AutoSize,
        Relative,
        Percent
    }

    public class TablePanel : Panel, ISupportInitialize
    {
        readonly Dictionary<Control, Cell> cells = new Dictionary<Control, Cell>();
        readonly ControlToolTip toolTip;
        int initCount;

        public TablePanel()
        {
            toolTip = new ControlToolTip(this);
            Rows = new TablePanelRowCollection(this);
            Columns = new TablePanelColumnCollection(this);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TablePanelRowCollection Rows { get; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TablePanelColumnCollection Columns { get; }

        public ToolTipController ToolTipController { get => toolTip.Controller; set => toolTip.Controller = value; }

        public string ToolTip { get => toolTip.Text; set => toolTip.Text = value; }

        public SuperToolTip SuperTip { get => toolTip.SuperTip; set => toolTip.SuperTip = value; }

        public void BeginInit() => initCount++;

        public void EndInit()
        {
            if (initCount > 0 && --initCount == 0)
                PerformLayout();
        }

        public void SetRow(Control control, int row) => Update(control, c => c.Row = Math.Max(0, row));

        public void SetColumn(Control control, int column) => Update(control, c => c.Column = Math.Max(0, column));

        public void SetRowSpan(Control control, int span) => Update(control, c => c.RowSpan = Math.Max(1, span));

        public void SetColumnSpan(Control control, int span) => Update(control, c => c.ColumnSpan = Math.Max(1, span));

        public int GetRow(Control control) => cells.TryGetValue(control, out var c) ? c.Row : 0;

        public int GetColumn(Control control) => cells.TryGetValue(control, out var c) ? c.Column : 0;

        // Shows or hides the row that holds the control.
        public void SetRowVisible(Control control, bool visible)
        {
            int row = GetRow(control);
            if (row < Rows.Count)
                Rows[row].Visible = visible;
        }

        public void SetColumnVisible(Control control, bool visible)
        {
            int column = GetColumn(control);
            if (column < Columns.Count)
                Columns[column].Visible = visible;
        }

        public void SetColumnVisible(Control[] controls, bool visible)
        {
            foreach (var c in controls)
                SetColumnVisible(c, visible);
        }

        public bool IsRowVisible(Control control)
        {
            int row = GetRow(control);
            return row >= Rows.Count || Rows[row].Visible;
        }

        void Update(Control control, Action<Cell> change)
        {
            if (control == null)
                return;
            if (!cells.TryGetValue(control, out var cell))
                cells[control] = cell = new Cell();
            change(cell);
            PerformLayout();
        }

        internal void OnEntitiesChanged()
        {
            if (initCount == 0)
                PerformLayout();
        }

        // A cell past the last row or column (a designer that kept the index of a removed column)
        // is taken as the last one.
        Cell CellOf(Control control)
        {
            var c = cells.TryGetValue(control, out var found) ? found : Cell.Default;
            if ((Rows == null || c.Row < Rows.Count || Rows.Count == 0) && (Columns == null || c.Column < Columns.Count || Columns.Count == 0))
                return c;
            return new Cell
            {
                Row = Math.Min(c.Row, Math.Max(0, Rows.Count - 1)),
                Column = Math.Min(c.Column, Math.Max(0, Columns.Count - 1)),
                RowSpan = c.RowSpan,
                ColumnSpan = c.ColumnSpan
            };
        }

        // The size a control asks for in its cell, with its margins: its preferred size when
        // auto-sized, else its own size (not the size this panel stretched it to).
        Size Wanted(Control c)
        {
            var size = c.AutoSize ? c.GetPreferredSize(Size.Empty) : NaturalSize(c);
            return new Size(size.Width + c.Margin.Horizontal, size.Height + c.Margin.Vertical);
        }

        readonly Dictionary<Control, (Size Natural, Size Placed)> sizes = new Dictionary<Control, (Size, Size)>();

        Size NaturalSize(Control c)
        {
            if (!sizes.TryGetValue(c, out var s))
                s = (c.Size, Size.Empty);
            // Only a side changed since this panel placed the control (by code, or stretched by its
            // anchors when the panel is resized) takes the new size. A side this panel holds below the
            // control's own size reads back late under Mono (0 px as 1, or an earlier clamp), so a
            // size up to its own is taken as placed.
            var natural = new Size(Placed(c.Width, s.Placed.Width, s.Natural.Width) ? s.Natural.Width : c.Width, Placed(c.Height, s.Placed.Height, s.Natural.Height) ? s.Natural.Height : c.Height);
            sizes[c] = (natural, s.Placed);
            return natural;
        }

        static bool Placed(int side, int placed, int natural) => side == placed || (placed < natural && side <= natural);

        void SetBounds(Control c, Rectangle bounds)
        {
            var natural = NaturalSize(c);
            c.Bounds = bounds;
            sizes[c] = (natural, c.Size);
        }

        // The pixel sizes of rows (or columns) for the available length; relative entries share what
        // is left, or take their content's size when measuring the preferred size.
        int[] Measure(bool rows, int available, bool preferred)
        {
            int n = rows ? Rows.Count : Columns.Count;
            var sizes = new int[n];
            var content = new int[n];
            var least = new int[n];
            foreach (Control c in Controls)
            {
                var cell = CellOf(c);
                int index = rows ? cell.Row : cell.Column;
                int span = rows ? cell.RowSpan : cell.ColumnSpan;
                if (index >= n || span != 1)
                    continue;
                var w = Wanted(c);
                content[index] = Math.Max(content[index], rows ? w.Height : w.Width);
                if (c.AutoSize)
                    least[index] = Math.Max(least[index], rows ? w.Height : w.Width);
            }
            int fixedTotal = 0;
            float relTotal = 0;
            bool anyRelative = false;
            for (int i = 0; i < n; i++)
            {
                var e = rows ? (TablePanelEntity)Rows[i] : Columns[i];
                anyRelative |= e.Visible && e.Style != TablePanelEntityStyle.Absolute && e.Style != TablePanelEntityStyle.AutoSize;
            }
            for (int i = 0; i < n; i++)
            {
                var e = rows ? (TablePanelEntity)Rows[i] : Columns[i];
                if (!e.Visible)
                    continue;
                switch (e.Style)
                {
                    case TablePanelEntityStyle.Absolute:
                        // A control larger than its absolute row or column (a layout control or group
                        // laid out taller at design time) keeps its size while a relative entry can give the space.
                        sizes[i] = Math.Max((int)Math.Round(e.Size), anyRelative ? content[i] : 0);
                        fixedTotal += sizes[i];
                        break;
                    case TablePanelEntityStyle.AutoSize:
                        sizes[i] = content[i];
                        fixedTotal += sizes[i];
                        break;
                    default:
                        if (preferred)
                        {
                            sizes[i] = content[i];
                            fixedTotal += sizes[i];
                        }
                        else
                            relTotal += Math.Max(0f, e.Size);
                        break;
                }
            }
            if (preferred)
                return sizes;
            int left = Math.Max(0, available - fixedTotal);
            int given = 0, last = -1;
            // A relative entry whose share is smaller than an auto-sized control in it (a label) takes
            // that control's size; the others share what remains.
            var atLeast = new bool[n];
            int room = left;
            float share = relTotal;
            for (bool again = true; again;)
            {
                again = false;
                for (int i = 0; i < n; i++)
                {
                    var e = rows ? (TablePanelEntity)Rows[i] : Columns[i];
                    if (!e.Visible || e.Style == TablePanelEntityStyle.Absolute || e.Style == TablePanelEntityStyle.AutoSize || atLeast[i])
                        continue;
                    if (share > 0 && room * Math.Max(0f, e.Size) / share < least[i])
                    {
                        atLeast[i] = again = true;
                        room = Math.Max(0, room - least[i]);
                        share -= Math.Max(0f, e.Size);
                    }
                }
            }
            for (int i = 0; i < n; i++)
            {
                var e = rows ? (TablePanelEntity)Rows[i] : Columns[i];
                if (!e.Visible || e.Style == TablePanelEntityStyle.Absolute || e.Style == TablePanelEntityStyle.AutoSize)
                    continue;
                sizes[i] = atLeast[i] ? least[i] : share > 0 ? (int)(room * Math.Max(0f, e.Size) / share) : 0;
                given += sizes[i];
                last = i;
            }
            // With no relative entry the last visible one takes the space left (as TableLayoutPanel does).
            for (int i = n - 1; last < 0 && i >= 0; i--)
                if ((rows ? (TablePanelEntity)Rows[i] : Columns[i]).Visible)
                    last = i;
            if (last >= 0)
                sizes[last] += left - given;
            return sizes;
        }

        bool IsHiddenByEntity(Control c)
        {
            var cell = CellOf(c);
            return (cell.Row < Rows.Count && !Rows[cell.Row].Visible) || (cell.Column < Columns.Count && !Columns[cell.Column].Visible);
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            var widths = Measure(false, 0, true);
            var heights = Measure(true, 0, true);
            int w = Padding.Horizontal, h = Padding.Vertical;
            foreach (var x in widths)
                w += x;
            foreach (var y in heights)
                h += y;
            return new Size(w, h);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (Rows == null || Columns == null || initCount > 0)
                return;
            var area = DisplayRectangle;
            var widths = Measure(false, area.Width, false);
            // An auto-sized panel takes its height from its rows, so each row is as high as its content.
            var heights = Measure(true, area.Height, AutoSize);
            var xs = Offsets(widths, area.Left);
            var ys = Offsets(heights, area.Top);
            foreach (Control c in Controls)
            {
                var cell = CellOf(c);
                bool inTable = cell.Row < Rows.Count && cell.Column < Columns.Count;
                bool hidden = inTable && IsHiddenByEntity(c);
                if (hidden)
                {
                    if (c.Visible)
                        c.Visible = false;
                    hiddenByTable.Add(c);
                    continue;
                }
                if (hiddenByTable.Remove(c))
                    c.Visible = true;
                if (!inTable)
                    continue;
                int r2 = Math.Min(Rows.Count, cell.Row + cell.RowSpan), c2 = Math.Min(Columns.Count, cell.Column + cell.ColumnSpan);
                var bounds = Rectangle.FromLTRB(xs[cell.Column], ys[cell.Row], xs[c2], ys[r2]);
                Place(c, bounds, NaturalSize(c), SetBounds);
            }
        }

        readonly HashSet<Control> hiddenByTable = new HashSet<Control>();

        static int[] Offsets(int[] sizes, int start)
        {
            var at = new int[sizes.Length + 1];
            at[0] = start;
            for (int i = 0; i < sizes.Length; i++)
                at[i + 1] = at[i] + sizes[i];
            return at;
        }

        static void Place(Control c, Rectangle cell, Size natural, Action<Control, Rectangle> setBounds)
        {
            var m = c.Margin;
            var inner = new Rectangle(cell.Left + m.Left, cell.Top + m.Top, Math.Max(0, cell.Width - m.Horizontal), Math.Max(0, cell.Height - m.Vertical));
            const AnchorStyles defaultAnchor = AnchorStyles.Top | AnchorStyles.Left;
            if (c.Dock == DockStyle.Fill || (c.Dock == DockStyle.None && c.Anchor == defaultAnchor && !c.AutoSize))
            {
                setBounds(c, inner);
                // A control that keeps its own height (a one-line editor) is centred in its row, level with its label.
                if (c.Height < inner.Height)
                    setBounds(c, new Rectangle(inner.Left, inner.Top + (inner.Height - c.Height) / 2, inner.Width, c.Height));
                return;
            }
            var size = c.AutoSize ? c.GetPreferredSize(Size.Empty) : natural;
            var a = c.Anchor;
            int w = (a & (AnchorStyles.Left | AnchorStyles.Right)) == (AnchorStyles.Left | AnchorStyles.Right) || c.Dock == DockStyle.Top || c.Dock == DockStyle.Bottom
                ? inner.Width : Math.Min(size.Width, inner.Width);
            int h = (a & (AnchorStyles.Top | AnchorStyles.Bottom)) == (AnchorStyles.Top | AnchorStyles.Bottom) || c.Dock == DockStyle.Left || c.Dock == DockStyle.Right
                ? inner.Height : Math.Min(size.Height, inner.Height);
            int x = (a & AnchorStyles.Left) != 0 ? inner.Left : (a & AnchorStyles.Right) != 0 ? inner.Right - w : inner.Left + (inner.Width - w) / 2;
            // An auto-sized control at the default anchor (a label) is centred in its row.
            bool top = (a & AnchorStyles.Top) != 0 && (a & AnchorStyles.Bottom) == 0 && !(c.AutoSize && a == defaultAnchor);
            bool bottom = (a & AnchorStyles.Bottom) != 0 && (a & AnchorStyles.Top) == 0;
            int y = top ? inner.Top : bottom ? inner.Bottom - h : inner.Top + (inner.Height - h) / 2;
            setBounds(c, new Rectangle(x, y, w, h));
        }

        sealed class Cell
        {
            public static readonly Cell Default = new Cell();
            public int Row, Column, RowSpan = 1, ColumnSpan = 1;
        }
    }

    // A row or column of a TablePanel.
    public abstract class TablePanelEntity
    {
        TablePanelEntityStyle style;
        float size;
        bool visible = true;

        protected TablePanelEntity(TablePanelEntityStyle style, float size, bool visible)
        {
            this.style = style;
            this.size = size;
            this.visible = visible;
        }

        internal TablePanel Owner { get; set; }

        public TablePanelEntityStyle Style { get => style; set { style = value; Owner?.OnEntitiesChanged(); } }

        public bool Visible { get => visible; set { visible = value; Owner?.OnEntitiesChanged(); } }

        internal float Size { get => size; set { size = value; Owner?.OnEntitiesChanged(); } }
    }

    public class TablePanelRow : TablePanelEntity
    {
        public TablePanelRow()
            : this(TablePanelEntityStyle.Relative, 1f)
        {
        }

        public TablePanelRow(TablePanelEntityStyle style, float height)
            : this(style, height, true)
        {
        }

        public TablePanelRow(TablePanelEntityStyle style, float height, bool visible)
            : base(style, height, visible)
        {
        }

        public float Height { get => Size; set => Size = value; }
    }

    public class TablePanelColumn : TablePanelEntity
    {
        public TablePanelColumn()
            : this(TablePanelEntityStyle.Relative, 1f)
        {
        }

        public TablePanelColumn(TablePanelEntityStyle style, float width)
            : this(style, width, true)
        {
        }

        public TablePanelColumn(TablePanelEntityStyle style, float width, bool visible)
            : base(style, width, visible)
        {
        }

        public float Width { get => Size; set => Size = value; }
    }

    public class TablePanelEntityCollection<T> : System.Collections.ObjectModel.Collection<T> where T : TablePanelEntity
    {
        readonly TablePanel owner;

        internal TablePanelEntityCollection(TablePanel owner)
        {
            this.owner = owner;
        }

        public void AddRange(T[] items)
        {
            foreach (var item in items)
                Items.Add(Own(item));
            owner.OnEntitiesChanged();
        }

        T Own(T item)
        {
            item.Owner = owner;
            return item;
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, Own(item));
            owner.OnEntitiesChanged();
        }

        protected override void SetItem(int index, T item)
        {
            base.SetItem(index, Own(item));
            owner.OnEntitiesChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            owner.OnEntitiesChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            owner.OnEntitiesChanged();
        }
    }

    public class TablePanelRowCollection : TablePanelEntityCollection<TablePanelRow>
    {
        internal TablePanelRowCollection(TablePanel owner)
            : base(owner)
        {
        }
    }

    public class TablePanelColumnCollection : TablePanelEntityCollection<TablePanelColumn>
    {
        internal TablePanelColumnCollection(TablePanel owner)
            : base(owner)
        {
        }
    }

    // A panel that stacks its controls one after another (top to bottom, or left to right).
    public class StackPanel : FlowLayoutPanel, ISupportInitialize
    {
        public StackPanel()
        {
            FlowDirection = FlowDirection.TopDown;
            WrapContents = false;
        }

        public void BeginInit() => SuspendLayout();

        public void EndInit() => ResumeLayout();
    }
}
