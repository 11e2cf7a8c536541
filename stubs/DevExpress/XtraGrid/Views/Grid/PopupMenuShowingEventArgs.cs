// Stand-in for DevExpress (not served by any registry): the context menu a grid view is about to show.
using System;
using System.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(DXPopupMenu menu, GridHitInfo hitInfo, Point point)
        {
            Menu = menu;
            HitInfo = hitInfo;
            Point = point;
        }

        public DXPopupMenu Menu { get; set; }

        public GridHitInfo HitInfo { get; }

        public Point Point { get; }

        public bool Allow { get; set; } = true;
    }
}
