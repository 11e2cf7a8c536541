// Stand-in for DevExpress (not served by any registry): lets the program draw a value cell, or change its text and
// appearance before the vertical grid draws it.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid.Events
{
    public delegate void CustomDrawRowValueCellEventHandler(object sender, CustomDrawRowValueCellEventArgs e);

    public class CustomDrawRowValueCellEventArgs : EventArgs
    {
        private readonly Action<CustomDrawRowValueCellEventArgs> defaultDraw;
        private GraphicsCache cache;

        internal CustomDrawRowValueCellEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance, BaseRow row,
            int recordIndex, int cellIndex, object cellValue, string cellText, Action<CustomDrawRowValueCellEventArgs> defaultDraw)
        {
            Graphics = graphics;
            Bounds = bounds;
            Appearance = appearance;
            Row = row;
            RecordIndex = recordIndex;
            CellIndex = cellIndex;
            CellValue = cellValue;
            CellText = cellText;
            this.defaultDraw = defaultDraw;
        }

        public Graphics Graphics { get; }

        public GraphicsCache Cache => cache ??= new GraphicsCache(Graphics);

        public Rectangle Bounds { get; }

        public AppearanceObject Appearance { get; }

        public BaseRow Row { get; }

        public int RecordIndex { get; }

        public int CellIndex { get; }

        public object CellValue { get; }

        public string CellText { get; set; }

        public bool Handled { get; set; }

        public void DefaultDraw()
        {
            if (Handled)
                return;
            defaultDraw?.Invoke(this);
            Handled = true;
        }
    }
}
