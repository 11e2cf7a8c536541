/*
 * Gives DevExpress grid views a fixed look and click behaviour. FormatedDefault turns off column
 * moving, sorting, filtering and menus, enables multi-cell selection and hooks a shared MouseDown
 * handler; because it is static, plain GridView instances can get the same settings. The handler
 * focuses the clicked cell and opens its editor, then acts on it at once by opening popups,
 * toggling check boxes or pressing editor buttons. It also clears check-box selection when the
 * selector column header is clicked. GridViewWithNewRowCellValueEditor lets a delegate supply the
 * values shown in the new-item row.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Extensions.Logging;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GSMConf.CustomControl
{
    public class GridViewCustom : GridView
    {
        public GridViewCustom()
        {
            FormatedDefault(this);
        }
        public static void FormatedDefault(GridView gridView)
        {
            gridView.OptionsCustomization.AllowColumnMoving = false;

            gridView.OptionsCustomization.AllowSort = false;
            gridView.OptionsCustomization.AllowFilter = false;

            gridView.OptionsMenu.EnableColumnMenu = false;
            gridView.OptionsMenu.EnableFooterMenu = false;
            gridView.OptionsMenu.EnableGroupPanelMenu = false;

            gridView.OptionsView.ShowDetailButtons = false;
            gridView.OptionsView.ShowErrorPanel = DefaultBoolean.False;
            gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.OptionsView.ShowIndicator = false;
            gridView.OptionsView.ShowGroupExpandCollapseButtons = false;
            
            gridView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            gridView.OptionsSelection.MultiSelect = true;

            gridView.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;

            //запрет на перемещение между ячейками TAB-ом
            gridView.OptionsNavigation.UseTabKey = false;

            // Each call adds another subscription, so calling this twice on one view runs the
            // handler twice per click.
            gridView.MouseDown += gridView1_MouseDown;
        }

        protected override void OnColumnAdded(GridColumn column)
        {
            base.OnColumnAdded(column);

            FormatedColumnDefault(column);
        }
        private void FormatedColumnDefault(GridColumn column)
        {
            column.OptionsColumn.AllowMove = true;
            column.OptionsColumn.AllowShowHide = false;
            column.AppearanceCell.Options.UseTextOptions = true;

            // Alignment and sorting change only while they are still Default, so values set
            // explicitly on a column are kept.
            if (column.AppearanceCell.TextOptions.HAlignment == HorzAlignment.Default)
                column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;

            //запрет на сортировку
            if (column.OptionsColumn.AllowSort == DefaultBoolean.Default)
                column.OptionsColumn.AllowSort = DefaultBoolean.False;

        }

        /// <summary>
        /// Копирование строки в буфер обмена
        /// </summary>
        /// <param name="rowHandle"></param>
        /// <param name="gridColumn"></param>
        public void CopyRow(int rowHandle, params GridColumn[] gridColumn)
        {
            // Negative row handles, which include group rows and the new-item row, are skipped, as
            // is an empty column list.
            if (rowHandle < 0 || gridColumn == null || gridColumn.Length == 0)
                return;

            string row = string.Empty;

            foreach (var column in gridColumn)
            {
                string clearCellValue = this.GetRowCellDisplayText(rowHandle, column)?.ToString() ?? string.Empty;

                // A blank first cell does not start the row: cells "", "A" and "B" give "A\tB",
                // not "\tA\tB". Nothing is copied when every cell is blank.
                if (string.IsNullOrWhiteSpace(row))
                    row = clearCellValue;
                else
                    row = row + "\t" + clearCellValue;
            }

            if (!string.IsNullOrWhiteSpace(row))
                ClipboardExtension.Clipboard(row);
        }

        private static void gridView1_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                GridView view = sender as GridView;
                if (view == null)
                    return;

                if (TryClearSelectionOnCheckBoxHeaderClick(view, e))
                    return;

                //Если CTRL + Click (мультивыделение) не закрываем меню и не производим перемещения по ячейкам
                if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
                    return;

                // Only clicks on a row cell continue; headers, footers and empty areas keep the
                // default behaviour.
                var hInfo = view.CalcHitInfo(e.Location);
                if (!hInfo.InRowCell)
                    return;

                // The selector column is left to the grid, so its own check box keeps toggling row
                // selection.
                if (IsCheckBoxSelectorColumn(view, hInfo.Column))
                    return;


                // Store the row and column handles (indices) in local variables.
                int rowHandle = hInfo.RowHandle;
                GridColumn column = hInfo.Column;

                //Выставляем фокус на выбранную ячейку
                view.FocusedRowHandle = rowHandle;
                view.FocusedColumn = column;
                // The focus and editor are set before the type checks, because ActiveEditor is
                // only available once ShowEditor has opened the in-place editor.
                view.ShowEditor();

                // The order of the branches matters: LookUpEditBase derives from PopupBaseEdit,
                // which derives from ButtonEdit. Lookups must therefore be tested first, and the
                // popup branch must come before the ButtonEdit branch.
                if (column.RealColumnEdit.GetType() == typeof(LookUpEditWithHints.RepositoryItemLookUpEditHints) ||
                    column.RealColumnEdit.GetType() == typeof(RepositoryItemLookUpEdit) ||
                    view.ActiveEditor is LookUpEdit)
                {
                    // Setting Handled on the DevExpress mouse arguments stops the view from
                    // running its own click handling after this one.
                    if (view.ActiveEditor is LookUpEditBase lookUp)
                        lookUp.ShowPopup();

                    ((DXMouseEventArgs)e).Handled = true;
                }

                //checkBox single - одиночный чек бокс
                else if (view.ActiveEditor is CheckEdit edit)
                {
                    if (!edit.ReadOnly)
                    {
                        // Calculate a mouse-pointer position inside a CheckEdit
                        // editor: translate screen coordinates to client coordinates.
                        Point pt = view.GridControl.PointToScreen(e.Location);
                        // e.Location is in grid coordinates; it is converted to screen coordinates
                        // and then to the editor's client coordinates for hit testing.
                        pt = edit.PointToClient(pt);

                        // Only toggle the checkbox if the user clicked a check or radio checkbox.
                        CheckEditViewInfo checkInfo = edit.GetViewInfo() as CheckEditViewInfo;
                        // A click beside the check glyph only focuses the cell. A click on the
                        // glyph flips Checked, for example from false to true, and is marked
                        // handled.
                        if (checkInfo.CalcHitInfo(pt).HitTest == EditHitTest.Glyph)
                        {
                            edit.Checked = !edit.Checked;
                            ((DXMouseEventArgs)e).Handled = true;
                        }
                    }
                }

                //checkBox multiple - группа чек боксов
                else if (view.ActiveEditor is PopupBaseEdit checkedCombo)
                {
                    // Covers the popup editors not caught above, such as checked combo boxes, so
                    // their list opens on the first click.
                    checkedCombo.ShowPopup();

                    ((DXMouseEventArgs)e).Handled = true;
                }

                //inner button - кнопка справочника
                else if (view.ActiveEditor is ButtonEdit buttonEdit)
                {
                    // Calculate a mouse-pointer position inside a ButtonEdit editor.
                    Point pt = view.GridControl.PointToScreen(e.Location);
                    pt = buttonEdit.PointToClient(pt);

                    var info = buttonEdit.GetViewInfo() as ButtonEditViewInfo;

                    // Only press the button if the user clicked it.
                    EditHitInfo hitInfo = info.CalcHitInfo(pt);
                    // A click on the text area only leaves the editor open; a click on a button
                    // fires that specific button, as named by HitObject.
                    if (hitInfo.HitTest == EditHitTest.Button)
                    {
                        buttonEdit.PerformClick(hitInfo.HitObject as DevExpress.XtraEditors.Controls.EditorButton);
                        ((DXMouseEventArgs)e).Handled = true;
                    }

                }

            }
            catch (Exception ue)
            {
                // Exceptions, for example from the DXMouseEventArgs casts, are logged at debug
                // level and not rethrown.
                MainForm.logger.LogDebug(ue, "baseControl gridView1_MouseDown");
            }
        }

        /// <summary>
        /// Acts only on a left click on the selector column header while some row is selected. It
        /// then clears both the view selection and any bound selection field and marks the click
        /// handled; in every other case it returns false so the default header handling runs.
        /// </summary>
        private static bool TryClearSelectionOnCheckBoxHeaderClick(GridView view, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return false;

            var hInfo = view.CalcHitInfo(e.Location);
            if (!hInfo.InColumn || !IsCheckBoxSelectorColumn(view, hInfo.Column))
                return false;

            if (!HasAnySelection(view))
                return false;

            view.ClearSelection();
            ClearCheckBoxSelectorField(view);

            ((DXMouseEventArgs)e).Handled = true;
            return true;
        }

        private static bool HasAnySelection(GridView view)
        {
            // SelectedRowsCount covers unbound selection; with a bound CheckBoxSelectorField, a
            // true value in any visible data row also counts.
            if (view.SelectedRowsCount > 0)
                return true;

            string field = view.OptionsSelection.CheckBoxSelectorField;
            if (string.IsNullOrEmpty(field))
                return false;

            // Walks the visible indices and skips group rows through IsDataRow; rows hidden by a
            // filter are not examined.
            for (int i = 0; i < view.RowCount; i++)
            {
                int handle = view.GetVisibleRowHandle(i);
                if (!view.IsDataRow(handle))
                    continue;

                object value = view.GetRowCellValue(handle, field);
                if (value is bool b && b)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Writes false only into rows that hold true, so unchanged rows get no SetRowCellValue
        /// call.
        /// </summary>
        private static void ClearCheckBoxSelectorField(GridView view)
        {
            string field = view.OptionsSelection.CheckBoxSelectorField;
            if (string.IsNullOrEmpty(field))
                return;

            for (int i = 0; i < view.RowCount; i++)
            {
                int handle = view.GetVisibleRowHandle(i);
                if (!view.IsDataRow(handle))
                    continue;

                object value = view.GetRowCellValue(handle, field);
                if (value is bool b && b)
                    view.SetRowCellValue(handle, field, false);
            }
        }

        private static bool IsCheckBoxSelectorColumn(GridView view, GridColumn column)
        {
            // Only CheckBoxRowSelect mode has a selector column. FormatedDefault sets CellSelect,
            // so this returns false unless the mode is changed later.
            if (column == null || view.OptionsSelection.MultiSelectMode != GridMultiSelectMode.CheckBoxRowSelect)
                return false;

            var field = view.OptionsSelection.CheckBoxSelectorField;
            if (!string.IsNullOrEmpty(field))
                return column.FieldName == field;

            // Without a bound field, the grid's own unbound selector column is matched by this
            // fixed field name.
            return column.FieldName == "DX$CheckboxSelectorColumn";
        }
    }


    internal class GridViewWithNewRowCellValueEditor : GridViewCustom
    {
        public Func<GridViewWithNewRowCellValueEditor, GridColumn, string> GetNewRowCellValueEvent;

        /// <summary>
        /// New-item row values come from GetNewRowCellValueEvent when it is set; every other row,
        /// and the new-item row when no delegate is set, use the base lookup.
        /// </summary>
        public override object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (rowHandle == GridControl.NewItemRowHandle && GetNewRowCellValueEvent != null)
                return GetNewRowCellValueEvent(this, column);

            return base.GetRowCellValue(rowHandle, column);
        }
    }
}
