// Stand-in for DevExpress (not served by any registry): the values of a row the grid view copies to the clipboard.
using System;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void ClipboardRowCopyingEventHandler(object sender, ClipboardRowCopyingEventArgs e);

    public class ClipboardRowCopyingEventArgs : EventArgs
    {
        public ClipboardRowCopyingEventArgs(int rowHandle, IDictionary<GridColumn, ClipboardCellValue> values)
        {
            RowHandle = rowHandle;
            Values = values;
        }

        public int RowHandle { get; }

        /// <summary>The text copied for each column; the handler may change it.</summary>
        public IDictionary<GridColumn, ClipboardCellValue> Values { get; }

        public bool Cancel { get; set; }
    }

    /// <summary>One copied cell: its text, which a ClipboardRowCopying handler may replace.</summary>
    public class ClipboardCellValue
    {
        public object Value { get; set; }
    }
}
