// Stand-in for DevExpress (not served by any registry): lets the program change the appearance or text of a row header.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid.Events
{
    public delegate void CustomDrawRowHeaderCellEventHandler(object sender, CustomDrawRowHeaderCellEventArgs e);

    public class CustomDrawRowHeaderCellEventArgs : EventArgs
    {
        internal CustomDrawRowHeaderCellEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance, BaseRow row, string caption)
        {
            Graphics = graphics;
            Bounds = bounds;
            Appearance = appearance;
            Row = row;
            Caption = caption;
        }

        public Graphics Graphics { get; }

        public Rectangle Bounds { get; }

        public AppearanceObject Appearance { get; }

        public BaseRow Row { get; }

        public string Caption { get; set; }

        public bool Handled { get; set; }
    }
}
