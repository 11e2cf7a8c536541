// Stand-in for DevExpress (not served by any registry): lets the program set the appearance of one value cell.
using System;
using DevExpress.Utils;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid.Events
{
    public delegate void GetCustomRowCellStyleEventHandler(object sender, GetCustomRowCellStyleEventArgs e);

    public class GetCustomRowCellStyleEventArgs : EventArgs
    {
        internal GetCustomRowCellStyleEventArgs(BaseRow row, int recordIndex, int cellIndex, AppearanceObject appearance)
        {
            Row = row;
            RecordIndex = recordIndex;
            CellIndex = cellIndex;
            Appearance = appearance;
        }

        public BaseRow Row { get; }

        public int RecordIndex { get; }

        public int CellIndex { get; }

        public AppearanceObject Appearance { get; }
    }
}
