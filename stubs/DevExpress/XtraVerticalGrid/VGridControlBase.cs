// Stand-in for DevExpress (not served by any registry): the base of the vertical grid and the
// property grid. Rows are fields, records are columns. It shows row captions and the records'
// values in a WinForms grid it hosts, reads and writes the values through the records (the data
// source rows or the selected object), opens the rows' repository item editors over the value
// cells and raises the events the program handles.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Data;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraVerticalGrid.StyleFormatConditions;

namespace DevExpress.XtraVerticalGrid
{
    public abstract class VGridControlBase : EditorContainer, ISupportInitialize
    {
        /// <summary>One line of the display: a row, or one cell of a multi-editor row.</summary>
        private sealed class Line
        {
            public BaseRow Row;
            public RowProperties Properties;
            public int CellIndex;
            public int Level;
        }

        private readonly VGridDisplay display;
        private readonly List<Line> lines = new List<Line>();
        private readonly List<VGridCell> selectedCells = new List<VGridCell>();
        private int initCount;
        private int updateCount;
        private bool syncing;
        private BaseRow focusedRow;
        private int focusedRecord;
        private int focusedRecordCellIndex;
        private int rowHeaderWidth = 100;
        private int recordWidth = 100;
        private readonly List<DevExpress.Utils.Behaviors.Common.DisabledCellBehavior> disabledCellBehaviors = new List<DevExpress.Utils.Behaviors.Common.DisabledCellBehavior>();

        protected VGridControlBase()
        {
            Rows = new VGridRows(this);
            display = new VGridDisplay
            {
                Dock = DockStyle.Fill,
                VirtualMode = true,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                RowHeadersVisible = true,
                RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing,
                ColumnHeadersVisible = false,
                BorderStyle = System.Windows.Forms.BorderStyle.None,
                BackgroundColor = SystemColors.Window,
                SelectionMode = DataGridViewSelectionMode.CellSelect,
                MultiSelect = false,
                StandardTab = true,
            };
            display.CellValueNeeded += OnCellValueNeeded;
            display.CellPainting += OnCellPainting;
            display.CellMouseClick += OnCellMouseClick;
            display.CurrentCellChanged += OnCurrentCellChanged;
            display.SelectionChanged += OnDisplaySelectionChanged;
            display.Scroll += (s, e) => CloseEditor();
            display.KeyDown += OnDisplayKeyDown;
            display.DialogKeyHook = OnEditorDialogKey;
            display.MouseDownHook = e =>
            {
                var hit = CalcHitInfo(e.Location);
                pressedFocusedCell = hit.HitInfoType == HitInfoTypeEnum.ValueCell && hit.Row == focusedRow && hit.RecordIndex == focusedRecord;
            };
            display.MouseDown += (s, e) => OnMouseDown(e);
            display.MouseUp += (s, e) => OnMouseUp(e);
            display.MouseMove += (s, e) => OnMouseMove(e);
            display.MouseEnter += (s, e) => OnMouseEnter(e);
            display.MouseLeave += (s, e) => OnMouseLeave(e);
            display.MouseHover += (s, e) => OnMouseHover(e);
            display.Click += (s, e) => OnClick(e);
            display.DoubleClick += (s, e) => OnDoubleClick(e);
            Controls.Add(display);
        }

        // Focus and context menus of the control belong to the grid it hosts.
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            display.Focus();
        }

        protected override void OnContextMenuChanged(EventArgs e)
        {
            base.OnContextMenuChanged(e);
            display.ContextMenu = ContextMenu;
        }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            display.ContextMenuStrip = ContextMenuStrip;
        }

        #region settings

        public VGridRows Rows { get; }

        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();


        public VGridOptionsView OptionsView { get; } = new VGridOptionsView();

        public VGridOptionsBehavior OptionsBehavior { get; } = new VGridOptionsBehavior();

        public VGridOptionsMenu OptionsMenu { get; } = new VGridOptionsMenu();

        public VGridOptionsFilter OptionsFilter { get; } = new VGridOptionsFilter();

        public VGridOptionsSelectionAndFocus OptionsSelectionAndFocus { get; } = new VGridOptionsSelectionAndFocus();

        public VGridAppearanceCollection Appearance { get; } = new VGridAppearanceCollection();

        public VGridFormatRuleCollection FormatRules { get; } = new VGridFormatRuleCollection();

        /// <summary>
        /// Nothing in this stub reads ShowButtonMode, so cells never show editor buttons. The real
        /// grid uses this value to decide when editor buttons appear in cells.
        /// </summary>
        public ShowButtonModeEnum ShowButtonMode { get; set; }

        public ScrollVisibility ScrollVisibility
        {
            get => scrollVisibility;
            set
            {
                scrollVisibility = value;
                LayoutDisplay();
            }
        }

        private ScrollVisibility scrollVisibility = ScrollVisibility.Auto;

        /// <summary>
        /// Nothing in this stub reads BorderStyle. The real control draws its outer border by this
        /// value.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }

        public bool ActiveFilterEnabled { get; set; } = true;

        /// <summary>
        /// Nothing in this stub reads UseDisabledStatePainter. In the real control, it decides
        /// whether a disabled control is painted in the greyed disabled style.
        /// </summary>
        public bool UseDisabledStatePainter { get; set; } = true;

        public int RowHeaderWidth
        {
            get => rowHeaderWidth;
            set
            {
                rowHeaderWidth = value;
                LayoutDisplay();
            }
        }

        public int RecordWidth
        {
            get => recordWidth;
            set
            {
                recordWidth = value;
                LayoutDisplay();
            }
        }

        #endregion

        #region records

        /// <summary>How many records (value columns) the grid shows.</summary>
        public abstract int RecordCount { get; }

        /// <summary>The object behind a record.</summary>
        protected abstract object GetRecordObject(int recordIndex);

        internal object GetRecord(int recordIndex) => GetRecordObject(recordIndex);

        internal void AddDisabledCellBehavior(DevExpress.Utils.Behaviors.Common.DisabledCellBehavior behavior)
        {
            disabledCellBehaviors.Add(behavior);
            display.Invalidate();
        }

        internal void RemoveDisabledCellBehavior(DevExpress.Utils.Behaviors.Common.DisabledCellBehavior behavior)
        {
            disabledCellBehaviors.Remove(behavior);
            display.Invalidate();
        }

        /// <summary>The disabled-cell behavior that disables the cell, or null.</summary>
        private DevExpress.Utils.Behaviors.Common.DisabledCellBehavior DisablingBehavior(RowProperties properties, int recordIndex)
        {
            if (disabledCellBehaviors.Count == 0 || !properties.IsBound)
                return null;
            var record = GetRecordObject(recordIndex);
            return disabledCellBehaviors.FirstOrDefault(b => b.IsCellDisabled(record, properties.FieldName));
        }

        public object GetCellValue(BaseRow row, int recordIndex) => row == null ? null : GetCellValue(row.Properties, recordIndex);

        public object GetCellValue(RowProperties properties, int recordIndex)
        {
            if (properties == null)
                return null;
            if (!properties.IsBound)
                return properties.UnboundValue;
            return ListSourceAccess.GetValue(GetRecordObject(recordIndex), properties.FieldName);
        }

        public void SetCellValue(BaseRow row, int recordIndex, object value)
        {
            if (row != null)
                SetCellValue(row.Properties, recordIndex, value);
        }

        /// <summary>Writes the value into the record's field and raises CellValueChanged.</summary>
        public void SetCellValue(RowProperties properties, int recordIndex, object value)
        {
            if (properties == null)
                return;
            if (!properties.IsBound)
                properties.UnboundValue = value;
            else if (!ListSourceAccess.SetValue(GetRecordObject(recordIndex), properties.FieldName, value))
                return;
            InvalidateRow(properties.Row);
            int cellIndex = properties.Row is MultiEditorRow multi ? multi.PropertiesCollection.IndexOf((MultiEditorRowProperties)properties) : 0;
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(properties.Row, recordIndex, cellIndex, value));
        }

        private string GetDisplayText(RowProperties properties, int recordIndex, object value)
        {
            var item = GetEditor(properties, recordIndex, false);
            if (!properties.DisplayFormat.IsEmpty)
                return properties.DisplayFormat.GetDisplayText(value);
            if (item != null)
                return item.GetDisplayText(value);
            if (value == null)
                return string.Empty;
            var converter = TypeDescriptor.GetConverter(value);
            return converter.CanConvertTo(typeof(string)) ? converter.ConvertToString(value) : value.ToString();
        }

        #endregion

        #region rows

        public BaseRow GetRowByName(string name) => AllRows(Rows).FirstOrDefault(r => r.Name == name);

        public BaseRow GetRowByFieldName(string fieldName) => AllRows(Rows).FirstOrDefault(r => r.Properties.FieldName == fieldName);

        internal static IEnumerable<BaseRow> AllRows(VGridRows rows)
        {
            foreach (var row in rows)
            {
                yield return row;
                foreach (var child in AllRows(row.ChildRows))
                    yield return child;
            }
        }

        internal void OnRowsChanged()
        {
            if (initCount == 0 && updateCount == 0)
                LayoutDisplay();
        }

        internal void InvalidateRow(BaseRow row)
        {
            for (int i = 0; i < lines.Count; i++)
                if (lines[i].Row == row && i < display.RowCount)
                    display.InvalidateRow(i);
        }

        public BaseRow FocusedRow
        {
            get => focusedRow;
            set
            {
                if (focusedRow == value)
                    return;
                CloseEditor();
                var old = focusedRow;
                focusedRow = value;
                ShowFocusedCell();
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(value, old));
            }
        }

        public int FocusedRecord
        {
            get => focusedRecord;
            set
            {
                value = Math.Max(0, Math.Min(value, Math.Max(0, RecordCount - 1)));
                if (focusedRecord == value)
                    return;
                CloseEditor();
                focusedRecord = value;
                ShowFocusedCell();
            }
        }

        public int FocusedRecordCellIndex
        {
            get => focusedRecordCellIndex;
            set
            {
                focusedRecordCellIndex = value;
                ShowFocusedCell();
            }
        }

        #endregion

        #region display

        public virtual void BeginUpdate() => updateCount++;

        public virtual void EndUpdate()
        {
            if (updateCount > 0 && --updateCount == 0)
                LayoutDisplay();
        }

        public void BeginInit() => initCount++;

        public void EndInit()
        {
            if (initCount > 0 && --initCount == 0)
                OnEndInit();
        }

        protected virtual void OnEndInit() => LayoutDisplay();

        /// <summary>Reads the records again and shows them.</summary>
        public virtual void RefreshDataSource() => LayoutDisplay();

        public void UpdateData() => LayoutDisplay();

        public void InvalidateData() => display.Invalidate();

        public override void Refresh()
        {
            LayoutDisplay();
            base.Refresh();
        }

        /// <summary>Builds the hosted grid's lines from the visible rows and its columns from the records.</summary>
        protected void LayoutDisplay()
        {
            if (initCount > 0 || updateCount > 0)
                return;
            syncing = true;
            try
            {
                var shown = lines.Select(l => l.Properties).ToList();
                lines.Clear();
                AddLines(Rows, 0);
                // A refresh that leaves the rows and records in place (a page's status poll) keeps the open editor.
                if (ActiveEditor != null && display.RowCount == lines.Count && display.ColumnCount == Math.Max(RecordCount, 1)
                    && lines.Select(l => l.Properties).SequenceEqual(shown))
                {
                    display.Invalidate();
                    return;
                }
                HideEditor();
                display.CurrentCell = null;
                display.RowCount = 0;
                int records = RecordCount;
                // Row captions are the hosted grid's row headers, so they stay when records scroll.
                // Without records one empty column keeps the captions shown.
                if (display.ColumnCount != Math.Max(records, 1))
                {
                    display.Columns.Clear();
                    for (int i = 0; i < Math.Max(records, 1); i++)
                        display.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = (i + 1).ToString(), SortMode = DataGridViewColumnSortMode.NotSortable });
                }
                display.RowHeadersWidth = Math.Max(rowHeaderWidth, 4);
                bool fill = records <= 1 || OptionsView.AutoScaleBands;
                for (int i = 0; i < display.ColumnCount; i++)
                {
                    display.Columns[i].AutoSizeMode = fill ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.NotSet;
                    if (!fill)
                        display.Columns[i].Width = recordWidth;
                }
                display.ColumnHeadersVisible = OptionsView.ShowRecordHeaders && records > 0;
                display.ScrollBars = ScrollVisibility == ScrollVisibility.Never ? ScrollBars.None
                    : ScrollVisibility == ScrollVisibility.Horizontal ? ScrollBars.Horizontal
                    : ScrollVisibility == ScrollVisibility.Vertical ? ScrollBars.Vertical : ScrollBars.Both;
                display.RowCount = lines.Count;
                for (int i = 0; i < lines.Count; i++)
                {
                    int height = lines[i].Row.Height;
                    if (height <= 0 && OptionsView.MinRowAutoHeight > 0)
                        height = OptionsView.MinRowAutoHeight;
                    if (height > 0)
                        display.Rows[i].Height = Math.Max(height, 4);
                }
                if (focusedRecord >= records)
                    focusedRecord = Math.Max(0, records - 1);
                if (focusedRow == null || !lines.Any(l => l.Row == focusedRow))
                    focusedRow = lines.Select(l => l.Row).FirstOrDefault(r => r.OptionsRow.AllowFocus && !(r is CategoryRow));
            }
            finally
            {
                syncing = false;
            }
            ShowFocusedCell();
            display.Invalidate();
        }

        private void AddLines(VGridRows rows, int level)
        {
            foreach (var row in rows)
            {
                if (!row.Visible)
                    continue;
                if (row is MultiEditorRow multi && multi.PropertiesCollection.Count > 1)
                {
                    for (int i = 0; i < multi.PropertiesCollection.Count; i++)
                        lines.Add(new Line { Row = row, Properties = multi.PropertiesCollection[i], CellIndex = i, Level = level });
                }
                else
                    lines.Add(new Line { Row = row, Properties = row.Properties, Level = level });
                if (row.Expanded)
                    AddLines(row.ChildRows, level + 1);
            }
        }

        private Line LineAt(int index) => index >= 0 && index < lines.Count ? lines[index] : null;

        private int LineOf(BaseRow row, int cellIndex)
        {
            int found = -1;
            for (int i = 0; i < lines.Count; i++)
                if (lines[i].Row == row)
                {
                    if (lines[i].CellIndex == cellIndex)
                        return i;
                    if (found < 0)
                        found = i;
                }
            return found;
        }

        private void ShowFocusedCell()
        {
            if (syncing)
                return;
            int line = LineOf(focusedRow, focusedRecordCellIndex);
            int column = focusedRecord;
            syncing = true;
            try
            {
                if (line >= 0 && column < display.ColumnCount)
                    DevExpress.XtraGrid.CurrentCellMover.Move(display, column, line);
            }
            catch (Exception ex) when (ex is InvalidOperationException || ex is ArgumentOutOfRangeException)
            {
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
            if (!display.ContainsFocus)
            {
                ShowFocusedCell();
                return;
            }
            var line = LineAt(display.CurrentCell.RowIndex);
            if (line == null)
                return;
            syncing = true;
            try
            {
                FocusedRecord = display.CurrentCell.ColumnIndex;
                focusedRecordCellIndex = line.CellIndex;
                FocusedRow = line.Row;
            }
            finally
            {
                syncing = false;
            }
        }

        private void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            var line = LineAt(e.RowIndex);
            if (line == null)
                return;
            if (!(line.Row is CategoryRow) && e.ColumnIndex < RecordCount)
                e.Value = GetDisplayText(line.Properties, e.ColumnIndex, GetCellValue(line.Properties, e.ColumnIndex));
        }

        private AppearanceObject HeaderAppearance(Line line)
        {
            var appearance = new AppearanceObject();
            appearance.Assign(line.Row is CategoryRow ? Appearance.Category : Appearance.RowHeaderPanel);
            Merge(appearance, line.Row.Appearance);
            Merge(appearance, line.Row.AppearanceHeader);
            return appearance;
        }

        private AppearanceObject ValueAppearance(Line line, int recordIndex)
        {
            var appearance = new AppearanceObject();
            appearance.Assign(Appearance.RecordValue);
            bool editable = IsCellEditable(line, recordIndex);
            if (!editable && OptionsView.AllowReadOnlyRowAppearance == DefaultBoolean.True)
                Merge(appearance, Appearance.ReadOnlyRow);
            if (!line.Row.Enabled)
                Merge(appearance, Appearance.DisabledRow);
            Merge(appearance, line.Row.Appearance);
            Merge(appearance, line.Row.AppearanceCell);
            var disabling = DisablingBehavior(line.Properties, recordIndex);
            if (disabling != null)
                Merge(appearance, disabling.Appearance);
            foreach (var rule in FormatRules)
                rule.Apply(this, line.Properties, recordIndex, appearance);
            RecordCellStyle?.Invoke(this, new GetCustomRowCellStyleEventArgs(line.Row, recordIndex, line.CellIndex, appearance));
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
            if (source.Options.UseTextOptions)
            {
                target.TextOptions.HAlignment = source.TextOptions.HAlignment;
                target.Options.UseTextOptions = true;
            }
            if (source.FontStyleDelta != FontStyle.Regular)
                target.FontStyleDelta = source.FontStyleDelta;
        }

        private void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var line = LineAt(e.RowIndex);
            if (line == null || e.ColumnIndex < -1)
                return;
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            if (e.ColumnIndex == -1)
            {
                var appearance = HeaderAppearance(line);
                CustomDrawRowHeaderIndent?.Invoke(this, new CustomDrawRowHeaderIndentEventArgs(appearance, line.Row));
                var args = new CustomDrawRowHeaderCellEventArgs(e.Graphics, e.CellBounds, appearance, line.Row, line.Properties.GetCaption());
                CustomDrawRowHeaderCell?.Invoke(this, args);
                if (!args.Handled)
                {
                    var back = appearance.Options.UseBackColor ? appearance.BackColor : line.Row is CategoryRow ? SystemColors.ControlLight : SystemColors.Control;
                    string text = new string(' ', line.Level * 3) + (line.Row is CategoryRow && line.Row.HasChildren ? (line.Row.Expanded ? "− " : "+ ") : string.Empty) + args.Caption;
                    bool bold = line.Row is CategoryRow;
                    DrawText(e, appearance, text, back, appearance.Options.UseForeColor ? appearance.ForeColor : SystemColors.ControlText, bold, HorzAlignment.Near);
                }
                e.Handled = true;
                return;
            }
            int record = e.ColumnIndex;
            if (line.Row is CategoryRow || record >= RecordCount)
            {
                var appearance = HeaderAppearance(line);
                var back = line.Row is CategoryRow ? (appearance.Options.UseBackColor ? appearance.BackColor : SystemColors.ControlLight) : SystemColors.Window;
                DrawText(e, appearance, string.Empty, back, SystemColors.ControlText, false, HorzAlignment.Near);
                e.Handled = true;
                return;
            }
            object value = GetCellValue(line.Properties, record);
            string cellText = GetDisplayText(line.Properties, record, value);
            var valueAppearance = ValueAppearance(line, record);
            bool asCheck = GetEditor(line.Properties, record, false) is RepositoryItemCheckEdit || value is bool;
            var draw = new CustomDrawRowValueCellEventArgs(e.Graphics, e.CellBounds, valueAppearance, line.Row, record, line.CellIndex, value, cellText,
                a => DrawValue(e, a, selected, asCheck && a.CellText == cellText));
            CustomDrawRowValueCell?.Invoke(this, draw);
            if (!draw.Handled)
                DrawValue(e, draw, selected, asCheck && draw.CellText == cellText);
            e.Handled = true;
        }

        private void DrawValue(DataGridViewCellPaintingEventArgs e, CustomDrawRowValueCellEventArgs a, bool selected, bool asCheck)
        {
            var appearance = a.Appearance;
            var back = selected ? e.CellStyle.SelectionBackColor : appearance.Options.UseBackColor ? appearance.BackColor : SystemColors.Window;
            var fore = selected ? e.CellStyle.SelectionForeColor : appearance.Options.UseForeColor ? appearance.ForeColor : SystemColors.WindowText;
            if (asCheck)
            {
                using (var brush = new SolidBrush(back))
                    e.Graphics.FillRectangle(brush, e.CellBounds);
                e.Paint(e.ClipBounds, DataGridViewPaintParts.Border);
                bool isChecked = a.CellValue is bool b ? b
                    : GetEditor(LineAt(e.RowIndex).Properties, a.RecordIndex, false) is RepositoryItemCheckEdit check && check.GetCheckState(a.CellValue) == CheckState.Checked;
                var size = CheckBoxRenderer.GetGlyphSize(e.Graphics, System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);
                var location = new Point(e.CellBounds.X + (e.CellBounds.Width - size.Width) / 2, e.CellBounds.Y + (e.CellBounds.Height - size.Height) / 2);
                CheckBoxRenderer.DrawCheckBox(e.Graphics, location, isChecked ? System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal : System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);
                return;
            }
            var alignment = appearance.Options.UseTextOptions ? appearance.TextOptions.HAlignment : HorzAlignment.Near;
            DrawText(e, appearance, a.CellText, back, fore, false, alignment);
        }

        private static void DrawText(DataGridViewCellPaintingEventArgs e, AppearanceObject appearance, string text, Color back, Color fore, bool bold, HorzAlignment alignment)
        {
            using (var brush = new SolidBrush(back))
                e.Graphics.FillRectangle(brush, e.CellBounds);
            e.Paint(e.ClipBounds, DataGridViewPaintParts.Border);
            var font = appearance.Options.UseFont || appearance.FontStyleDelta != FontStyle.Regular ? appearance.GetFont() : e.CellStyle.Font;
            if (bold && !font.Bold)
                font = new Font(font, FontStyle.Bold);
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
            flags |= alignment == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : alignment == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left;
            TextRenderer.DrawText(e.Graphics, text ?? string.Empty, font, Rectangle.Inflate(e.CellBounds, -2, 0), fore, flags);
        }

        // Whether the pressed cell was the focused one already: a click opens the editor only then.
        private bool pressedFocusedCell;

        private void OnCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var line = LineAt(e.RowIndex);
            if (line == null || e.Button != MouseButtons.Left)
                return;
            if (line.Row.HasChildren && e.ColumnIndex == -1 && line.Row.AllowCollapse != DefaultBoolean.False
                && !(line.Row is CategoryRow category && category.ShowCollapseButton == DefaultBoolean.False))
            {
                line.Row.Expanded = !line.Row.Expanded;
                return;
            }
            if (e.ColumnIndex < 0 || !pressedFocusedCell || line.Row != focusedRow || e.ColumnIndex != focusedRecord || ActiveEditor != null)
                return;
            if (GetEditor(line.Properties, e.ColumnIndex, true) is RepositoryItemCheckEdit)
                ToggleCheckCell(line, e.ColumnIndex);
            else
                ShowEditor();
        }

        /// <summary>A click on the focused check cell flips its value, as its check editor would.</summary>
        private void ToggleCheckCell(Line line, int recordIndex)
        {
            if (!IsCellEditable(line, recordIndex))
                return;
            var cancel = new CancelEventArgs();
            ShowingEditor?.Invoke(this, cancel);
            if (cancel.Cancel)
                return;
            var check = (RepositoryItemCheckEdit)GetEditor(line.Properties, recordIndex, true);
            var value = GetCellValue(line.Properties, recordIndex);
            object newValue = check.GetCheckState(value) == CheckState.Checked ? check.ValueUnchecked : check.ValueChecked;
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(line.Row, recordIndex, line.CellIndex, newValue));
            SetCellValue(line.Properties, recordIndex, newValue);
        }

        private void OnDisplayKeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(e);
            if (e.Handled)
                return;
            if (e.KeyCode == Keys.F2 || e.KeyCode == Keys.Enter)
            {
                ShowEditor();
                e.Handled = ActiveEditor != null;
            }
        }

        private void OnDisplaySelectionChanged(object sender, EventArgs e)
        {
            if (syncing)
                return;
            selectedCells.Clear();
            foreach (DataGridViewCell cell in display.SelectedCells)
            {
                var line = LineAt(cell.RowIndex);
                if (line != null && cell.ColumnIndex >= 0)
                    selectedCells.Add(new VGridCell(line.Row, cell.ColumnIndex, line.CellIndex));
            }
            SelectedChanged?.Invoke(this, new SelectedChangedEventArgs());
        }

        #endregion

        #region selection

        public VGridCell[] GetSelectedCells() => selectedCells.ToArray();

        /// <summary>Selects the cells of the records from startRecord to endRecord in the rows from startRow to endRow.</summary>
        public void SelectCells(int startRecord, BaseRow startRow, int startCellIndex, int endRecord, BaseRow endRow, int endCellIndex)
        {
            int first = LineOf(startRow, 0), last = LineOf(endRow, 0);
            if (first < 0 || last < 0)
                return;
            selectedCells.Clear();
            for (int line = Math.Min(first, last); line <= Math.Max(first, last); line++)
                for (int record = Math.Min(startRecord, endRecord); record <= Math.Max(startRecord, endRecord); record++)
                    if (record >= 0 && record < RecordCount)
                        selectedCells.Add(new VGridCell(lines[line].Row, record, lines[line].CellIndex));
            ShowSelection();
            SelectedChanged?.Invoke(this, new SelectedChangedEventArgs());
        }

        public void SelectAll()
        {
            selectedCells.Clear();
            foreach (var line in lines)
                for (int record = 0; record < RecordCount; record++)
                    selectedCells.Add(new VGridCell(line.Row, record, line.CellIndex));
            ShowSelection();
            SelectedChanged?.Invoke(this, new SelectedChangedEventArgs());
        }

        private void ShowSelection()
        {
            syncing = true;
            try
            {
                display.MultiSelect = true;
                display.ClearSelection();
                foreach (var cell in selectedCells)
                {
                    int line = LineOf(cell.Row, cell.CellIndex);
                    if (line >= 0 && cell.RecordIndex < display.ColumnCount)
                        display[cell.RecordIndex, line].Selected = true;
                }
            }
            finally
            {
                syncing = false;
            }
        }

        #endregion

        #region hit test

        public VGridHitInfo CalcHitInfo(Point point)
        {
            var hit = display.HitTest(point.X, point.Y);
            var line = hit.Type == DataGridViewHitTestType.Cell || hit.Type == DataGridViewHitTestType.RowHeader ? LineAt(hit.RowIndex) : null;
            if (line == null)
                return new VGridHitInfo(point, null, -1, -1, HitInfoTypeEnum.None);
            if (hit.Type == DataGridViewHitTestType.RowHeader)
                return new VGridHitInfo(point, line.Row, -1, -1, HitInfoTypeEnum.HeaderCell);
            return new VGridHitInfo(point, line.Row, hit.ColumnIndex, line.CellIndex, HitInfoTypeEnum.ValueCell);
        }

        #endregion

        #region editing

        public BaseEdit ActiveEditor { get; private set; }

        private RepositoryItem defaultTextItem;
        private RepositoryItem defaultCheckItem;
        private readonly Dictionary<Type, RepositoryItem> enumItems = new Dictionary<Type, RepositoryItem>();

        /// <summary>The editor of a value cell: the row's, else one for the value's type; after CustomRecordCellEdit.</summary>
        private RepositoryItem GetEditor(RowProperties properties, int recordIndex, bool forEditing)
        {
            var item = properties.RowEdit;
            if (CustomRecordCellEdit != null)
            {
                int cellIndex = properties.Row is MultiEditorRow multi ? multi.PropertiesCollection.IndexOf((MultiEditorRowProperties)properties) : 0;
                var e = new GetCustomRowCellEditEventArgs(properties.Row, recordIndex, cellIndex, item);
                CustomRecordCellEdit(this, e);
                item = e.RepositoryItem;
            }
            if (item != null || !forEditing)
                return item;
            var type = GetFieldType(properties, recordIndex);
            if (type == typeof(bool))
                return defaultCheckItem ??= new RepositoryItemCheckEdit();
            if (type != null && type.IsEnum)
            {
                if (enumItems.TryGetValue(type, out var item1))
                    return item1;
                var combo = new RepositoryItemComboBox { TextEditStyle = TextEditStyles.DisableTextEditor };
                combo.Items.AddRange(Enum.GetValues(type).Cast<object>().ToArray());
                return enumItems[type] = combo;
            }
            return defaultTextItem ??= new RepositoryItemTextEdit();
        }

        private Type GetFieldType(RowProperties properties, int recordIndex)
        {
            if (!properties.IsBound)
                return properties.UnboundDataType;
            var type = ListSourceAccess.GetFieldType(GetRecordObject(recordIndex), properties.FieldName);
            return type == null ? null : Nullable.GetUnderlyingType(type) ?? type;
        }

        private bool IsCellEditable(Line line, int recordIndex)
        {
            if (line.Row is CategoryRow || !line.Row.OptionsRow.AllowFocus || !line.Properties.AllowEdit || line.Properties.ReadOnly || OptionsBehavior.Editable == false)
                return false;
            if (!line.Properties.IsBound)
                return true;
            if (DisablingBehavior(line.Properties, recordIndex) != null)
                return false;
            var record = GetRecordObject(recordIndex);
            var property = record == null ? null : TypeDescriptor.GetProperties(record).Find(line.Properties.FieldName, false);
            return property == null || !property.IsReadOnly;
        }

        /// <summary>Opens the editor on the focused cell.</summary>
        public void ShowEditor()
        {
            int lineIndex = LineOf(focusedRow, focusedRecordCellIndex);
            var line = LineAt(lineIndex);
            int record = focusedRecord;
            if (ActiveEditor != null || line == null || record >= RecordCount || !IsCellEditable(line, record))
                return;
            var cancel = new CancelEventArgs();
            ShowingEditor?.Invoke(this, cancel);
            if (cancel.Cancel)
                return;
            var bounds = display.GetCellDisplayRectangle(record, lineIndex, false);
            if (bounds.Width <= 0 || bounds.Height <= 0)
                return;
            var editor = GetInPlaceEditor(GetEditor(line.Properties, record, true));
            editor.EditValue = GetCellValue(line.Properties, record);
            editor.IsModified = false;
            ActiveEditor = editor;
            editingProperties = line.Properties;
            editingRecord = record;
            editingCellIndex = line.CellIndex;
            editor.Bounds = bounds;
            editor.Visible = true;
            editor.Focus();
            // Typing replaces the value; selected once the editor has settled its focus.
            if (editor is TextEdit text)
                text.BeginInvoke(new Action(() => { if (!text.IsDisposed) text.SelectAll(); }));
        }

        private RowProperties editingProperties;
        private int editingRecord;
        private int editingCellIndex;
        private readonly Dictionary<RepositoryItem, BaseEdit> inPlaceEditors = new Dictionary<RepositoryItem, BaseEdit>();

        /// <summary>The in-place editor of a repository item: made on its first edit, then hidden between edits.</summary>
        private BaseEdit GetInPlaceEditor(RepositoryItem item)
        {
            if (inPlaceEditors.TryGetValue(item, out var editor))
                return editor;
            editor = item.CreateEditor();
            editor.Visible = false;
            editor.EditValueChanged += (s, e) =>
            {
                if (ActiveEditor == editor)
                    CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(editingProperties.Row, editingRecord, editingCellIndex, editor.EditValue));
            };
            editor.KeyDown += OnEditorKeyDown;
            editor.Leave += OnEditorLeave;
            display.Controls.Add(editor);
            inPlaceEditors.Add(item, editor);
            return editor;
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

        /// <summary>Writes the editor's value into the cell; false when it was refused.</summary>
        public bool PostEditor()
        {
            var editor = ActiveEditor;
            if (editor == null || !editor.IsModified)
                return true;
            object value = editor.EditValue;
            var validate = new BaseContainerValidateEditorEventArgs(value);
            ValidatingEditor?.Invoke(this, validate);
            if (!validate.Valid)
                return OnInvalidValue(validate.ErrorText, value);
            value = validate.Value;
            // Posted once: a CellValueChanged handler that posts again finds nothing new to post.
            editor.IsModified = false;
            if (!Equals(value, GetCellValue(editingProperties, editingRecord)))
            {
                try
                {
                    SetCellValue(editingProperties, editingRecord, value);
                }
                catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is ArgumentException || ex is OverflowException)
                {
                    editor.IsModified = true;
                    return OnInvalidValue(ex.Message, value);
                }
            }
            return true;
        }

        /// <summary>Raises InvalidValueException and shows the error unless the handler chose otherwise.</summary>
        private bool OnInvalidValue(string errorText, object value)
        {
            var e = new InvalidValueExceptionEventArgs(errorText, value);
            InvalidValueException?.Invoke(this, e);
            if (e.ExceptionMode == ExceptionMode.DisplayError && !string.IsNullOrEmpty(e.ErrorText))
                MessageBox.Show(FindForm(), e.ErrorText, e.WindowCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            return e.ExceptionMode == ExceptionMode.Ignore;
        }

        public void HideEditor()
        {
            var editor = ActiveEditor;
            if (editor == null)
                return;
            ActiveEditor = null;
            bool hadFocus = editor.ContainsFocus;
            editor.Visible = false;
            if (hadFocus)
                display.Focus();
        }

        /// <summary>Posts the editor's value and closes the editor.</summary>
        public void CloseEditor()
        {
            if (ActiveEditor == null)
                return;
            PostEditor();
            HideEditor();
        }

        /// <summary>Shows the editor's value again from the cell.</summary>
        public void RefreshEditor()
        {
            if (ActiveEditor != null)
                ActiveEditor.EditValue = GetCellValue(editingProperties, editingRecord);
        }

        #endregion

        #region events

        public event CellValueChangedEventHandler CellValueChanged;

        public event CellValueChangedEventHandler CellValueChanging;

        public event FocusedRowChangedEventHandler FocusedRowChanged;

        public event SelectedChangedEventHandler SelectedChanged;

        public event CancelEventHandler ShowingEditor;

        public event BaseContainerValidateEditorEventHandler ValidatingEditor;

        public event InvalidValueExceptionEventHandler InvalidValueException;

        public event GetCustomRowCellStyleEventHandler RecordCellStyle;

        public event GetCustomRowCellEditEventHandler CustomRecordCellEdit;

        public event CustomDrawRowValueCellEventHandler CustomDrawRowValueCell;

        public event CustomDrawRowHeaderCellEventHandler CustomDrawRowHeaderCell;

        public event CustomDrawRowHeaderIndentEventHandler CustomDrawRowHeaderIndent;

        #endregion
    }
}
