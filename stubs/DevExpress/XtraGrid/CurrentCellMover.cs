// Stand-in for DevExpress (not served by any registry): moves the current cell of a hosted WinForms
// grid without scrolling when the cell is already on screen (Mono's grid scrolls it to the top).
using System.Windows.Forms;

namespace DevExpress.XtraGrid
{
    internal static class CurrentCellMover
    {
        public static void Move(DataGridView grid, int column, int row)
        {
            var cell = grid[column, row];
            if (grid.CurrentCell == cell)
                return;
            if (!cell.Displayed)
            {
                grid.CurrentCell = cell;
                return;
            }
            int firstRow = grid.FirstDisplayedScrollingRowIndex;
            int offset = grid.HorizontalScrollingOffset;
            grid.CurrentCell = cell;
            if (firstRow >= 0 && grid.FirstDisplayedScrollingRowIndex != firstRow)
                grid.FirstDisplayedScrollingRowIndex = firstRow;
            if (grid.HorizontalScrollingOffset != offset)
                grid.HorizontalScrollingOffset = offset;
        }
    }
}
