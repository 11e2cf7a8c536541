/*
 * A grid control that fills its parent, uses the shared tooltip controller and, on Load,
 * reconfigures its main GridView: filtering and column and footer menus are turned off, sorting
 * and multi-selection are turned on, and editor buttons are always shown. Every column is made
 * movable, sortable, non-filterable and impossible to hide. A MouseDown handler lets a single
 * click without Ctrl act on the clicked cell at once. It focuses the cell and opens its editor,
 * then drops a lookup popup, presses a hit editor button or toggles a checkbox.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using GSMConf.Domain;
using GSMConf.FormHelper.EnumExpansion;
using System;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.Windows.Forms;

namespace GSMConf.CustomControl.AxuliaryControl
{
    public class CustomGridCan : GridControl
    {
        public CustomGridCan()
        {
            
            this.Dock = DockStyle.Fill;
            this.Load += Grid_Load;
            ToolTipController = HelperToolTip.statTooltip;
        }

        private void Grid_Load(object sender, EventArgs e)
        {
            GridView view = this.MainView as GridView;
            this.MouseDown += gridView1_MouseDown;
            view.OptionsCustomization.AllowFilter = false;
            view.OptionsCustomization.AllowSort = true;
            view.OptionsMenu.EnableColumnMenu = false;
            view.OptionsMenu.EnableFooterMenu = false;
            // Row selection would select whole rows only, so RowSelect becomes CellSelect; any
            // other mode is kept. For example, RowSelect turns into CellSelect, while CellSelect
            // or Default stays as it is.
            view.OptionsSelection.MultiSelectMode = view.OptionsSelection.MultiSelectMode == GridMultiSelectMode.RowSelect ? GridMultiSelectMode.CellSelect : view.OptionsSelection.MultiSelectMode;
            ((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsSelection)view.OptionsSelection).MultiSelect = true;
            ((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsView)view.OptionsView).ShowButtonMode = ShowButtonModeEnum.ShowAlways;
            // Runs at Load, so it covers only the columns that exist by then; columns added later
            // keep their own options.
            foreach (GridColumn column in (System.Collections.CollectionBase)((DevExpress.XtraGrid.Views.Base.ColumnView)view).Columns)
            {
                column.OptionsColumn.AllowMove = true;
                column.OptionsColumn.AllowShowHide = false;
                column.OptionsFilter.AllowFilter = false;
                if (column.OptionsColumn.AllowSort != DefaultBoolean.True)
                {
                    column.OptionsColumn.AllowSort = column.OptionsColumn.AllowSort = DefaultBoolean.True;
                }
            }
        }

        

        private void gridView1_MouseDown(object sender, MouseEventArgs e)
        {
            // Any exception in the handler, including a failed cast of e to DXMouseEventArgs, is
            // caught and ignored.
            try
            {
                // With Ctrl held, the handler does nothing, so the grid's own Ctrl+click selection
                // runs unchanged.
                if ((Control.ModifierKeys & Keys.Control) != Keys.Control)
                {
                    GridView gridView = this.MainView as GridView;
                    var hitInfo = gridView.CalcHitInfo(e.Location);

                    if (hitInfo.InRowCell)
                    {
                        // The focused row and column must be set before ShowEditor, which opens
                        // the editor for the focused cell.
                        gridView.FocusedRowHandle = hitInfo.RowHandle;
                        gridView.FocusedColumn = hitInfo.Column;
                        //Если ячейка не в состоянии редактирования, то с одним щелчком поице ячейки не откроется редктор
                        gridView.ShowEditor();
                        
                        // The editor is chosen from the column's effective repository item, then
                        // the active editor decides the action.
                        var repositoryItem = hitInfo.Column.RealColumnEdit;
                        if (repositoryItem is LookUpEditWithHints.RepositoryItemLookUpEditHints ||
                            repositoryItem is RepositoryItemTextEdit || repositoryItem is RepositoryItemLookUpEdit)
                        {
                            var editor = gridView.ActiveEditor;
                            LookUpEdit lookUp = gridView.ActiveEditor as LookUpEdit;
                            if (lookUp != null)
                            {
                                lookUp.ShowPopup();
                            }
                            else
                            {
                                ((DXMouseEventArgs)e).Handled = true;
                            }
                        }
                        else if (gridView.ActiveEditor is DevExpress.XtraEditors.ButtonEdit buttonEdit)
                        {
                            // The click is in grid coordinates; it is moved to screen and then to
                            // editor client coordinates, because the editor's hit test works in
                            // its own space.
                            Point clickPoint = gridView.GridControl.PointToScreen(e.Location);
                            clickPoint = buttonEdit.PointToClient(clickPoint);

                            DevExpress.XtraEditors.ViewInfo.EditHitInfo hitInfoEdit = (buttonEdit.GetViewInfo() as DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo).CalcHitInfo(clickPoint);

                            if (hitInfoEdit.HitTest == DevExpress.XtraEditors.ViewInfo.EditHitTest.Button)
                            {
                                // Clicks the exact button that was hit, not a default one, and
                                // then consumes the mouse event.
                                buttonEdit.PerformClick(hitInfoEdit.HitObject as DevExpress.XtraEditors.Controls.EditorButton);
                                ((DXMouseEventArgs)e).Handled = true;
                            }
                        }
                        else if (gridView.ActiveEditor is CheckEdit checkEdit)
                        {
                            Point clickPoint = gridView.GridControl.PointToScreen(e.Location);
                            clickPoint = checkEdit.PointToClient(clickPoint);

                            DevExpress.XtraEditors.ViewInfo.EditHitInfo hitInfoEdit =
                            (checkEdit.GetViewInfo() as DevExpress.XtraEditors.ViewInfo.CheckEditViewInfo).CalcHitInfo(clickPoint);

                            // The value is toggled only when the editor reports a Standard hit;
                            // other hits leave it unchanged.
                            if (hitInfoEdit.HitTest == DevExpress.XtraEditors.ViewInfo.EditHitTest.Standard)
                            {
                                // The value is flipped directly, and the event is consumed so the
                                // grid does not also act on this click.
                                checkEdit.Checked = !checkEdit.Checked;
                                ((DXMouseEventArgs)e).Handled = true;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
