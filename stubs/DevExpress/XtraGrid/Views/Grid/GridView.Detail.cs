// Stand-in for DevExpress (not served by any registry): the detail of a master row. Expanding a
// row shows its child list (the row's list property named by the level's relation, else its first
// list property) in a grid control under the row, with the level's template view; one row is
// expanded at a time.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridView
    {
        private GridControl detailControl;
        private BaseView detailView;
        private object expandedRow;
        private int expandedRowHeight;

        public event MasterRowGetRelationNameEventHandler MasterRowGetRelationName;

        public event MasterRowGetRelationNameEventHandler MasterRowGetRelationDisplayCaption;

        public event MasterRowGetLevelDefaultViewEventHandler MasterRowGetLevelDefaultView;

        /// <summary>
        /// Only the first level node is ever used, and relation index 0 is always passed, so a
        /// master row has one detail here. DevExpress can show several relations per master row.
        /// </summary>
        private GridLevelNode DetailLevel => GridControl?.LevelTree.Nodes.Count > 0 ? GridControl.LevelTree.Nodes[0] : null;

        /// <summary>The view shows expand buttons: it has a detail level.</summary>
        private bool IsMasterView => OptionsView.ShowDetailButtons && DetailLevel != null && OptionsDetail.EnableMasterViewMode;

        private bool GetMasterRowExpanded(int rowHandle) => expandedRow != null && GetRow(rowHandle) == expandedRow;

        /// <summary>The child list of a master row, or null.</summary>
        private IList GetChildList(int rowHandle, out string relationName)
        {
            relationName = null;
            var row = GetRow(rowHandle);
            var level = DetailLevel;
            if (row == null || level == null)
                return null;
            var name = new MasterRowGetRelationNameEventArgs(rowHandle, 0, level.RelationName);
            MasterRowGetRelationName?.Invoke(this, name);
            relationName = name.RelationName;
            var properties = TypeDescriptor.GetProperties(row).Cast<PropertyDescriptor>()
                .Where(p => typeof(IList).IsAssignableFrom(p.PropertyType) && !p.PropertyType.IsArray).ToList();
            var relation = properties.FirstOrDefault(p => p.Name == name.RelationName) ?? properties.FirstOrDefault();
            return relation?.GetValue(row) as IList;
        }

        public void ExpandMasterRow(int rowHandle)
        {
            if (!IsDataRow(rowHandle) || display == null || DetailLevel == null)
                return;
            var list = GetChildList(rowHandle, out var relationName);
            if (list == null)
                return;
            // This stub collapses any open detail before expanding another, so only one master row
            // is ever expanded. DevExpress lets several master rows stay expanded unless
            // OptionsDetail.AllowOnlyOneMasterRowExpanded is set.
            CollapseAllDetails();
            var viewArgs = new MasterRowGetLevelDefaultViewEventArgs(rowHandle, 0, DetailLevel.LevelTemplate);
            MasterRowGetLevelDefaultView?.Invoke(this, viewArgs);
            var caption = new MasterRowGetRelationNameEventArgs(rowHandle, 0, relationName);
            MasterRowGetRelationDisplayCaption?.Invoke(this, caption);
            expandedRow = GetRow(rowHandle);
            detailControl = new GridControl { Parent = display, Visible = false };
            if (viewArgs.DefaultView != null)
            {
                detailView = viewArgs.DefaultView;
                detailView.GridControl = detailControl;
            }
            detailControl.MainView = detailView ?? new GridView();
            detailControl.DataSource = list;
            int rowHeight = display.RowTemplate.Height;
            int height = OptionsDetail.SmartDetailHeight ? (list.Count + 2) * rowHeight + 4 : DetailHeight;
            int displayRow = DisplayRowOf(rowHandle);
            expandedRowHeight = rowHeight + height;
            display.Rows[displayRow].Height = expandedRowHeight;
            PlaceDetail();
        }

        public void CollapseAllDetails()
        {
            if (detailControl == null)
                return;
            var control = detailControl;
            detailControl = null;
            int displayRow = DisplayRowOf(GetRowHandle(IndexOfRow(expandedRow)));
            expandedRow = null;
            control.MainView = null;
            if (detailView != null)
            {
                // The template view goes back to the master's grid control.
                detailView.GridControl = GridControl;
                detailView = null;
            }
            control.Dispose();
            if (displayRow >= 0)
                display.Rows[displayRow].Height = display.RowTemplate.Height;
        }

        private int IndexOfRow(object row)
        {
            for (int h = 0; h < RowCount; h++)
                if (GetRow(h) == row)
                    return GetDataSourceRowIndex(h);
            return -1;
        }

        /// <summary>Puts the detail grid under its master row, or hides it when the row is not on screen.</summary>
        private void PlaceDetail()
        {
            if (detailControl == null || display == null)
                return;
            int rowHandle = GetRowHandle(IndexOfRow(expandedRow));
            int displayRow = DisplayRowOf(rowHandle);
            if (displayRow < 0)
            {
                CollapseAllDetails();
                return;
            }
            var bounds = display.GetRowDisplayRectangle(displayRow, false);
            int rowHeight = display.RowTemplate.Height;
            if (bounds.Height <= rowHeight)
            {
                detailControl.Visible = false;
                return;
            }
            int left = display.RowHeadersVisible ? display.RowHeadersWidth : 0;
            detailControl.Bounds = new Rectangle(left + 12, bounds.Top + rowHeight, Math.Max(0, bounds.Width - left - 14), bounds.Height - rowHeight - 2);
            detailControl.Visible = true;
        }

        /// <summary>The expand button of a master row, drawn in its indicator cell.</summary>
        private void PaintExpandButton(DataGridViewCellPaintingEventArgs e, int rowHandle)
        {
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
            var box = new Rectangle(e.CellBounds.X + (e.CellBounds.Width - 9) / 2, e.CellBounds.Y + (display.RowTemplate.Height - 9) / 2, 9, 9);
            e.Graphics.FillRectangle(SystemBrushes.Window, box);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, box);
            e.Graphics.DrawLine(SystemPens.ControlText, box.Left + 2, box.Top + 4, box.Right - 2, box.Top + 4);
            if (!GetMasterRowExpanded(rowHandle))
                e.Graphics.DrawLine(SystemPens.ControlText, box.Left + 4, box.Top + 2, box.Left + 4, box.Bottom - 2);
            e.Handled = true;
        }

        private void OnRowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            int rowHandle = HandleAt(e.RowIndex);
            if (e.Button != MouseButtons.Left || !IsMasterView || !IsDataRow(rowHandle))
                return;
            if (GetMasterRowExpanded(rowHandle))
                CollapseAllDetails();
            else
                ExpandMasterRow(rowHandle);
        }
    }
}
