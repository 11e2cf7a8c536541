// Stand-in for DevExpress (not served by any registry): what lies under a point of a vertical grid.
using System.Drawing;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
    public class VGridHitInfo
    {
        internal VGridHitInfo(Point ptMouse, BaseRow row, int recordIndex, int cellIndex, HitInfoTypeEnum hitInfoType)
        {
            PtMouse = ptMouse;
            Row = row;
            RecordIndex = recordIndex;
            CellIndex = cellIndex;
            HitInfoType = hitInfoType;
        }

        public Point PtMouse { get; }

        public BaseRow Row { get; }

        public int RecordIndex { get; }

        /// <summary>The cell of a multi-editor row, or -1 outside the value cells.</summary>
        public int CellIndex { get; }

        public HitInfoTypeEnum HitInfoType { get; }
    }
}
