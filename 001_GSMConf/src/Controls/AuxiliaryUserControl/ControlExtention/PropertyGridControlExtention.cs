/*
 * Computes the pixel size a property grid needs to show all its visible rows. Width is just wight
 * plus wightPadding, while height is the visible row count times the row height plus
 * heightPadding. Rows are counted recursively, and a row's children count only when the row itself
 * is visible. For example, 3 visible top rows, one with 2 visible children, at height 20 and
 * padding 5 give 5 × 20 + 5 = 105.
 */
using System.Drawing;
using System.Linq;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;

namespace GSMConf.Controls.AuxiliaryUserControl.ControlExtention
{
    public static class PropertyGridControlExtention
    {
        public static Size GetNeedSize(this PropertyGridControl propertyGridControl,
            int wight, int wightPadding, int height, int heightPadding = 0)
        {
            var visibleRowCount = CountVisibleRows(propertyGridControl.Rows.ToArray());

            var width = (wight + wightPadding);
            // The grid's columns do not affect the width; only the row count scales, here
            // multiplied by the per-row height.
            var _height = visibleRowCount * height + heightPadding;

            return new Size(width, _height);
        }

        public static Size GetNeedSize(this PropertyGridControl propertyGridControl,
            double wight, double wightPadding, double height, double heightPadding = 0)
        {
            var visibleRowCount = CountVisibleRows(propertyGridControl.Rows.ToArray());

            var width = (wight + wightPadding);
            var _height = visibleRowCount * height + heightPadding;

            // Both sums are truncated toward zero by the casts. For example, 5 rows × 20.5 + 0
            // gives 102.5, which becomes 102.
            return new Size(((int)width), (int)_height);
        }

        private static int CountVisibleRows(BaseRow[] rows)
        {
            var visibleRows = 0;

            foreach (var row in rows)
            {
                // A hidden row adds nothing, and neither do its children, even visible ones,
                // because recursion happens only inside this branch.
                if (row.Visible)
                {
                    visibleRows++;
                    if (row.ChildRows != null && row.ChildRows.Count > 0)
                    {
                        visibleRows += CountVisibleRows(row.ChildRows.ToArray());
                    }

                }
            }
            return visibleRows;
        }
    }
}
