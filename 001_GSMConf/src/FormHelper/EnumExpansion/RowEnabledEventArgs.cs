using System;
using DevExpress.XtraGrid.Columns;

namespace GSMConf.FormHelper.EnumExpansion
{
    /// <summary>
    /// Asks whether a grid cell may be edited (Enabled) and whether it is drawn as inactive
    /// (IsGray). Both start as an enabled, normal cell.
    /// </summary>
    public class RowEnabledEventArgs : EventArgs
    {
        public RowEnabledEventArgs(GridColumn column, int rowHandle)
        {
            Column = column;
            RowHandle = rowHandle;
        }

        public GridColumn Column { get; }

        public int RowHandle { get; }

        public bool Enabled { get; set; } = true;

        public bool IsGray { get; set; }
    }
}
