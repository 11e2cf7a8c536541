// Stand-in for DevExpress (not served by any registry): lets the program change the appearance of a tree list row.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraTreeList.ViewInfo;

namespace DevExpress.XtraTreeList
{
    public delegate void CustomDrawRowEventHandler(object sender, CustomDrawRowEventArgs e);

    public class CustomDrawRowEventArgs : EventArgs
    {
        internal CustomDrawRowEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance, RowInfo rowInfo)
        {
            Graphics = graphics;
            Bounds = bounds;
            Appearance = appearance;
            RowInfo = rowInfo;
        }

        public Graphics Graphics { get; }

        public Rectangle Bounds { get; }

        public AppearanceObject Appearance { get; }

        public RowInfo RowInfo { get; }

        public bool Handled { get; set; }
    }
}
