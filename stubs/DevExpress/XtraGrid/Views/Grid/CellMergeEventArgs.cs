// Stand-in for DevExpress (not served by any registry): asks whether two vertically adjacent cells merge.
using System;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void CellMergeEventHandler(object sender, CellMergeEventArgs e);

    public class CellMergeEventArgs : EventArgs
    {
        public CellMergeEventArgs(int rowHandle1, int rowHandle2, GridColumn column, object cellValue1, object cellValue2)
        {
            RowHandle1 = rowHandle1;
            RowHandle2 = rowHandle2;
            Column = column;
            CellValue1 = cellValue1;
            CellValue2 = cellValue2;
        }

        public int RowHandle1 { get; }

        public int RowHandle2 { get; }

        public GridColumn Column { get; }

        public object CellValue1 { get; }

        public object CellValue2 { get; }

        public bool Merge { get; set; }

        public bool Handled { get; set; }
    }
}
