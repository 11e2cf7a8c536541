// Stand-in for DevExpress (not served by any registry): lets the program change the appearance of a row's indent.
using System;
using DevExpress.Utils;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid.Events
{
    public delegate void CustomDrawRowHeaderIndentEventHandler(object sender, CustomDrawRowHeaderIndentEventArgs e);

    public class CustomDrawRowHeaderIndentEventArgs : EventArgs
    {
        internal CustomDrawRowHeaderIndentEventArgs(AppearanceObject appearance, BaseRow row)
        {
            Appearance = appearance;
            Row = row;
        }

        public AppearanceObject Appearance { get; }

        public BaseRow Row { get; }

        public bool Handled { get; set; }
    }
}
