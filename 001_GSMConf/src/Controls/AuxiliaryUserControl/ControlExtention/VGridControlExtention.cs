/*
 * Computes the pixel size a vertical grid needs and adds custom drawing that highlights its first
 * top-level row. Width scales with the record count, since each record is drawn as a column.
 * Height scales with the recursively counted visible rows. For example, RecordCount 3 with
 * wightRow 100, wightHeader 120 and wightPadding 10 gives a width of 430.
 * AddMethodForChangeHeaderRow subscribes three draw handlers that each test for row index 0 with
 * no parent row.
 */
using System.Drawing;
using System.Linq;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using GSMConf.CustomControl;

namespace GSMConf.Controls.AuxiliaryUserControl.ControlExtention
{
    public static class VGridControlExtention
    {
        public static Size GetNeedSize(this VGridControl vGridControl,
            int wightRow, int wightHeader, int wightPadding, int heightColumn, int heightPadding = 0)
        {
            var visibleRowCount = CountVisibleRows(vGridControl.Rows.ToArray());

            var visibleColumnCount = GetVisibleColumnCount(vGridControl);

            var width = visibleColumnCount * wightRow + wightHeader + wightPadding;
            // Visible rows times heightColumn. For example, 4 visible rows at 25 with padding 0
            // give 100.
            var height = visibleRowCount * heightColumn + heightPadding;

            return new Size(width, height);
        }
        /// <summary>
        /// Unlike the int overload, heightPadding has no default here, so a call passing all
        /// doubles must supply it.
        /// </summary>
        public static Size GetNeedSize(this VGridControl vGridControl,
            double wightRow, double wightHeader, double wightPadding, double heightColumn, double heightPadding)
        {
            var visibleRowCount = CountVisibleRows(vGridControl.Rows.ToArray());

            var visibleColumnCount = GetVisibleColumnCount(vGridControl);

            var width = (visibleColumnCount * wightRow + wightHeader + wightPadding);
            var height = visibleRowCount * heightColumn + heightPadding;

            // Width and height are truncated toward zero, so fractional per-row sizes lose their
            // remainder only once, after the multiplication.
            return new Size(((int)width), (int)height);
        }
        private static int GetVisibleColumnCount(VGridControl vGridControl)
        {
            // RecordCount is used as the column count because the vertical grid lays each record
            // out as a column.
            return vGridControl.RecordCount;
        }
        private static int CountVisibleRows(BaseRow[] rows)
        {
            var visibleRows = 0;
            foreach (var row in rows)
            {
                // Children of a hidden row are skipped entirely, matching the property-grid
                // counter.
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
        /// <summary>
        /// Each call subscribes the three handlers again, so calling it twice on one grid runs each
        /// handler twice per draw.
        /// </summary>
        public static void AddMethodForChangeHeaderRow(this VGridControl vGrid)
        {
            vGrid.CustomDrawRowHeaderIndent += new CustomDrawRowHeaderIndentEventHandler(vgGrid_CustomDrawRowHeaderIndent);
            vGrid.CustomDrawRowHeaderCell += new CustomDrawRowHeaderCellEventHandler(vgGrid_CustomDrawRowHeaderCell);
            vGrid.CustomDrawRowValueCell += new CustomDrawRowValueCellEventHandler(vgGrid_CustomDrawRowValueCell);
        }
        private static void vgGrid_CustomDrawRowHeaderCell(object sender, CustomDrawRowHeaderCellEventArgs e)
        {
            // Index 0 with a null ParentRow selects only the first top-level row; first children
            // of category rows also have index 0 but are excluded by the parent check.
            if (e.Row.Index == 0 && e.Row.ParentRow == null)
            {
                e.Appearance.BackColor = dd.Header;
            }
        }
        private static void vgGrid_CustomDrawRowHeaderIndent(object sender, CustomDrawRowHeaderIndentEventArgs e)
        {
            if (e.Row.Index == 0 && e.Row.ParentRow == null)
            {
                e.Appearance.BackColor = dd.Header;
                // Only the indent area is also center-aligned; header and value cells receive just
                // the dd.Header background.
                e.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            }
        }
        private static void vgGrid_CustomDrawRowValueCell(object sender, CustomDrawRowValueCellEventArgs e)
        {
            if (e.Row.Index == 0 && e.Row.ParentRow == null)
            {
                e.Appearance.BackColor = dd.Header;
            }
        }
    }
}
