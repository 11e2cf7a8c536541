// Stand-in for DevExpress (not served by any registry): one cell a grid view shows, and where.
using System.Drawing;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridCellInfo
    {
        internal GridCellInfo(int rowHandle, GridColumn column, Rectangle bounds)
        {
            RowHandle = rowHandle;
            Column = column;
            Bounds = bounds;
        }

        public int RowHandle { get; }

        public GridColumn Column { get; }

        public Rectangle Bounds { get; }
    }
}
