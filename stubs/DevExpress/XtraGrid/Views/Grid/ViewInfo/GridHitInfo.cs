// Stand-in for DevExpress (not served by any registry): what lies under a point of a grid view.
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public GridHitInfo(BaseView view, Point hitPoint, GridHitTest hitTest, int rowHandle, GridColumn column)
        {
            View = view;
            HitPoint = hitPoint;
            HitTest = hitTest;
            RowHandle = rowHandle;
            Column = column;
        }

        public BaseView View { get; }

        public Point HitPoint { get; }

        public GridHitTest HitTest { get; }

        public int RowHandle { get; }

        public GridColumn Column { get; }

        public bool IsValid => HitTest != GridHitTest.None;

        public bool InRow => HitTest == GridHitTest.Row || HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator;

        public bool InRowCell => HitTest == GridHitTest.RowCell;

        public bool InDataRow => InRow && RowHandle >= 0;

        public bool InColumn => HitTest == GridHitTest.Column;
    }
}
