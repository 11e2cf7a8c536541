// Stand-in for DevExpress (not served by any registry): a view of rows and columns. It reads the
// rows from the grid control's data source (lists, binding lists, DataTable/DataView,
// IListSource), orders and filters them, keeps the focused row and the selection, reads and writes
// cell values by the columns' FieldName and raises the events the program handles.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Data;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract partial class ColumnView : BaseView
    {
        private IList list;
        private IBindingList boundList;
        // Row handle -> index in the data source, in the order the view shows the rows.
        private readonly List<int> rows = new List<int>();
        private int focusedRowHandle = GridControl.InvalidRowHandle;
        private GridColumn focusedColumn;
        private readonly SortedSet<int> selectedRows = new SortedSet<int>();
        private readonly List<GridCell> selectedCells = new List<GridCell>();

        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
        }

        public GridColumnCollection Columns { get; }

        public GridColumnSortInfoCollection SortInfo { get; }

        public ColumnViewOptionsView OptionsView => GetOptionsView();

        public ColumnViewOptionsSelection OptionsSelection => GetOptionsSelection();

        public ColumnViewOptionsBehavior OptionsBehavior => GetOptionsBehavior();

        internal abstract ColumnViewOptionsView GetOptionsView();

        internal abstract ColumnViewOptionsSelection GetOptionsSelection();

        internal abstract ColumnViewOptionsBehavior GetOptionsBehavior();

        /// <summary>The visible columns ordered by VisibleIndex.</summary>
        public GridColumnReadOnlyCollection VisibleColumns =>
            new GridColumnReadOnlyCollection(Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList());

        internal int NextVisibleIndex() => Columns.Where(c => c.Visible).Select(c => c.VisibleIndex + 1).DefaultIfEmpty(0).Max();

        #region columns

        internal void OnColumnInserted(GridColumn column)
        {
            column.View = this;
            if (column.SortOrder != ColumnSortOrder.None)
                SortInfo.Set(column, column.SortOrder);
            OnColumnAdded(column);
            OnColumnsChanged();
        }

        internal void OnColumnRemoved(GridColumn column)
        {
            column.View = null;
            SortInfo.Set(column, ColumnSortOrder.None);
            if (focusedColumn == column)
                focusedColumn = null;
            OnColumnsChanged();
        }

        protected virtual void OnColumnAdded(GridColumn column)
        {
        }

        internal void OnColumnsChanged()
        {
            if (!IsUpdating)
                LayoutChanged();
        }

        internal void OnColumnSortChanged(GridColumn column)
        {
            SortInfo.Set(column, column.SortOrder);
            if (!IsUpdating)
                RefreshData();
        }

        internal Type GetColumnType(GridColumn column)
        {
            var row = rows.Count > 0 ? list[rows[0]] : (list != null && list.Count > 0 ? list[0] : null);
            if (row is System.Data.DataRowView view && view.Row.Table.Columns.Contains(column.FieldName))
                return view.Row.Table.Columns[column.FieldName].DataType;
            if (row != null)
                return ListSourceAccess.GetFieldType(row, column.FieldName) ?? typeof(object);
            var property = ListSourceAccess.GetProperties(list, null).Find(column.FieldName, false);
            return property?.PropertyType ?? typeof(object);
        }

        public GridColumn FocusedColumn
        {
            get => focusedColumn ?? VisibleColumns.FirstOrDefault();
            set
            {
                if (focusedColumn == value)
                    return;
                CloseEditor();
                focusedColumn = value;
                OnFocusedCellMoved();
            }
        }

        #endregion

        #region rows

        /// <summary>Reads the rows again from the data source, then sorts and filters them.</summary>
        public override void RefreshData()
        {
            AttachList(GridControl == null ? null : ListSourceAccess.ResolveList(GridControl.DataSource, GridControl.DataMember));
            rows.Clear();
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                    rows.Add(i);
                FilterRows(list, rows);
                SortRows();
            }
            selectedRows.RemoveWhere(h => h >= rows.Count);
            selectedCells.RemoveAll(c => c.RowHandle >= rows.Count);
            int prev = focusedRowHandle;
            if (rows.Count == 0)
                focusedRowHandle = GridControl.InvalidRowHandle;
            else if (focusedRowHandle < 0 || focusedRowHandle >= rows.Count)
                focusedRowHandle = 0;
            OnDataChanged();
            if (prev != focusedRowHandle)
                RaiseFocusedRowChanged(prev, focusedRowHandle);
        }

        /// <summary>Removes the rows the active filter does not let through.</summary>
        partial void FilterRows(IList source, List<int> rowIndexes);

        private void AttachList(IList newList)
        {
            if (boundList != null)
                boundList.ListChanged -= OnListChanged;
            list = newList;
            boundList = list as IBindingList;
            if (boundList != null)
                boundList.ListChanged += OnListChanged;
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (IsUpdating || ActiveEditor != null && e.ListChangedType == ListChangedType.ItemChanged)
            {
                RefreshRow(focusedRowHandle);
                return;
            }
            if (e.ListChangedType == ListChangedType.ItemChanged)
                RefreshRow(GetRowHandle(e.NewIndex));
            else
                RefreshData();
        }

        private void SortRows()
        {
            var keys = SortInfo.ToList();
            if (keys.Count == 0)
                return;
            StartSorting?.Invoke(this, EventArgs.Empty);
            var ordered = rows.ToList();
            // A stable sort keeps rows with equal keys in source order.
            var indexed = ordered.Select((row, position) => (row, position)).ToList();
            indexed.Sort((a, b) =>
            {
                foreach (var key in keys)
                {
                    int result = CompareRows(key.Column, a.row, b.row);
                    if (result != 0)
                        return key.SortOrder == ColumnSortOrder.Descending ? -result : result;
                }
                return a.position.CompareTo(b.position);
            });
            rows.Clear();
            rows.AddRange(indexed.Select(x => x.row));
            EndSorting?.Invoke(this, EventArgs.Empty);
        }

        private int CompareRows(GridColumn column, int listIndex1, int listIndex2)
        {
            string field = string.IsNullOrEmpty(column.FieldNameSortGroup) ? column.FieldName : column.FieldNameSortGroup;
            object value1 = ListSourceAccess.GetValue(list[listIndex1], field);
            object value2 = ListSourceAccess.GetValue(list[listIndex2], field);
            if (column.SortMode == ColumnSortMode.Custom && CustomColumnSort != null)
            {
                var e = new CustomColumnSortEventArgs(column, value1, value2, listIndex1, listIndex2, column.SortOrder);
                CustomColumnSort(this, e);
                if (e.Handled)
                    return column.SortOrder == ColumnSortOrder.Descending ? -e.Result : e.Result;
            }
            if (column.SortMode == ColumnSortMode.DisplayText)
                return string.Compare(GetDisplayText(column, value1, listIndex1), GetDisplayText(column, value2, listIndex2), StringComparison.CurrentCulture);
            return Comparer.Default.Compare(value1, value2 is null || value1 is null || value1.GetType() == value2.GetType() ? value2 : Convert.ChangeType(value2, value1.GetType()));
        }

        public event EventHandler StartSorting;

        public event EventHandler EndSorting;

        public event CustomColumnSortEventHandler CustomColumnSort;

        public void ClearSorting() => SortInfo.Clear();

        /// <summary>Called after the rows were read again; the display shows them.</summary>
        protected abstract void OnDataChanged();

        /// <summary>
        /// Both counts are the number of rows that pass the filter, so they always match in this
        /// stub. In DevExpress, RowCount also counts group rows, so it can be larger than
        /// DataRowCount when the view is grouped.
        /// </summary>
        public int RowCount => rows.Count;

        public int DataRowCount => rows.Count;

        public bool IsDataRow(int rowHandle) => rowHandle >= 0 && rowHandle < rows.Count;

        public int GetDataSourceRowIndex(int rowHandle) => IsDataRow(rowHandle) ? rows[rowHandle] : -1;

        public int GetFocusedDataSourceRowIndex() => GetDataSourceRowIndex(focusedRowHandle);

        /// <summary>The row handle of the data source row, or InvalidRowHandle when the row is not shown.</summary>
        public int GetRowHandle(int dataSourceIndex)
        {
            int handle = rows.IndexOf(dataSourceIndex);
            return handle < 0 ? GridControl.InvalidRowHandle : handle;
        }

        /// <summary>
        /// Here a visible index and a row handle are the same number, because the rows list holds
        /// data rows only. In DevExpress, group rows take negative handles, so a grouped view maps
        /// the two through its row order instead.
        /// </summary>
        public int GetVisibleRowHandle(int visibleIndex) => IsDataRow(visibleIndex) ? visibleIndex : GridControl.InvalidRowHandle;

        public int GetVisibleIndex(int rowHandle) => IsDataRow(rowHandle) ? rowHandle : -1;

        public object GetRow(int rowHandle)
        {
            if (rowHandle == GridControl.NewItemRowHandle)
                return newItemRow;
            return IsDataRow(rowHandle) ? list[rows[rowHandle]] : null;
        }

        /// <summary>The view shows a row where the user types a new row.</summary>
        internal virtual bool HasNewItemRow => false;

        // The row being added through the new-item row, until it is in the list.
        private object newItemRow;

        public object GetFocusedRow() => GetRow(focusedRowHandle);

        public virtual object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (column == null)
                return null;
            return ListSourceAccess.GetValue(GetRow(rowHandle), column.FieldName);
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var column = Columns.ColumnByFieldName(fieldName);
            return column != null ? GetRowCellValue(rowHandle, column) : ListSourceAccess.GetValue(GetRow(rowHandle), fieldName);
        }

        /// <summary>Writes a value into the row's field and raises CellValueChanged.</summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            if (column != null && rowHandle == GridControl.NewItemRowHandle && HasNewItemRow)
            {
                AddNewRow(column, value);
                return;
            }
            if (column == null || !IsDataRow(rowHandle))
                return;
            if (!ListSourceAccess.SetValue(GetRow(rowHandle), column.FieldName, value))
                return;
            RefreshRow(rowHandle);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        /// <summary>A value typed into the new-item row makes a new row of the list with that value.</summary>
        private void AddNewRow(GridColumn column, object value)
        {
            if (list == null || list.IsFixedSize || list.IsReadOnly)
                return;
            object row;
            if (boundList != null && boundList.AllowNew)
            {
                boundList.ListChanged -= OnListChanged;
                try
                {
                    row = boundList.AddNew();
                }
                finally
                {
                    boundList.ListChanged += OnListChanged;
                }
            }
            else
            {
                var itemType = list.GetType().GetInterfaces().Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>))
                    .Select(i => i.GetGenericArguments()[0]).FirstOrDefault();
                if (itemType == null || itemType.IsAbstract || itemType.GetConstructor(Type.EmptyTypes) == null)
                    return;
                row = Activator.CreateInstance(itemType);
                list.Add(row);
            }
            newItemRow = row;
            try
            {
                ListSourceAccess.SetValue(row, column.FieldName, value);
                CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(GridControl.NewItemRowHandle, column, value));
            }
            finally
            {
                newItemRow = null;
            }
            RefreshData();
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var column = Columns.ColumnByFieldName(fieldName);
            if (column != null)
            {
                SetRowCellValue(rowHandle, column, value);
                return;
            }
            if (IsDataRow(rowHandle) && ListSourceAccess.SetValue(GetRow(rowHandle), fieldName, value))
                RefreshRow(rowHandle);
        }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (column == null)
                return string.Empty;
            return GetDisplayText(column, GetRowCellValue(rowHandle, column), GetDataSourceRowIndex(rowHandle), GetRowCellRepositoryItem(rowHandle, column));
        }

        public string GetRowCellDisplayText(int rowHandle, string fieldName) => GetRowCellDisplayText(rowHandle, Columns.ColumnByFieldName(fieldName));

        // A cell shows its value through the editor it gets (CustomRowCellEdit may give it another than the column's).
        internal string GetDisplayText(GridColumn column, object value, int listSourceIndex, RepositoryItem cellEdit = null)
        {
            string text = !column.DisplayFormat.IsEmpty ? column.DisplayFormat.GetDisplayText(value) : (cellEdit ?? column.RealColumnEdit).GetDisplayText(value);
            if (CustomColumnDisplayText != null)
            {
                var e = new CustomColumnDisplayTextEventArgs(column, value, text, listSourceIndex);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText;
            }
            return text ?? string.Empty;
        }

        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;

        public event CellValueChangedEventHandler CellValueChanged;

        public event CellValueChangedEventHandler CellValueChanging;

        public abstract void RefreshRow(int rowHandle);

        public abstract void RefreshRowCell(int rowHandle, GridColumn column);

        #endregion

        #region focus and selection

        public int FocusedRowHandle
        {
            get => focusedRowHandle;
            set
            {
                if (!IsDataRow(value) && value != GridControl.InvalidRowHandle && value != GridControl.NewItemRowHandle)
                    value = rows.Count == 0 ? GridControl.InvalidRowHandle : Math.Max(0, Math.Min(value, rows.Count - 1));
                if (focusedRowHandle == value)
                    return;
                CloseEditor();
                int prev = focusedRowHandle;
                focusedRowHandle = value;
                if (!OptionsSelection.MultiSelect)
                {
                    selectedRows.Clear();
                    if (IsDataRow(value))
                        selectedRows.Add(value);
                }
                OnFocusedCellMoved();
                RaiseFocusedRowChanged(prev, value);
            }
        }

        private void RaiseFocusedRowChanged(int prev, int focused)
        {
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, focused));
        }

        public event FocusedRowChangedEventHandler FocusedRowChanged;

        /// <summary>The display moves its current cell to the focused row and column.</summary>
        protected abstract void OnFocusedCellMoved();

        internal bool IsCellSelectMode => OptionsSelection.MultiSelect && IsCellSelection;

        internal virtual bool IsCellSelection => false;

        public int SelectedRowsCount => GetSelectedRows().Length;

        /// <summary>The boolean field that holds the rows' selection (a check box selector's), or null.</summary>
        internal virtual string SelectionField => null;

        public int[] GetSelectedRows()
        {
            if (SelectionField != null)
                return Enumerable.Range(0, rows.Count).Where(h => GetRowCellValue(h, SelectionField) is bool b && b).ToArray();
            if (IsCellSelectMode)
                return selectedCells.Select(c => c.RowHandle).Distinct().OrderBy(h => h).ToArray();
            if (!OptionsSelection.MultiSelect)
                return IsDataRow(focusedRowHandle) ? new[] { focusedRowHandle } : new int[0];
            return selectedRows.ToArray();
        }

        public bool IsRowSelected(int rowHandle) => GetSelectedRows().Contains(rowHandle);

        public GridCell[] GetSelectedCells()
        {
            if (IsCellSelectMode)
                return selectedCells.OrderBy(c => c.RowHandle).ThenBy(c => c.Column.VisibleIndex).ToArray();
            var visible = VisibleColumns;
            return GetSelectedRows().SelectMany(h => visible.Select(c => new GridCell(h, c))).ToArray();
        }

        public GridColumn[] GetSelectedCells(int rowHandle) => GetSelectedCells().Where(c => c.RowHandle == rowHandle).Select(c => c.Column).ToArray();

        public void SelectRow(int rowHandle)
        {
            if (!IsDataRow(rowHandle))
                return;
            if (IsCellSelectMode)
            {
                foreach (var column in VisibleColumns)
                    AddCell(rowHandle, column);
            }
            else if (!selectedRows.Add(rowHandle))
                return;
            OnSelectionChanged(CollectionChangeAction.Add, rowHandle);
        }

        private bool AddCell(int rowHandle, GridColumn column)
        {
            if (selectedCells.Any(c => c.RowHandle == rowHandle && c.Column == column))
                return false;
            selectedCells.Add(new GridCell(rowHandle, column));
            return true;
        }

        public void ClearSelection()
        {
            var checkedRows = SelectionField != null ? GetSelectedRows() : new int[0];
            if (selectedRows.Count == 0 && selectedCells.Count == 0 && checkedRows.Length == 0)
                return;
            foreach (int h in checkedRows)
                SetRowCellValue(h, SelectionField, false);
            selectedRows.Clear();
            selectedCells.Clear();
            OnSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle);
        }

        /// <summary>The display reports what the user selected: rows, or cells in cell selection mode.</summary>
        internal void SetSelectionFromDisplay(IEnumerable<int> rowHandles, IEnumerable<GridCell> cells)
        {
            selectedRows.Clear();
            selectedCells.Clear();
            foreach (var h in rowHandles)
                selectedRows.Add(h);
            selectedCells.AddRange(cells);
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle));
        }

        internal bool IsCellSelected(int rowHandle, GridColumn column) =>
            IsCellSelectMode ? selectedCells.Any(c => c.RowHandle == rowHandle && c.Column == column) : IsRowSelected(rowHandle);

        internal void OnSelectionChanged(CollectionChangeAction action, int rowHandle)
        {
            OnSelectionShown();
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(action, rowHandle));
        }

        /// <summary>The display shows the selection the code made.</summary>
        protected abstract void OnSelectionShown();

        public event SelectionChangedEventHandler SelectionChanged;

        #endregion

        #region editing

        public bool Editable => OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;

        /// <summary>The editor open on the focused cell, or null.</summary>
        public BaseEdit ActiveEditor { get; private set; }

        public event CancelEventHandler ShowingEditor;

        internal void RaiseShowingEditor(CancelEventArgs e) => ShowingEditor?.Invoke(this, e);

        internal void RaiseCellValueChanging(CellValueChangedEventArgs e) => CellValueChanging?.Invoke(this, e);

        public event BaseContainerValidateEditorEventHandler ValidatingEditor;

        internal virtual RepositoryItem GetRowCellRepositoryItem(int rowHandle, GridColumn column) => column.RealColumnEdit;

        internal bool CanEditCell(int rowHandle, GridColumn column)
        {
            return column != null && (IsDataRow(rowHandle) || rowHandle == GridControl.NewItemRowHandle && HasNewItemRow) && Editable && column.OptionsColumn.AllowEdit
                && !column.OptionsColumn.ReadOnly;
        }

        /// <summary>Opens the editor of the column's repository item on the focused cell.</summary>
        public void ShowEditor()
        {
            var column = FocusedColumn;
            if (ActiveEditor != null || !CanEditCell(focusedRowHandle, column))
                return;
            var cancel = new CancelEventArgs();
            ShowingEditor?.Invoke(this, cancel);
            if (cancel.Cancel)
                return;
            var item = GetRowCellRepositoryItem(focusedRowHandle, column);
            var editor = item.CreateEditor();
            editor.EditValue = GetRowCellValue(focusedRowHandle, column);
            editor.IsModified = false;
            int rowHandle = focusedRowHandle;
            editor.EditValueChanged += (s, e) =>
            {
                if (ActiveEditor == editor)
                    CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, editor.EditValue));
            };
            ActiveEditor = editor;
            if (!PlaceEditor(editor, rowHandle, column))
            {
                ActiveEditor = null;
                editor.Dispose();
                return;
            }
        }

        /// <summary>The display puts the editor over the cell; false when the cell is not on screen.</summary>
        internal abstract bool PlaceEditor(BaseEdit editor, int rowHandle, GridColumn column);

        internal abstract void RemoveEditor(BaseEdit editor);

        /// <summary>Writes the editor's value into the cell; false when ValidatingEditor refused it.</summary>
        public bool PostEditor()
        {
            var editor = ActiveEditor;
            if (editor == null || !editor.IsModified)
                return true;
            var column = FocusedColumn;
            object value = editor.EditValue;
            if (ValidatingEditor != null)
            {
                var e = new BaseContainerValidateEditorEventArgs(value);
                ValidatingEditor(this, e);
                if (!e.Valid)
                {
                    if (!string.IsNullOrEmpty(e.ErrorText))
                        System.Windows.Forms.MessageBox.Show(GridControl?.FindForm(), e.ErrorText, string.Empty,
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return false;
                }
                value = e.Value;
            }
            // Posted once: a CellValueChanged handler that posts again finds nothing new to post.
            editor.IsModified = false;
            if (!Equals(value, GetRowCellValue(focusedRowHandle, column)))
                SetRowCellValue(focusedRowHandle, column, value);
            return true;
        }

        public void HideEditor()
        {
            var editor = ActiveEditor;
            if (editor == null)
                return;
            ActiveEditor = null;
            RemoveEditor(editor);
        }

        /// <summary>Posts the editor's value and closes the editor.</summary>
        public void CloseEditor()
        {
            if (ActiveEditor == null)
                return;
            PostEditor();
            HideEditor();
        }

        /// <summary>
        /// This stub only closes the editor, so it returns true even when PostEditor refused the
        /// value. DevExpress's UpdateCurrentRow also validates the focused row through ValidateRow
        /// and returns false when that validation fails.
        /// </summary>
        public bool UpdateCurrentRow()
        {
            CloseEditor();
            return true;
        }

        #endregion
    }
}
