// Stand-in for DevExpress (not served by any registry): one selected value cell of a vertical grid.
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
    public class VGridCell
    {
        internal VGridCell(BaseRow row, int recordIndex, int cellIndex)
        {
            Row = row;
            RecordIndex = recordIndex;
            CellIndex = cellIndex;
        }

        public BaseRow Row { get; }

        public int RecordIndex { get; }

        public int CellIndex { get; }
    }
}
