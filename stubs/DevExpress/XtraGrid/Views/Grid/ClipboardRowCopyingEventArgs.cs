// Stand-in for DevExpress (not served by any registry): the values of a row the grid view copies to the clipboard.
using System;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void ClipboardRowCopyingEventHandler(object sender, ClipboardRowCopyingEventArgs e);

    public class ClipboardRowCopyingEventArgs : EventArgs
    {
        public ClipboardRowCopyingEventArgs(int rowHandle, IDictionary<GridColumn, object> values)
        {
            RowHandle = rowHandle;
            Values = values;
        }

        public int RowHandle { get; }

        /// <summary>The text copied for each column; the handler may change it.</summary>
        public IDictionary<GridColumn, object> Values { get; }

        public bool Cancel { get; set; }
    }
}
