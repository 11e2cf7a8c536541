// Stand-in for DevExpress (not served by any registry): the table view of a GridControl. It shows
// its rows and visible columns in the grid control's hosted WinForms grid, raises the style,
// custom-draw, click and editing events there, and opens the columns' repository item editors
// over the cells. In CheckBoxRowSelect a check box selector column comes first.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.DragDrop;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridView : ColumnView, IDragDropBehaviorTarget
    {
        private GridDisplay display;
        private bool syncing;
        private int rowHeight = -1;

        public GridView()
        {
        }

        public GridView(GridControl ownerGrid)
            : this()
        {
            GridControl = ownerGrid;
        }

        #region options and appearance

        public new GridOptionsView OptionsView { get; } = new GridOptionsView();

        public new GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();

        public new GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();

        internal override ColumnViewOptionsView GetOptionsView() => OptionsView;

        internal override ColumnViewOptionsSelection GetOptionsSelection() => OptionsSelection;

        internal override ColumnViewOptionsBehavior GetOptionsBehavior() => OptionsBehavior;

        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();

        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();

        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();

        public GridOptionsClipboard OptionsClipboard { get; } = new GridOptionsClipboard();

        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();

        public GridOptionsEditForm OptionsEditForm { get; } = new GridOptionsEditForm();

        public OptionsLayoutGrid OptionsLayout { get; } = new OptionsLayoutGrid();

        /// <summary>
        /// PaintAppearance returns this same object in this stub. DevExpress keeps a separate set
        /// of appearances for painting, which it computes from these settings and the skin, so
        /// changes made to it there do not write back into Appearance.
        /// </summary>
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();

        /// <summary>The appearance the view paints with.</summary>
        public GridViewAppearances PaintAppearance => Appearance;

        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;

        public ScrollStyleFlags ScrollStyle { get; set; } = ScrollStyleFlags.LiveVertScroll | ScrollStyleFlags.LiveHorzScroll;

        public ScrollVisibility HorzScrollVisibility { get; set; } = ScrollVisibility.Auto;

        public ScrollVisibility VertScrollVisibility { get; set; } = ScrollVisibility.Auto;

        public Rectangle CustomizationFormBounds { get; set; }

        public int DetailHeight { get; set; } = 350;

        public string NewItemRowText { get; set; } = string.Empty;

        public string ViewCaption { get; set; } = string.Empty;

        public int RowHeight
        {
            get => rowHeight;
            set
            {
                rowHeight = value;
                LayoutChanged();
            }
        }

        internal override bool IsCellSelection => OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect;

        #endregion

        #region events

        public event RowCellCustomDrawEventHandler CustomDrawCell;

        public event CustomRowCellEditEventHandler CustomRowCellEdit;

        public event RowStyleEventHandler RowStyle;

        public event RowCellStyleEventHandler RowCellStyle;

        public event RowCellClickEventHandler RowCellClick;

        public event RowClickEventHandler RowClick;

        public event PopupMenuShowingEventHandler PopupMenuShowing;

        public event CellMergeEventHandler CellMerge;

        public event ClipboardRowCopyingEventHandler ClipboardRowCopying;

        public event EventHandler<ScrollBarCustomDrawEventArgs> CustomDrawScroll;

        #endregion

        #region display

        internal override void Attach(GridDisplay d)
        {
            display = d;
            display.CellValueNeeded += OnCellValueNeeded;
            display.CellPainting += OnCellPainting;
            display.CurrentCellChanged += OnCurrentCellChanged;
            display.SelectionChanged += OnDisplaySelectionChanged;
            display.CellMouseClick += OnCellMouseClick;
            display.CellMouseDoubleClick += OnCellMouseDoubleClick;
            display.MouseUp += OnDisplayMouseUp;
            display.ColumnWidthChanged += OnColumnWidthChanged;
            display.ColumnHeaderMouseClick += OnColumnHeaderMouseClick;
            display.Scroll += OnDisplayScroll;
            display.Paint += OnDisplayPaint;
            display.RowHeaderMouseClick += OnRowHeaderMouseClick;
            display.Resize += OnDisplayResize;
            display.KeyHook = OnDisplayKey;
            display.CharHook = OnDisplayChar;
            display.DialogKeyHook = OnEditorDialogKey;
            LayoutChanged();
        }

        internal override void Detach()
        {
            if (display == null)
                return;
            HideEditor();
            CollapseAllDetails();
            display.CellValueNeeded -= OnCellValueNeeded;
            display.CellPainting -= OnCellPainting;
            display.CurrentCellChanged -= OnCurrentCellChanged;
            display.SelectionChanged -= OnDisplaySelectionChanged;
            display.CellMouseClick -= OnCellMouseClick;
            display.CellMouseDoubleClick -= OnCellMouseDoubleClick;
            display.MouseUp -= OnDisplayMouseUp;
            display.ColumnWidthChanged -= OnColumnWidthChanged;
            display.ColumnHeaderMouseClick -= OnColumnHeaderMouseClick;
            display.Scroll -= OnDisplayScroll;
            display.Paint -= OnDisplayPaint;
            display.RowHeaderMouseClick -= OnRowHeaderMouseClick;
            display.Resize -= OnDisplayResize;
            display.KeyHook = null;
            display.CharHook = null;
            display.DialogKeyHook = null;
            display.RowCount = 0;
            display.Columns.Clear();
            display = null;
        }

        private GridColumn ColumnAt(int displayColumnIndex) =>
            display != null && displayColumnIndex >= 0 && displayColumnIndex < display.Columns.Count ? display.Columns[displayColumnIndex].Tag as GridColumn : null;

        private int DisplayIndexOf(GridColumn column)
        {
            if (display == null || column == null)
                return -1;
            for (int i = 0; i < display.Columns.Count; i++)
                if (display.Columns[i].Tag == column)
                    return i;
            return -1;
        }

        internal override bool HasNewItemRow => OptionsView.NewItemRowPosition != NewItemRowPosition.None;

        /// <summary>The row handle a line of the hosted grid shows; the new-item row is at the top or bottom.</summary>
        private int HandleAt(int displayRow)
        {
            if (!HasNewItemRow)
                return displayRow;
            if (OptionsView.NewItemRowPosition == NewItemRowPosition.Top)
                return displayRow == 0 ? GridControl.NewItemRowHandle : displayRow - 1;
            return displayRow == RowCount ? GridControl.NewItemRowHandle : displayRow;
        }

        /// <summary>The line of the hosted grid that shows a row handle, or -1.</summary>
        private int DisplayRowOf(int rowHandle)
        {
            int row;
            if (rowHandle == GridControl.NewItemRowHandle)
                row = !HasNewItemRow ? -1 : OptionsView.NewItemRowPosition == NewItemRowPosition.Top ? 0 : RowCount;
            else if (!IsDataRow(rowHandle))
                row = -1;
            else
                row = HasNewItemRow && OptionsView.NewItemRowPosition == NewItemRowPosition.Top ? rowHandle + 1 : rowHandle;
            return display != null && row < display.RowCount ? row : -1;
        }

        private int DisplayRowCount => RowCount + (HasNewItemRow ? 1 : 0);

        private bool IsShownRow(int rowHandle) => IsDataRow(rowHandle) || rowHandle == GridControl.NewItemRowHandle && HasNewItemRow;

        internal override string SelectionField =>
            OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect && !string.IsNullOrEmpty(OptionsSelection.CheckBoxSelectorField)
                ? OptionsSelection.CheckBoxSelectorField : null;

        // The check box selector column of CheckBoxRowSelect, bound to CheckBoxSelectorField.
        private GridColumn checkBoxSelector;

        /// <summary>The columns the hosted grid shows: the check box selector first, then the visible columns.</summary>
        private List<GridColumn> ShownColumns
        {
            get
            {
                var columns = VisibleColumns.ToList();
                if (SelectionField == null)
                    return columns;
                if (checkBoxSelector?.FieldName != SelectionField)
                    checkBoxSelector = new GridColumn
                    {
                        FieldName = SelectionField, Caption = " ", ColumnEdit = new RepositoryItemCheckEdit(),
                        OptionsColumn = { AllowEdit = false, AllowSort = DefaultBoolean.False }
                    };
                checkBoxSelector.Width = OptionsSelection.CheckBoxSelectorColumnWidth > 0 ? OptionsSelection.CheckBoxSelectorColumnWidth : 30;
                columns.Insert(0, checkBoxSelector);
                return columns;
            }
        }

        private static bool IsCheckColumn(GridColumn column)
        {
            var type = Nullable.GetUnderlyingType(column.ColumnType) ?? column.ColumnType;
            return column.ColumnEdit is RepositoryItemCheckEdit || (column.ColumnEdit == null && type == typeof(bool));
        }

        /// <summary>Builds the hosted grid's columns and rows from the view's settings.</summary>
        public override void LayoutChanged()
        {
            if (display == null || IsUpdating)
                return;
            syncing = true;
            try
            {
                HideEditor();
                CollapseAllDetails();
                display.SuspendLayout();
                display.CurrentCell = null;
                display.RowCount = 0;
                display.Columns.Clear();
                display.MultiSelect = OptionsSelection.MultiSelect;
                display.SelectionMode = IsCellSelection || !OptionsSelection.MultiSelect && FocusRectStyle == DrawFocusRectStyle.CellFocus
                    ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
                display.RowHeadersVisible = OptionsView.ShowIndicator || IsMasterView;
                display.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
                display.StandardTab = !OptionsNavigation.UseTabKey;
                display.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                // Always gives the same scroll bars as Auto in this stub, because the hosted grid
                // shows a bar only while rows or columns overflow. DevExpress keeps a bar set to
                // Always shown even when nothing overflows.
                display.ScrollBars = HorzScrollVisibility == ScrollVisibility.Never
                    ? (VertScrollVisibility == ScrollVisibility.Never ? ScrollBars.None : ScrollBars.Vertical)
                    : (VertScrollVisibility == ScrollVisibility.Never ? ScrollBars.Horizontal : ScrollBars.Both);
                if (rowHeight > 0)
                    display.RowTemplate.Height = rowHeight;
                foreach (var column in ShownColumns)
                {
                    DataGridViewColumn target = IsCheckColumn(column) ? new DataGridViewCheckBoxColumn { ThreeState = false } : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                    target.Tag = column;
                    target.Name = column.Name;
                    target.HeaderText = column.GetCaption();
                    target.ToolTipText = column.ToolTip ?? string.Empty;
                    target.SortMode = DataGridViewColumnSortMode.Programmatic;
                    target.MinimumWidth = Math.Max(2, column.MinWidth);
                    target.Width = Math.Max(target.MinimumWidth, column.MaxWidth > 0 ? Math.Min(column.Width, column.MaxWidth) : column.Width);
                    target.FillWeight = Math.Max(1, column.Width);
                    target.Resizable = column.OptionsColumn.FixedWidth || !column.OptionsColumn.AllowSize ? DataGridViewTriState.False : DataGridViewTriState.True;
                    if (column.OptionsColumn.FixedWidth)
                        target.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                    target.HeaderCell.SortGlyphDirection = column.SortOrder == DevExpress.Data.ColumnSortOrder.Ascending ? SortOrder.Ascending
                        : column.SortOrder == DevExpress.Data.ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
                    if (column.AppearanceHeader.Options.UseTextOptions)
                        target.HeaderCell.Style.Alignment = ToAlignment(column.AppearanceHeader.TextOptions.HAlignment);
                    if (column.AppearanceHeader.Options.UseFont)
                        target.HeaderCell.Style.Font = column.AppearanceHeader.Font;
                    display.Columns.Add(target);
                }
                display.RowCount = DisplayRowCount;
                display.ResumeLayout();
            }
            finally
            {
                syncing = false;
            }
            ShowFocusedCell();
            OnSelectionShown();
        }

        protected override void OnDataChanged()
        {
            if (display == null || IsUpdating)
                return;
            if (display.Columns.Count != ShownColumns.Count
                || display.Columns.Cast<DataGridViewColumn>().Any(c => c.Tag is GridColumn column && IsCheckColumn(column) != c is DataGridViewCheckBoxColumn))
            {
                LayoutChanged();
                return;
            }
            // A refresh that leaves the rows in place (a page's status poll) keeps the open editor.
            if (ActiveEditor != null && display.RowCount == DisplayRowCount)
            {
                display.Invalidate();
                return;
            }
            syncing = true;
            try
            {
                HideEditor();
                CollapseAllDetails();
                display.CurrentCell = null;
                display.RowCount = 0;
                display.RowCount = DisplayRowCount;
            }
            finally
            {
                syncing = false;
            }
            ShowFocusedCell();
            OnSelectionShown();
            display.Invalidate();
        }

        public override void RefreshRow(int rowHandle)
        {
            int row = DisplayRowOf(rowHandle);
            if (row >= 0)
                display.InvalidateRow(row);
        }

        public override void RefreshRowCell(int rowHandle, GridColumn column)
        {
            int index = DisplayIndexOf(column);
            int row = DisplayRowOf(rowHandle);
            if (index >= 0 && row >= 0)
                display.InvalidateCell(index, row);
        }

        public override void Invalidate() => display?.Invalidate();

        protected override void OnFocusedCellMoved() => ShowFocusedCell();

        private void ShowFocusedCell()
        {
            if (display == null || syncing)
                return;
            syncing = true;
            try
            {
                int row = DisplayRowOf(FocusedRowHandle);
                int col = DisplayIndexOf(FocusedColumn);
                if (row >= 0 && col >= 0)
                {
                    if (display.CurrentCell == null || display.CurrentCell.RowIndex != row || display.CurrentCell.ColumnIndex != col)
                        CurrentCellMover.Move(display, col, row);
                }
                else if (display.RowCount == 0)
                    display.CurrentCell = null;
            }
            catch (Exception ex) when (ex is InvalidOperationException || ex is ArgumentOutOfRangeException)
            {
            }
            finally
            {
                syncing = false;
            }
        }

        protected override void OnSelectionShown()
        {
            if (display == null || syncing)
                return;
            syncing = true;
            try
            {
                display.ClearSelection();
                if (IsCellSelectMode)
                {
                    foreach (var cell in GetSelectedCells())
                    {
                        int col = DisplayIndexOf(cell.Column);
                        int row = DisplayRowOf(cell.RowHandle);
                        if (col >= 0 && row >= 0)
                            display[col, row].Selected = true;
                    }
                }
                else
                {
                    foreach (int row in GetSelectedRows().Select(DisplayRowOf).Where(r => r >= 0))
                        {
                            if (display.SelectionMode == DataGridViewSelectionMode.FullRowSelect)
                                display.Rows[row].Selected = true;
                            else
                            {
                                int col = Math.Max(0, DisplayIndexOf(FocusedColumn));
                                if (col < display.ColumnCount)
                                    display[col, row].Selected = true;
                            }
                        }
                }
            }
            finally
            {
                syncing = false;
            }
        }

        private void OnCurrentCellChanged(object sender, EventArgs e)
        {
            if (syncing || display.CurrentCell == null)
                return;
            // The hosted grid moves its current cell by itself when it is first shown; only the
            // user's moves (the grid has the focus then) move the view's focus.
            if (!display.ContainsFocus)
            {
                ShowFocusedCell();
                OnSelectionShown();
                return;
            }
            syncing = true;
            try
            {
                FocusedColumn = ColumnAt(display.CurrentCell.ColumnIndex);
                FocusedRowHandle = HandleAt(display.CurrentCell.RowIndex);
            }
            finally
            {
                syncing = false;
            }
        }

        private void OnDisplaySelectionChanged(object sender, EventArgs e)
        {
            if (syncing)
                return;
            var rows = new SortedSet<int>();
            var cells = new List<GridCell>();
            foreach (DataGridViewCell cell in display.SelectedCells)
            {
                int handle = HandleAt(cell.RowIndex);
                if (!IsDataRow(handle))
                    continue;
                rows.Add(handle);
                var column = ColumnAt(cell.ColumnIndex);
                if (column != null)
                    cells.Add(new GridCell(handle, column));
            }
            // With a check box selector only its check boxes select rows.
            if (SelectionField != null)
                OnSelectionShown();
            else if (OptionsSelection.MultiSelect)
                SetSelectionFromDisplay(rows, IsCellSelection ? cells : new List<GridCell>());
        }

        private void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            var column = ColumnAt(e.ColumnIndex);
            int handle = HandleAt(e.RowIndex);
            if (column == null || !IsShownRow(handle))
                return;
            if (display.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
            {
                var value = GetRowCellValue(handle, column);
                e.Value = column.ColumnEdit is RepositoryItemCheckEdit check ? check.GetCheckState(value) == CheckState.Checked : value is bool b && b;
                return;
            }
            e.Value = GetRowCellDisplayText(handle, column);
        }

        /// <summary>The appearance of a cell after the column, row and cell style events.</summary>
        private AppearanceObject GetCellAppearance(int rowHandle, GridColumn column, object value)
        {
            var appearance = new AppearanceObject();
            appearance.Assign(Appearance.Row);
            Merge(appearance, column.AppearanceCell);
            if (RowStyle != null)
            {
                var rowAppearance = new AppearanceObject();
                rowAppearance.Assign(appearance);
                var e = new RowStyleEventArgs(rowHandle, rowAppearance);
                RowStyle(this, e);
                appearance = rowAppearance;
                if (e.HighPriority)
                    appearance.Options.HighPriority = true;
            }
            RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(rowHandle, column, value, appearance));
            return appearance;
        }

        private static void Merge(AppearanceObject target, AppearanceObject source)
        {
            if (source.Options.UseBackColor)
                target.BackColor = source.BackColor;
            if (source.Options.UseForeColor)
                target.ForeColor = source.ForeColor;
            if (source.Options.UseFont)
                target.Font = source.Font;
            if (source.Options.UseBorderColor)
                target.BorderColor = source.BorderColor;
            if (source.Options.UseTextOptions)
            {
                target.TextOptions.HAlignment = source.TextOptions.HAlignment;
                target.TextOptions.VAlignment = source.TextOptions.VAlignment;
                target.TextOptions.WordWrap = source.TextOptions.WordWrap;
                target.Options.UseTextOptions = true;
            }
        }

        private static DataGridViewContentAlignment ToAlignment(HorzAlignment alignment)
        {
            switch (alignment)
            {
                case HorzAlignment.Center:
                    return DataGridViewContentAlignment.MiddleCenter;
                case HorzAlignment.Far:
                    return DataGridViewContentAlignment.MiddleRight;
                default:
                    return DataGridViewContentAlignment.MiddleLeft;
            }
        }

        private void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == -1 && IsMasterView && IsDataRow(HandleAt(e.RowIndex)))
            {
                PaintExpandButton(e, HandleAt(e.RowIndex));
                return;
            }
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            var column = ColumnAt(e.ColumnIndex);
            int handle = HandleAt(e.RowIndex);
            if (column == null || !IsShownRow(handle))
                return;
            object value = GetRowCellValue(handle, column);
            string text = GetRowCellDisplayText(handle, column);
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            var appearance = GetCellAppearance(handle, column, value);
            bool isCheck = display.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn;
            // A cell merged with the cell above continues it: no text and no line between them.
            bool mergedUp = IsDataRow(handle) && handle > 0 && CellsMerge(handle - 1, handle, column);
            var args = new RowCellCustomDrawEventArgs(e.Graphics, e.CellBounds, appearance, handle, column, value, text,
                a => DrawCell(e, a, selected, isCheck && a.DisplayText == text, mergedUp));
            CustomDrawCell?.Invoke(this, args);
            if (!args.Handled)
                DrawCell(e, args, selected, isCheck && args.DisplayText == text, mergedUp);
            e.Handled = true;
        }

        /// <summary>Whether two vertically adjacent cells merge: equal values, or as CellMerge decides.</summary>
        private bool CellsMerge(int rowHandle1, int rowHandle2, GridColumn column)
        {
            if (!OptionsView.AllowCellMerge || column.OptionsColumn.AllowMerge == DefaultBoolean.False)
                return false;
            var value1 = GetRowCellValue(rowHandle1, column);
            var value2 = GetRowCellValue(rowHandle2, column);
            var e = new CellMergeEventArgs(rowHandle1, rowHandle2, column, value1, value2) { Merge = Equals(value1, value2) };
            CellMerge?.Invoke(this, e);
            return e.Merge;
        }

        private void DrawCell(DataGridViewCellPaintingEventArgs e, RowCellCustomDrawEventArgs a, bool selected, bool asCheck, bool mergedUp)
        {
            var appearance = a.Appearance;
            bool showSelection = selected && !(appearance.Options.HighPriority && appearance.Options.UseBackColor);
            var back = showSelection ? e.CellStyle.SelectionBackColor : appearance.Options.UseBackColor ? appearance.BackColor : e.CellStyle.BackColor;
            var fore = showSelection ? e.CellStyle.SelectionForeColor : appearance.Options.UseForeColor ? appearance.ForeColor : e.CellStyle.ForeColor;
            using (var brush = new SolidBrush(back))
            {
                e.Graphics.FillRectangle(brush, e.CellBounds);
                e.Paint(e.ClipBounds, DataGridViewPaintParts.Border);
                if (mergedUp)
                {
                    e.Graphics.FillRectangle(brush, e.CellBounds.X, e.CellBounds.Y - 1, e.CellBounds.Width - 1, 2);
                    return;
                }
            }
            if (asCheck)
            {
                if (e.CellBounds.Height <= display.RowTemplate.Height || detailControl == null)
                {
                    e.Paint(e.ClipBounds, DataGridViewPaintParts.ContentForeground);
                    return;
                }
                // In an expanded master row the check box stays in the row's own line.
                var size = CheckBoxRenderer.GetGlyphSize(e.Graphics, System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);
                var location = new Point(e.CellBounds.X + (e.CellBounds.Width - size.Width) / 2, e.CellBounds.Y + (display.RowTemplate.Height - size.Height) / 2);
                CheckBoxRenderer.DrawCheckBox(e.Graphics, location, e.Value is bool isChecked && isChecked
                    ? System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal : System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);
                return;
            }
            var font = appearance.Options.UseFont ? appearance.Font : e.CellStyle.Font;
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
            var alignment = appearance.Options.UseTextOptions ? appearance.TextOptions.HAlignment : HorzAlignment.Default;
            if (alignment == HorzAlignment.Default && IsNumber(a.CellValue))
                alignment = HorzAlignment.Far;
            flags |= alignment == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : alignment == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left;
            var bounds = Rectangle.Inflate(e.CellBounds, -2, 0);
            if (bounds.Height > display.RowTemplate.Height && detailControl != null)
                bounds.Height = display.RowTemplate.Height;
            TextRenderer.DrawText(e.Graphics, a.DisplayText ?? string.Empty, font, bounds, fore, flags);
        }

        private static bool IsNumber(object value) =>
            value is int || value is long || value is short || value is byte || value is uint || value is ulong || value is ushort
            || value is sbyte || value is float || value is double || value is decimal;

        // Whether the pressed cell was the focused one already: a click opens the editor only then.
        private bool pressedFocusedCell;

        internal override void OnDisplayMouseDown(MouseEventArgs e)
        {
            var hit = CalcHitInfo(e.Location);
            pressedFocusedCell = hit.InRowCell && hit.RowHandle == FocusedRowHandle && hit.Column == FocusedColumn;
        }

        // The second click of a double click is a row click with Clicks 2 (as the callers' e.Clicks == 2 expects).
        private void OnCellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            RowClick?.Invoke(this, new RowClickEventArgs(new MouseEventArgs(e.Button, 2, e.X, e.Y, e.Delta), HandleAt(e.RowIndex)));
        }

        private void OnCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            var column = ColumnAt(e.ColumnIndex);
            var bounds = e.ColumnIndex >= 0 ? display.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false) : display.GetRowDisplayRectangle(e.RowIndex, false);
            var mouse = new MouseEventArgs(e.Button, e.Clicks, bounds.X + e.X, bounds.Y + e.Y, e.Delta);
            int handle = HandleAt(e.RowIndex);
            if (column != null)
            {
                var cellClick = new RowCellClickEventArgs(mouse, handle, column, GetRowCellValue(handle, column));
                RowCellClick?.Invoke(this, cellClick);
            }
            RowClick?.Invoke(this, new RowClickEventArgs(mouse, handle));
            if (e.Button == MouseButtons.Left && column != null && column == checkBoxSelector && IsDataRow(handle))
            {
                bool selected = IsRowSelected(handle);
                SetRowCellValue(handle, column, !selected);
                OnSelectionChanged(selected ? CollectionChangeAction.Remove : CollectionChangeAction.Add, handle);
                return;
            }
            if (e.Button != MouseButtons.Left || column == null || ActiveEditor != null || !pressedFocusedCell || FocusedRowHandle != handle || FocusedColumn != column)
                return;
            if (display.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
                ToggleCheckCell(handle, column);
            else
                ShowEditor();
        }

        /// <summary>A click on the focused check cell flips its value, as its check editor would.</summary>
        private void ToggleCheckCell(int rowHandle, GridColumn column)
        {
            if (!CanEditCell(rowHandle, column))
                return;
            var cancel = new CancelEventArgs();
            RaiseShowingEditor(cancel);
            if (cancel.Cancel)
                return;
            var value = GetRowCellValue(rowHandle, column);
            object newValue;
            if (GetRowCellRepositoryItem(rowHandle, column) is RepositoryItemCheckEdit check)
                newValue = check.GetCheckState(value) == CheckState.Checked ? check.ValueUnchecked : check.ValueChecked;
            else
                newValue = !(value is bool b && b);
            RaiseCellValueChanging(new CellValueChangedEventArgs(rowHandle, column, newValue));
            SetRowCellValue(rowHandle, column, newValue);
        }

        private void OnDisplayMouseUp(object sender, MouseEventArgs e)
        {
            // This stub builds no menu of its own. Without a PopupMenuShowing handler, or when the
            // handler leaves the menu empty, nothing appears. DevExpress fills its own column
            // header menu and raises the event with that menu, so users see a menu there even with
            // no handler attached.
            if (e.Button != MouseButtons.Right || PopupMenuShowing == null)
                return;
            var hitInfo = CalcHitInfo(e.Location);
            if (hitInfo.InRow && hitInfo.RowHandle != FocusedRowHandle)
                FocusedRowHandle = hitInfo.RowHandle;
            var menu = new DXPopupMenu();
            var args = new PopupMenuShowingEventArgs(menu, hitInfo, e.Location);
            PopupMenuShowing(this, args);
            if (!args.Allow || args.Menu == null || args.Menu.Items.Count == 0)
                return;
            MenuManagerHelper.ShowMenu(args.Menu, GridControl.MenuManager, GridControl, e.Location);
        }

        private void OnColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (syncing || !(e.Column.Tag is GridColumn column) || display.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.Fill)
                return;
            syncing = true;
            try
            {
                column.Width = e.Column.Width;
            }
            finally
            {
                syncing = false;
            }
        }

        private void OnColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var column = ColumnAt(e.ColumnIndex);
            if (e.Button != MouseButtons.Left || column == null || !OptionsCustomization.AllowSort || column.OptionsColumn.AllowSort == DefaultBoolean.False)
                return;
            // Shift+click keeps the other sorted columns, as DevExpress does. Ctrl+click in this
            // stub simply flips the order like a plain click, while DevExpress clears the sorting
            // by that column. A plain click always replaces any other sorting with this column
            // alone.
            bool keep = (Control.ModifierKeys & Keys.Shift) != 0;
            var order = column.SortOrder == DevExpress.Data.ColumnSortOrder.Ascending ? DevExpress.Data.ColumnSortOrder.Descending : DevExpress.Data.ColumnSortOrder.Ascending;
            BeginUpdate();
            if (!keep)
                SortInfo.Clear();
            column.SortOrder = order;
            EndUpdate();
            RefreshData();
        }

        private void OnDisplayScroll(object sender, ScrollEventArgs e)
        {
            CloseEditor();
            PlaceDetail();
        }

        private void OnDisplayResize(object sender, EventArgs e) => PlaceDetail();

        /// <summary>CustomDrawScroll marks rows; the marks are drawn along the right edge, beside the scroll bar.</summary>
        private void OnDisplayPaint(object sender, PaintEventArgs e)
        {
            if (CustomDrawScroll == null || RowCount == 0)
                return;
            var args = new ScrollBarCustomDrawEventArgs();
            CustomDrawScroll(this, args);
            var scrollBar = display.Controls.OfType<VScrollBar>().FirstOrDefault(b => b.Visible);
            int right = scrollBar != null ? scrollBar.Left : display.ClientSize.Width;
            int top = display.ColumnHeadersVisible ? display.ColumnHeadersHeight : 0;
            int height = display.ClientSize.Height - top;
            foreach (var mark in args.Highlights)
            {
                int y = top + (int)((long)mark.Index * height / RowCount);
                int x = mark.Alignment == Alignment.Far ? right - 3 : right - 6;
                using (var brush = new SolidBrush(mark.Color))
                    e.Graphics.FillRectangle(brush, x, y, 3, Math.Max(2, height / RowCount));
            }
        }

        /// <summary>Keys the view handles: F2 and Enter open the editor, Ctrl+C copies, Escape cancels.</summary>
        private bool OnDisplayKey(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2 || e.KeyCode == Keys.Enter && !e.Control && !e.Shift && ActiveEditor == null && CanEditCell(FocusedRowHandle, FocusedColumn))
            {
                ShowEditor();
                return ActiveEditor != null;
            }
            if (e.Control && e.KeyCode == Keys.C && OptionsClipboard.AllowCopy != DefaultBoolean.False)
            {
                CopyToClipboard();
                return true;
            }
            return false;
        }

        /// <summary>Typing on an editable cell opens its editor with the typed character as the new text.</summary>
        private bool OnDisplayChar(char c)
        {
            if (char.IsControl(c) || ActiveEditor != null || !CanEditCell(FocusedRowHandle, FocusedColumn))
                return false;
            ShowEditor();
            if (ActiveEditor is TextEdit text && !text.Properties.ReadOnly)
            {
                text.Text = c.ToString();
                text.SelectionStart = 1;
            }
            return ActiveEditor != null;
        }

        #endregion

        #region hit test, bounds, scrolling

        public GridHitInfo CalcHitInfo(Point pt)
        {
            if (display == null)
                return new GridHitInfo(this, pt, GridHitTest.None, GridControl.InvalidRowHandle, null);
            var hit = display.HitTest(pt.X, pt.Y);
            switch (hit.Type)
            {
                case DataGridViewHitTestType.Cell:
                    return new GridHitInfo(this, pt, GridHitTest.RowCell, HandleAt(hit.RowIndex), ColumnAt(hit.ColumnIndex));
                case DataGridViewHitTestType.RowHeader:
                    return new GridHitInfo(this, pt, GridHitTest.RowIndicator, HandleAt(hit.RowIndex), null);
                case DataGridViewHitTestType.ColumnHeader:
                    return new GridHitInfo(this, pt, GridHitTest.Column, GridControl.InvalidRowHandle, ColumnAt(hit.ColumnIndex));
                case DataGridViewHitTestType.TopLeftHeader:
                    return new GridHitInfo(this, pt, GridHitTest.ColumnPanel, GridControl.InvalidRowHandle, null);
                case DataGridViewHitTestType.VerticalScrollBar:
                    return new GridHitInfo(this, pt, GridHitTest.VScrollBar, GridControl.InvalidRowHandle, null);
                case DataGridViewHitTestType.HorizontalScrollBar:
                    return new GridHitInfo(this, pt, GridHitTest.HScrollBar, GridControl.InvalidRowHandle, null);
                default:
                    return new GridHitInfo(this, pt, display.ClientRectangle.Contains(pt) ? GridHitTest.EmptyRow : GridHitTest.None, GridControl.InvalidRowHandle, null);
            }
        }

        public GridHitInfo CalcHitInfo(int x, int y) => CalcHitInfo(new Point(x, y));

        public GridViewInfo GetViewInfo() => new GridViewInfo(this);

        internal Rectangle GetCellBounds(int rowHandle, GridColumn column)
        {
            int col = DisplayIndexOf(column);
            int row = DisplayRowOf(rowHandle);
            if (col < 0 || row < 0)
                return Rectangle.Empty;
            return display.GetCellDisplayRectangle(col, row, false);
        }

        public int TopRowIndex
        {
            get => display == null || display.RowCount == 0 ? 0 : Math.Max(0, display.FirstDisplayedScrollingRowIndex);
            set
            {
                if (display == null || display.RowCount == 0)
                    return;
                int index = Math.Max(0, Math.Min(value, display.RowCount - 1));
                if (display.FirstDisplayedScrollingRowIndex != index)
                {
                    CloseEditor();
                    display.FirstDisplayedScrollingRowIndex = index;
                }
            }
        }

        public void MakeRowVisible(int rowHandle)
        {
            int row = DisplayRowOf(rowHandle);
            if (row < 0)
                return;
            if (!display.Rows[row].Displayed)
                display.FirstDisplayedScrollingRowIndex = row;
        }

        private void MakeColumnVisible(GridColumn column)
        {
            int col = DisplayIndexOf(column);
            if (col >= 0 && !display.Columns[col].Displayed && !display.Columns[col].Frozen)
                display.FirstDisplayedScrollingColumnIndex = col;
        }

        #endregion

        #region editing

        internal override RepositoryItem GetRowCellRepositoryItem(int rowHandle, GridColumn column)
        {
            var item = base.GetRowCellRepositoryItem(rowHandle, column);
            if (CustomRowCellEdit == null)
                return item;
            var e = new CustomRowCellEditEventArgs(rowHandle, column, item);
            CustomRowCellEdit(this, e);
            return e.RepositoryItem ?? item;
        }

        internal override bool PlaceEditor(BaseEdit editor, int rowHandle, GridColumn column)
        {
            if (display == null)
                return false;
            MakeRowVisible(rowHandle);
            MakeColumnVisible(column);
            var bounds = GetCellBounds(rowHandle, column);
            if (bounds.Width <= 0 || bounds.Height <= 0)
                return false;
            editor.Bounds = bounds;
            editor.KeyDown += OnEditorKeyDown;
            editor.Leave += OnEditorLeave;
            display.Controls.Add(editor);
            editor.Focus();
            // Typing replaces the value; selected once the editor has settled its focus.
            if (editor is TextEdit text)
                text.BeginInvoke(new Action(() => { if (!text.IsDisposed) text.SelectAll(); }));
            return true;
        }

        internal override void RemoveEditor(BaseEdit editor)
        {
            editor.KeyDown -= OnEditorKeyDown;
            editor.Leave -= OnEditorLeave;
            bool hadFocus = editor.ContainsFocus;
            display?.Controls.Remove(editor);
            editor.Dispose();
            if (hadFocus)
                display?.Focus();
        }

        private void OnEditorKeyDown(object sender, KeyEventArgs e)
        {
            if (OnEditorDialogKey(e.KeyData))
                e.Handled = true;
        }

        /// <summary>Escape drops the edit, Enter posts it; both close the editor and keep the focused cell.</summary>
        private bool OnEditorDialogKey(Keys keyData)
        {
            if (ActiveEditor == null)
                return false;
            if (keyData == Keys.Escape)
                HideEditor();
            else if (keyData == Keys.Enter)
                CloseEditor();
            else
                return false;
            return true;
        }

        private void OnEditorLeave(object sender, EventArgs e)
        {
            if (ActiveEditor == sender)
                CloseEditor();
        }

        /// <summary>Opens a dialog with the editors of the focused row's edit-form columns.</summary>
        public void ShowEditForm()
        {
            if (!IsDataRow(FocusedRowHandle) || GridControl == null)
                return;
            CloseEditor();
            using (var form = new EditFormDialog(this, FocusedRowHandle))
                form.ShowDialog(GridControl.FindForm());
        }

        #endregion

        #region drag and drop

        Control IDragDropBehaviorTarget.Control => GridControl;

        /// <summary>The rows a drag from the point takes: the selected rows when the point is on one, else the row there.</summary>
        object IDragDropBehaviorTarget.GetDragData(Point location)
        {
            var hit = CalcHitInfo(location);
            if (!hit.InDataRow)
                return null;
            var handles = IsRowSelected(hit.RowHandle) ? GetSelectedRows() : new[] { hit.RowHandle };
            return handles.Select(GetRow).Where(r => r != null).ToArray();
        }

        #endregion

        #region clipboard

        /// <summary>Copies the selected rows' visible cells as tab-separated text.</summary>
        public void CopyToClipboard()
        {
            var columns = VisibleColumns.ToList();
            var lines = new List<string>();
            if (OptionsClipboard.CopyColumnHeaders != DefaultBoolean.False)
                lines.Add(string.Join("\t", columns.Select(c => c.GetCaption())));
            foreach (int row in GetSelectedRows())
            {
                var selected = IsCellSelectMode ? GetSelectedCells(row) : columns.ToArray();
                var values = new Dictionary<GridColumn, ClipboardCellValue>();
                foreach (var column in columns.Where(c => selected.Contains(c)))
                    values[column] = new ClipboardCellValue { Value = GetRowCellDisplayText(row, column) };
                var e = new ClipboardRowCopyingEventArgs(row, values);
                ClipboardRowCopying?.Invoke(this, e);
                if (!e.Cancel)
                    lines.Add(string.Join("\t", values.Values.Select(v => v.Value?.ToString() ?? string.Empty)));
            }
            if (lines.Count > 0)
                Clipboard.SetText(string.Join(Environment.NewLine, lines));
        }

        #endregion
    }
}
