// Stand-in for DevExpress (not served by any registry): where a grid view shows its cells.
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridViewInfo
    {
        private readonly GridView view;

        internal GridViewInfo(GridView view)
        {
            this.view = view;
        }

        public GridView View => view;

        /// <summary>The cell's place on screen, or null when it is not shown.</summary>
        public GridCellInfo GetGridCellInfo(int rowHandle, DevExpress.XtraGrid.Columns.GridColumn column)
        {
            var bounds = view.GetCellBounds(rowHandle, column);
            return bounds.IsEmpty ? null : new GridCellInfo(rowHandle, column, bounds);
        }
    }
}
