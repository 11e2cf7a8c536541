/*
 * Extension methods for a DevExpress TablePanel that act on the row or column a given control sits
 * in. Each method first looks up that control's index, then shows, hides, queries, resizes or
 * swaps by that index. Some overloads also toggle a neighbouring row or column found by an offset.
 * Others take a sequence of controls and handle them one by one. Two more methods reset the sizing
 * style of every column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Layout;

namespace GSMConf.CustomControl
{
    public static class TablePanelExpression
    {
        public static void SetRowVisible(this TablePanel tablePanel, Control control, bool visible)
        {
            int indexRow = tablePanel.GetRow(control);
            tablePanel.Rows[indexRow].Visible = visible;
        }

        public static void SetColumnVisible(this TablePanel tablePanel, Control control, bool visible)
        {
            int indexColumn = tablePanel.GetColumn(control);
            tablePanel.Columns[indexColumn].Visible=visible;
        }

        public static void SetRowVisible(this TablePanel tablePanel, Control control, int relatedRowOffset, bool visible)
        {
            int indexRow = tablePanel.GetRow(control);
            tablePanel.Rows[indexRow].Visible = visible;
            // The related row changes only when its index is above 0 and below the row count. For
            // example, a control in row 3 with offset -1 also toggles row 2, while offset -3 gives
            // row 0, which is left alone.
            int indexRelatedRow = indexRow + relatedRowOffset;
            if (indexRelatedRow> 0 && indexRow + relatedRowOffset < tablePanel.Rows.Count)
                tablePanel.Rows[indexRelatedRow].Visible = visible;
        }
        public static void SetColumnVisible(this TablePanel tablePanel, Control control, int relatedColumnOffset, bool visible)
        {
            int indexColumn = tablePanel.GetColumn(control);
            tablePanel.Columns[indexColumn].Visible = visible;
            // The same bounds rule as for rows applies: a column in position 2 with offset 1 also
            // toggles column 3 if the panel has at least 4 columns.
            int indexRelatedRow = indexColumn + relatedColumnOffset;
            if (indexRelatedRow > 0 && indexColumn + relatedColumnOffset < tablePanel.Columns.Count)
                tablePanel.Columns[indexRelatedRow].Visible = visible;
        }

        /// <summary>
        /// Each control toggles its own row, so controls that share a row simply set it again.
        /// </summary>
        public static void SetRowVisible(this TablePanel tablePanel, IEnumerable<Control> controls, bool visible)
        {
            foreach (var control in controls)
            {
                tablePanel.SetRowVisible(control, visible);
            }
        }
        public static void SetColumnVisible(this TablePanel tablePanel, IEnumerable<Control> controls, bool visible)
        {
            foreach (var control in controls)
            {
                tablePanel.SetColumnVisible(control, visible);
            }
        }

        public static bool IsRowVisible(this TablePanel tablePanel, Control control)
        {
            int indexRow = tablePanel.GetRow(control);
            return tablePanel.Rows[indexRow].Visible;
        }
        public static bool IsColumnVisible(this TablePanel tablePanel, Control control)
        {
            int indexColumn = tablePanel.GetColumn(control);
            return tablePanel.Columns[indexColumn].Visible;
        }

        /// <summary>
        /// Applies to every column, hidden ones included, by giving each a relative weight of 50;
        /// with equal weights, four columns each get a quarter of the relative width.
        /// </summary>
        public static void EvenlyDistributeWidthVisibleColumn(this TablePanel tablePanel)
        {
            foreach (var column in tablePanel.Columns)
            {
                column.Style = DevExpress.Utils.Layout.TablePanelEntityStyle.Relative;
                column.Width = 50;
            }
        }
        /// <summary>
        /// Switches every column, hidden ones included, to AutoSize so each column fits its
        /// content.
        /// </summary>
        public static void AutoSizeVisibleColumn(this TablePanel tablePanel)
        {
            foreach (var column in tablePanel.Columns)
            {
                column.Style = DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize;
            }
        }

        /// <summary>
        /// All four positions are read before any write, so moving the first control does not
        /// change the position taken for the second. For example, (0,1) and (2,3) end up as (2,3)
        /// and (0,1).
        /// </summary>
        public static void SetSwapping(this TablePanel tablePanel, Control control1, Control control2)
        {
            int columnControl1 = tablePanel.GetColumn(control1);
            int rowControl1 = tablePanel.GetRow(control1);

            int columnControl2 = tablePanel.GetColumn(control2);
            int rowControl2 = tablePanel.GetRow(control2);

            tablePanel.SetColumn(control1, columnControl2);
            tablePanel.SetRow(control1, rowControl2);
            tablePanel.SetColumn(control2, columnControl1);
            tablePanel.SetRow(control2, rowControl1);

        }

        /// <summary>
        /// The new height applies to the whole row holding the control, and so to every control in
        /// that row.
        /// </summary>
        public static void SetHeightRow(this TablePanel tablePanel, Control control, int height)
        {
            int index = tablePanel.GetRow(control);
            tablePanel.Rows[index].Height = height;
        }
    }
}
