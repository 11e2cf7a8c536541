// Stand-in for DevExpress (not served by any registry): the vertical grid cell whose value changes or is changing.
using System;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid.Events
{
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(BaseRow row, int recordIndex, int cellIndex, object value)
        {
            Row = row;
            RecordIndex = recordIndex;
            CellIndex = cellIndex;
            Value = value;
        }

        public BaseRow Row { get; }

        public int RecordIndex { get; }

        public int CellIndex { get; }

        public object Value { get; }
    }
}
