// Stand-in for DevExpress (not served by any registry): lets the program draw a cell itself, or change its text and
// appearance before the grid draws it.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        private readonly Action<RowCellCustomDrawEventArgs> defaultDraw;
        private GraphicsCache cache;

        internal RowCellCustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance, int rowHandle,
            GridColumn column, object cellValue, string displayText, Action<RowCellCustomDrawEventArgs> defaultDraw)
        {
            Graphics = graphics;
            Bounds = bounds;
            Appearance = appearance;
            RowHandle = rowHandle;
            Column = column;
            CellValue = cellValue;
            DisplayText = displayText;
            this.defaultDraw = defaultDraw;
        }

        public Graphics Graphics { get; }

        public GraphicsCache Cache => cache ??= new GraphicsCache(Graphics);

        public Rectangle Bounds { get; }

        public AppearanceObject Appearance { get; }

        public int RowHandle { get; }

        public GridColumn Column { get; }

        public object CellValue { get; set; }

        public string DisplayText { get; set; }

        /// <summary>True when the handler drew the cell, so the grid does not.</summary>
        public bool Handled { get; set; }

        /// <summary>Draws the cell the grid's way now, with the current text and appearance.</summary>
        public void DefaultDraw()
        {
            if (Handled)
                return;
            defaultDraw?.Invoke(this);
            Handled = true;
        }
    }
}
