// Stand-in for DevExpress (not served by any registry): lets the program draw a node cell, or change its text and
// appearance before the tree list draws it.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);

    public class CustomDrawNodeCellEventArgs : EventArgs
    {
        private readonly Action<CustomDrawNodeCellEventArgs> defaultDraw;

        internal CustomDrawNodeCellEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance, TreeListNode node,
            TreeListColumn column, object cellValue, string cellText, Action<CustomDrawNodeCellEventArgs> defaultDraw)
        {
            Graphics = graphics;
            Bounds = bounds;
            Appearance = appearance;
            Node = node;
            Column = column;
            CellValue = cellValue;
            CellText = cellText;
            this.defaultDraw = defaultDraw;
        }

        public Graphics Graphics { get; }

        public Rectangle Bounds { get; }

        public AppearanceObject Appearance { get; }

        public TreeListNode Node { get; }

        public TreeListColumn Column { get; }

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
