// Stand-in for DevExpress (not served by any registry): lets the program compare two rows of a column with SortMode Custom.
using System;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void CustomColumnSortEventHandler(object sender, CustomColumnSortEventArgs e);

    public class CustomColumnSortEventArgs : EventArgs
    {
        public CustomColumnSortEventArgs(GridColumn column, object value1, object value2, int listSourceRowIndex1, int listSourceRowIndex2, ColumnSortOrder sortOrder)
        {
            Column = column;
            Value1 = value1;
            Value2 = value2;
            ListSourceRowIndex1 = listSourceRowIndex1;
            ListSourceRowIndex2 = listSourceRowIndex2;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; }

        public object Value1 { get; }

        public object Value2 { get; }

        public int ListSourceRowIndex1 { get; }

        public int ListSourceRowIndex2 { get; }

        public ColumnSortOrder SortOrder { get; }

        /// <summary>The comparison for ascending order: negative, zero or positive.</summary>
        public int Result { get; set; }

        public bool Handled { get; set; }
    }
}
