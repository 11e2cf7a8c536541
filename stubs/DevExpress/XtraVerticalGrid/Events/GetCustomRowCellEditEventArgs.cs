// Stand-in for DevExpress (not served by any registry): lets the program pick the editor of one value cell.
using System;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid.Events
{
    public delegate void GetCustomRowCellEditEventHandler(object sender, GetCustomRowCellEditEventArgs e);

    public class GetCustomRowCellEditEventArgs : EventArgs
    {
        internal GetCustomRowCellEditEventArgs(BaseRow row, int recordIndex, int cellIndex, RepositoryItem repositoryItem)
        {
            Row = row;
            RecordIndex = recordIndex;
            CellIndex = cellIndex;
            RepositoryItem = repositoryItem;
        }

        public BaseRow Row { get; }

        public int RecordIndex { get; }

        public int CellIndex { get; }

        public RepositoryItem RepositoryItem { get; set; }
    }
}
