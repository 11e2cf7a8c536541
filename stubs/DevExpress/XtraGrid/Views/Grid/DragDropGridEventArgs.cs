// Stand-in for DevExpress (not served by any registry): a drop on a grid view, seen from the grid: the views and the
// dropped rows.
using System;
using System.Linq;
using DevExpress.Utils.DragDrop;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class DragDropGridEventArgs : EventArgs
    {
        private DragDropGridEventArgs(DragDropEventArgs e)
        {
            Source = e.Source;
            Target = e.Target;
            DataRows = (object[])e.Data;
        }

        /// <summary>The grid form of a drag-and-drop behavior's DragDrop, or null when no grid view rows were dropped.</summary>
        public static DragDropGridEventArgs GetDragDropGridEventArgs(DragDropEventArgs e)
        {
            return e?.Source is ColumnView && e.Data is object[] ? new DragDropGridEventArgs(e) : null;
        }

        public object Source { get; }

        public object Target { get; }

        public object[] DataRows { get; }

        public T[] GetDataRows<T>() => DataRows.OfType<T>().ToArray();
    }
}
