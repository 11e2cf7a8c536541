// Stand-in for DevExpress (not served by any registry): a drag over a grid view, seen from the grid: the views and the
// dragged rows.
using System;
using DevExpress.Utils.DragDrop;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class DragOverGridEventArgs : EventArgs
    {
        private DragOverGridEventArgs(DragOverEventArgs e)
        {
            Source = e.Source;
            Target = e.Target;
            DataRows = (object[])e.Data;
        }

        /// <summary>The grid form of a drag-and-drop behavior's DragOver, or null when no grid view rows are dragged.</summary>
        public static DragOverGridEventArgs GetDragOverGridEventArgs(DragOverEventArgs e)
        {
            return e?.Source is ColumnView && e.Data is object[] ? new DragOverGridEventArgs(e) : null;
        }

        public object Source { get; }

        public object Target { get; }

        public object[] DataRows { get; }
    }
}
