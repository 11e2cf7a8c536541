/*
 * Shows online devices in two grids and lets the user move them between the grids. The left grid
 * is bound to devices whose IsShow is false and the right grid to devices whose IsShow is true.
 * Buttons, double-click, the Space key and drag-and-drop all end in MoveDeviceBetweenTable. That
 * method moves the device objects between the two bound lists, rewrites every IsShow flag from
 * list membership, and then restores focus and selection on both grids once the grids have
 * refreshed. Initialize creates the lists, so it has to run before any move, GetDevices or
 * UpdateData. Filters apply one criterion to both grids.
 */
using DevExpress.Utils.Behaviors;
using DevExpress.Utils.DragDrop;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Scrolling;
using DevExpress.XtraGrid.Views.Grid;
using GSMConf.Domain.DevServer;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GSMConf.Forms.RemoteDeviceConfiguration.SelectingRemoteDevice
{
    public partial class DuelingPicklistDevice : DevExpress.XtraEditors.XtraUserControl, IDeviceSelection
    {
        /// <summary>
        /// Every wrapped device in input order, whichever grid it is in; GetDevices returns this,
        /// so callers read a device's side from its IsShow flag.
        /// </summary>
        BindingList<SelectedSimpleDevice> _onlineDevices;
        /// <summary>
        /// Backing list of the left grid (gcDevices); it holds the devices whose IsShow is false.
        /// </summary>
        BindingList<SelectedSimpleDevice> _onlineDevicesShow;
        /// <summary>
        /// Backing list of the right grid (gcDevicesSelected); it holds the devices whose IsShow is
        /// true.
        /// </summary>
        BindingList<SelectedSimpleDevice> _onlineDevicesSelected;
        BehaviorManager _behaviorManager;
        /// <summary>
        /// Set once the drag-drop behaviors are attached, so a second Initialize call does not
        /// attach them again and subscribe the DragOver and DragDrop handlers twice.
        /// </summary>
        private bool _dragDropAttached;
        /// <summary>
        /// A fixed size that is not derived from the layout built in InitializeComponent.
        /// </summary>
        public Size BaseSize { get => new Size(976, 310); }

        public DuelingPicklistDevice()
        {
            InitializeComponent();
            // The manager is created with the designer's components container, so Dispose disposes
            // it together with the rest of that container.
            _behaviorManager = new BehaviorManager(components);
            gvDevices.KeyDown += gvDevices_KeyDown;
            gvDevicesSelected.KeyDown += gvDevicesSelected_KeyDown;
        }

        /// <summary>
        /// Can be called again: each call builds new lists and rebinds both grids. The drag-drop
        /// behaviors are attached only on the first call. Each call registers another pair of
        /// sorting handlers on gvDevices.
        /// </summary>
        public void Initialize(List<OnlineDevice> onlineDevices)
        {
            // Each OnlineDevice gets its own SelectedSimpleDevice wrapper. The wrappers are shared
            // by reference between this list and the two grid lists, so a flag changed in a grid
            // is visible in GetDevices.
            _onlineDevices = new BindingList<SelectedSimpleDevice>(onlineDevices.Select(x => new SelectedSimpleDevice(x)).ToList());

            _onlineDevicesShow = new BindingList<SelectedSimpleDevice>();
            _onlineDevicesSelected = new BindingList<SelectedSimpleDevice>();
            // Splits by the incoming IsShow flag. For example, devices A (true) and B (false) put
            // A in the right grid and B in the left grid, so each device starts in exactly one of
            // the two lists.
            foreach (var dev in _onlineDevices)
            {
                if (dev.IsShow)
                {
                    _onlineDevicesSelected.Add(dev);
                }
                else
                {
                    _onlineDevicesShow.Add(dev);
                }
            }

            // Column bindings are set in code by property name, so renaming a SelectedSimpleDevice
            // property keeps these columns bound.
            gcDev.FieldName = nameof(SelectedSimpleDevice.Serial);
            gcDateLastAddDevice.FieldName = nameof(SelectedSimpleDevice.DateLastAddDevice);
            gcDateLastSendCommand.FieldName = nameof(SelectedSimpleDevice.DateLastSendCommand);
            gcStateConnection.FieldName = nameof(SelectedSimpleDevice.StateConnection);
            gvDevices.OptionsCustomization.AllowSort = true;
            gcDevices.DataSource = _onlineDevicesShow;

            gcDevSelected.FieldName = nameof(SelectedSimpleDevice.Serial);
            gcDateLastAddDeviceSelected.FieldName = nameof(SelectedSimpleDevice.DateLastAddDevice);
            gcDateLastSendCommandSelected.FieldName = nameof(SelectedSimpleDevice.DateLastSendCommand);
            gcStateConnectionSelected.FieldName = nameof(SelectedSimpleDevice.StateConnection);
            gvDevicesSelected.OptionsCustomization.AllowSort = true;
            gcDevicesSelected.DataSource = _onlineDevicesSelected;
            ConfigureGridForDragDrop(gvDevices);
            ConfigureGridForDragDrop(gvDevicesSelected);

            if (!_dragDropAttached)
            {
                _behaviorManager.Attach<DragDropBehavior>(gvDevices, ConfigureBehavior);
                _behaviorManager.Attach<DragDropBehavior>(gvDevicesSelected, ConfigureBehavior);
                _dragDropAttached = true;
            }
            // Only the left grid keeps its scroll position across a sort.
            KeepScrollPositionAfterSort(gvDevices);
        }

        /// <summary>
        /// Applied to both grids before the drag-drop behavior is attached to them.
        /// </summary>
        private static void ConfigureGridForDragDrop(GridView view)
        {
            view.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            view.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;

            view.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
            view.OptionsClipboard.CopyCollapsedData = DevExpress.Utils.DefaultBoolean.True;
            view.OptionsClipboard.AllowHtmlFormat = DevExpress.Utils.DefaultBoolean.True;
            view.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Append;
        }

        /// <summary>
        /// Called once for each grid's behavior. Both grids share the same drag handlers, and those
        /// handlers tell the two grids apart by the views in the event arguments.
        /// </summary>
        private void ConfigureBehavior(DragDropBehavior behavior)
        {
            behavior.Properties.AllowDrop = true;
            behavior.Properties.PreviewVisible = true;
            behavior.Properties.InsertIndicatorVisible = false;
            behavior.DragOver += Behavior_GridDragOver;
            behavior.DragDrop += Behavior_GridDragDrop;
        }

        private void Behavior_GridDragOver(object sender, DragOverEventArgs e)
        {
            // Applies the behavior's default action and cursor first. The code below only
            // overrides them when the drop would not be a move between the two device grids.
            e.Default();

            // Returns null when the drag does not come from a grid. Only the default result is
            // used then.
            var dragOverGridEventArgs = DevExpress.XtraGrid.Views.Grid.DragOverGridEventArgs.GetDragOverGridEventArgs(e);
            if (dragOverGridEventArgs == null)
            {
                return;
            }

            var sourceView = dragOverGridEventArgs.Source as GridView;
            var targetView = dragOverGridEventArgs.Target as GridView;

            if (!CanMoveBetweenDeviceTables(sourceView, targetView))
            {
                e.Action = DragDropActions.None;
                e.Cursor = Cursors.No;
            }
            else
            {
                e.Cursor = Cursors.Arrow;
            }
        }

        private void Behavior_GridDragDrop(object sender, DragDropEventArgs e)
        {
            var dragDropGridEventArgs = DevExpress.XtraGrid.Views.Grid.DragDropGridEventArgs.GetDragDropGridEventArgs(e);
            if (dragDropGridEventArgs == null)
            {
                return;
            }

            var sourceView = dragDropGridEventArgs.Source as GridView;
            var targetView = dragDropGridEventArgs.Target as GridView;

            // A drop inside the same grid, or from a foreign view, is ignored. The rows stay where
            // they are because no reordering is done.
            if (!CanMoveBetweenDeviceTables(sourceView, targetView))
            {
                return;
            }

            // Takes the dragged rows as device objects and moves them as one block, with the
            // target getting focus and selection.
            SelectedSimpleDevice[] dragData = dragDropGridEventArgs.GetDataRows<SelectedSimpleDevice>();
            MoveDeviceBetweenTable(dragData, sourceView, targetView);
            // Marked handled so the behavior does not apply its own drop after the list move has
            // been done.
            e.Handled = true;
        }

        /// <summary>
        /// True only when source and target are the two different grids of this control, in either
        /// direction.
        /// </summary>
        private bool CanMoveBetweenDeviceTables(GridView sourceView, GridView targetView)
        {
            if (sourceView == null ||
                targetView == null ||
                sourceView == targetView)
            {
                return false;
            }

            if (sourceView != gvDevices && sourceView != gvDevicesSelected)
            {
                return false;
            }

            return targetView == gvDevices || targetView == gvDevicesSelected;
        }

        /// <summary>
        /// Both lists are copied before anything moves. Example: left {A,B}, right {C}. C moves
        /// left, giving left {A,B,C}, and then only the copied A and B move right. Reading the left
        /// list after the first move would send C back as well.
        /// </summary>
        private void sbSwap_Click(object sender, EventArgs e)
        {
            SelectedSimpleDevice[] showDevices = _onlineDevicesShow.ToArray();
            SelectedSimpleDevice[] selDevices = _onlineDevicesSelected.ToArray();
            MoveDeviceBetweenTable(selDevices, gvDevicesSelected, gvDevices);
            MoveDeviceBetweenTable(showDevices, gvDevices, gvDevicesSelected);
            gvDevicesSelected.ClearSelection();
            gvDevices.ClearSelection();
        }

        /// <summary>
        /// Moves every device of the right grid, in list order, including rows hidden by the
        /// current filter.
        /// </summary>
        private void sbMoveAllLeft_Click(object sender, EventArgs e)
        {
            MoveDeviceBetweenTable(_onlineDevicesSelected.ToArray(), gvDevicesSelected, gvDevices);
            gvDevices.ClearSelection();
        }

        private void sbMoveAllRight_Click(object sender, EventArgs e)
        {
            MoveDeviceBetweenTable(_onlineDevicesShow.ToArray(), gvDevices, gvDevicesSelected);
            gvDevicesSelected.ClearSelection();
        }

        /// <summary>
        /// Moves only the rows selected in the left grid. With nothing selected the array is empty
        /// and MoveDeviceBetweenTable returns at once.
        /// </summary>
        private void sbMoveRight_Click(object sender, EventArgs e)
        {
            SelectedSimpleDevice[] selectedDevices = GetSelectedDevicesFromGrid(gvDevices);
            MoveDeviceBetweenTable(selectedDevices, gvDevices, gvDevicesSelected);
        }

        private void sbMoveLeft_Click(object sender, EventArgs e)
        {
            SelectedSimpleDevice[] selectedDevices = GetSelectedDevicesFromGrid(gvDevicesSelected);
            MoveDeviceBetweenTable(selectedDevices, gvDevicesSelected, gvDevices);
        }

        /// <summary>
        /// Returns the selected device objects in the order the view reports the selected handles.
        /// It returns an empty array rather than null.
        /// </summary>
        private static SelectedSimpleDevice[] GetSelectedDevicesFromGrid(GridView view)
        {
            int[] selectedRows = view.GetSelectedRows();
            if (selectedRows == null || selectedRows.Length == 0)
            {
                return Array.Empty<SelectedSimpleDevice>();
            }

            List<SelectedSimpleDevice> devices = new List<SelectedSimpleDevice>();
            foreach (int rowHandle in selectedRows)
            {
                // Negative handles are not data rows, for example group rows or the new-item row
                // that AllowAddRows can show. They are skipped.
                if (rowHandle < 0)
                {
                    continue;
                }

                if (view.GetRow(rowHandle) is SelectedSimpleDevice device)
                {
                    devices.Add(device);
                }
            }

            return devices.ToArray();
        }

        /// <param name="sourceView">Grid mit dem Device selektiert zu beginn ist</param>
        /// <param name="focusTarget">Focus and selection on target grid</param>
        private void MoveDeviceBetweenTable(SelectedSimpleDevice[] devices, GridView sourceView, GridView targetView, bool focusTarget = true)
        {
            if (devices == null || devices.Length == 0)
            {
                return;
            }

            // Lists are chosen by comparing with gvDevices, so any view other than gvDevices is
            // treated as the right grid.
            var sourceList = sourceView == gvDevices ? _onlineDevicesShow : _onlineDevicesSelected;
            var targetList = targetView == gvDevices ? _onlineDevicesShow : _onlineDevicesSelected;

            var moving = new HashSet<SelectedSimpleDevice>(devices.Where(d => d != null));
            // Computed before the lists change, because afterwards the moving rows are gone from
            // the view and the neighbour can no longer be located relative to them.
            int? sourceFocusSerial = GetVisibleNeighborSerialAfterMove(sourceView, moving);

            var moved = new List<SelectedSimpleDevice>();
            // Both views are batched so the grids do not redraw after every single Remove and Add.
            sourceView.BeginDataUpdate();
            targetView.BeginDataUpdate();
            try
            {
                foreach (var device in devices)
                {
                    // Skips nulls and devices that are not in the source list. A device dragged
                    // from a stale view, or listed twice in the input, therefore moves only once.
                    if (device == null || !sourceList.Contains(device))
                    {
                        continue;
                    }

                    sourceList.Remove(device);
                    // Prevents duplicates in the target. The device is still counted as moved so
                    // it gets selected there.
                    if (!targetList.Contains(device))
                    {
                        targetList.Add(device);
                    }
                    moved.Add(device);
                }

                // Nothing moved, so no flags change and there is no refresh or focus change. The
                // finally block still closes both data updates.
                if (moved.Count == 0)
                {
                    return;
                }

                // Rewrites the flags from scratch rather than per moved device, so IsShow always
                // matches list membership after a move.
                SyncIsSelectedFromLists();
            }
            finally
            {
                sourceView.EndDataUpdate();
                targetView.EndDataUpdate();
            }

            gcDevices.RefreshDataSource();
            gcDevicesSelected.RefreshDataSource();
            // Deferred with BeginInvoke so the focus and selection calls run after the grids have
            // processed the refreshed data and the row handles are current.
            BeginInvoke(new MethodInvoker(() =>
            {
                FocusDeviceBySerial(sourceView, sourceList, sourceFocusSerial);
                SelectMovedRowsOnTarget(targetView, targetList, moved, focusTarget);
                // With focusTarget false (the Space key path) the keyboard stays in the source
                // grid, so repeated Space presses keep moving rows from the same grid.
                if (!focusTarget)
                {
                    sourceView.Focus();
                }
            }));
        }

        /// <summary>
        /// Nachbar für den Fokus im Quell-Grid vor dem Verschieben (unter dem verschobenen Block, sonst darüber).
        /// </summary>
        private static int? GetVisibleNeighborSerialAfterMove(GridView view, HashSet<SelectedSimpleDevice> moving)
        {
            if (view == null || moving == null || moving.Count == 0)
            {
                return null;
            }

            // First and last are handles of the outermost moving rows; non-moving rows in between
            // are ignored. Example: rows 0 to 5 with rows 2 and 3 moving gives the serial of row
            // 4. With rows 4 and 5 moving it gives the serial of row 3.
            int first = int.MaxValue;
            int last = int.MinValue;
            bool hasMoving = false;
            int count = view.DataRowCount;

            for (int i = 0; i < count; i++)
            {
                if (!(view.GetRow(i) is SelectedSimpleDevice device) || !moving.Contains(device))
                {
                    continue;
                }

                hasMoving = true;
                if (i < first)
                {
                    first = i;
                }

                if (i > last)
                {
                    last = i;
                }
            }

            // None of the moving devices is visible, for example because of a filter. The focused
            // row is used as the block instead, and the result is null if the focus is not on a
            // data row.
            if (!hasMoving)
            {
                int handle = view.FocusedRowHandle;
                if (!view.IsDataRow(handle))
                {
                    return null;
                }

                first = last = handle;
            }

            // Rows below the block are preferred. Rows above are searched nearest first only when
            // nothing non-moving lies below.
            for (int i = last + 1; i < count; i++)
            {
                if (view.GetRow(i) is SelectedSimpleDevice after && !moving.Contains(after))
                {
                    return after.Serial;
                }
            }

            for (int i = first - 1; i >= 0; i--)
            {
                if (view.GetRow(i) is SelectedSimpleDevice before && !moving.Contains(before))
                {
                    return before.Serial;
                }
            }

            return null;
        }

        /// <summary>
        /// Finds the device by serial in the data-source list, maps its list index to a row handle,
        /// and makes that row the single focused and selected row.
        /// </summary>
        private static void FocusDeviceBySerial(GridView view, BindingList<SelectedSimpleDevice> list, int? serial)
        {
            if (view == null || list == null || serial == null)
            {
                return;
            }

            int index = -1;
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i]?.Serial == serial.Value)
                {
                    index = i;
                    break;
                }
            }

            if (index < 0)
            {
                return;
            }

            int handle = view.GetRowHandle(index);
            // Ends quietly if the view gives no valid data row handle for that list index.
            if (handle == DevExpress.XtraGrid.GridControl.InvalidRowHandle || !view.IsDataRow(handle))
            {
                return;
            }

            view.ClearSelection();
            view.FocusedRowHandle = handle;
            view.SelectRow(handle);
            view.MakeRowVisible(handle);
        }

        /// <summary>
        /// Selects every moved device that the target view can map to a row handle. It focuses the
        /// first of them in move order, which may not be the topmost row after sorting.
        /// </summary>
        private static void SelectMovedRowsOnTarget(GridView targetView, BindingList<SelectedSimpleDevice> targetList, List<SelectedSimpleDevice> moved, bool focusTarget)
        {
            targetView.ClearSelection();
            bool first = false;
            foreach (var device in moved)
            {
                if (device == null)
                {
                    continue;
                }

                int idx = targetList.IndexOf(device);
                if (idx < 0)
                {
                    continue;
                }

                int handle = targetView.GetRowHandle(idx);
                if (handle == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                {
                    continue;
                }

                targetView.SelectRow(handle);
                if (!first)
                {
                    targetView.FocusedRowHandle = handle;
                    first = true;
                }
            }

            if (focusTarget)
            {
                targetView.Focus();
            }
        }

        /// <summary>
        /// Must run after the lists are changed. It sets the flag of each device from the list it
        /// is in.
        /// </summary>
        private void SyncIsSelectedFromLists()
        {
            foreach (var dev in _onlineDevicesShow)
            {
                dev.IsShow = false;
            }
            foreach (var dev in _onlineDevicesSelected)
            {
                dev.IsShow = true;
            }
        }

        /// <summary>
        /// Returns a new list holding the same device objects, covering both grids.
        /// </summary>
        public List<SelectedSimpleDevice> GetDevices()
        {
            return _onlineDevices.ToList();
        }

        public void UpdateData()
        {
            gcDevices.RefreshDataSource();
            gcDevicesSelected.RefreshDataSource();
        }

        /// <summary>
        /// A null or empty string clears the column filters of both grids. Any other string is
        /// parsed as DevExpress criteria syntax and set as the active filter of both grids.
        /// </summary>
        public void SetFilter(string filter)
        {
            if (string.IsNullOrEmpty(filter))
            {
                gvDevices.ClearColumnsFilter();
                gvDevicesSelected.ClearColumnsFilter();
                return;
            }

            gvDevices.ActiveFilterCriteria = DevExpress.Data.Filtering.CriteriaOperator.Parse(filter);
            gvDevicesSelected.ActiveFilterCriteria = DevExpress.Data.Filtering.CriteriaOperator.Parse(filter);
        }

        public void SetFilter(DevExpress.Data.Filtering.GroupOperator groupOperator)
        {
            gvDevices.ActiveFilterCriteria = groupOperator;
            gvDevicesSelected.ActiveFilterCriteria = groupOperator;
        }

        /// <summary>
        /// Only the flags on the devices change here. The two bound lists are split by IsShow in
        /// Initialize, so this call does not move rows between the grids.
        /// </summary>
        public void SetSelected(List<int> selectedDevice)
        {
            foreach (var d in _onlineDevices)
            {
                d.IsShow = false;
            }
            foreach (var serial in selectedDevice)
            {
                // The first device with a matching serial is marked. Serials with no matching
                // device are ignored.
                var device = _onlineDevices.FirstOrDefault(x => x.Serial == serial);
                if (device != null)
                {
                    device.IsShow = true;
                }
            }
        }

        public void ClearFilter()
        {
            gvDevices.ClearColumnsFilter();
            gvDevicesSelected.ClearColumnsFilter();
        }

        /// <summary>
        /// Each registration has its own tmpScrollPosition. -1 means no position is stored. The
        /// value is captured when sorting starts and written back after sorting ends, deferred
        /// until the grid has finished its own scroll update.
        /// </summary>
        private void KeepScrollPositionAfterSort(GridView gridView)
        {
            int tmpScrollPosition = -1;

            gridView.StartSorting += (s, e) =>
            {
                var vscroll = gridView.GridControl.Controls.OfType<VCrkScrollBar>().First();
                if (vscroll == null) return;
                tmpScrollPosition = vscroll.Value;
            };

            gridView.EndSorting += (s, e) =>
            {
                var vscroll = gridView.GridControl.Controls.OfType<VCrkScrollBar>().First();
                if (vscroll == null || tmpScrollPosition < 0) return;
                // The stored value is reset after being applied, so a later EndSorting without a
                // matching StartSorting does not restore an old position.
                BeginInvoke(new MethodInvoker(() =>
                {
                    vscroll.Value = tmpScrollPosition;
                    tmpScrollPosition = -1;
                }));
            };
        }

        /// <summary>
        /// Shared by both grids. Only the two state-connection columns are drawn here, and every
        /// other cell keeps the default drawing.
        /// </summary>
        private void gvDevices_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == gcStateConnection || e.Column == gcStateConnectionSelected)
            {
                // The icon is a square with side equal to the cell height, centred horizontally.
                // Example: a 60×20 cell gives a 20×20 square moved 30 − 10 = 20 pixels right.
                var size = e.Bounds;
                size.Width = size.Height;
                size.X += (e.Bounds.Width / 2) - (size.Width / 2);

                // The text is blanked before drawing, so the default draw paints only the
                // background and the raw number never shows.
                e.DisplayText = "";
                e.DefaultDraw();
                e.Handled = true;

                // Values 0 to 3 use images 0 to 3, 4 reuses image 1 and 5 reuses image 2. Any
                // other value leaves the cell without an icon.
                switch ((int)e.CellValue)
                {
                    case 0: e.Graphics.DrawImage(collorCollection.Images[0], size); break;
                    case 1: e.Graphics.DrawImage(collorCollection.Images[1], size); break;
                    case 2: e.Graphics.DrawImage(collorCollection.Images[2], size); break;
                    case 3: e.Graphics.DrawImage(collorCollection.Images[3], size); break;
                    case 4: e.Graphics.DrawImage(collorCollection.Images[1], size); break;
                    case 5: e.Graphics.DrawImage(collorCollection.Images[2], size); break;
                }
            }
        }

        private void gvDevices_DoubleClick(object sender, EventArgs e)
        {
            MoveRowUnderCursor(gvDevices, gvDevicesSelected);
        }

        private void gvDevicesSelected_DoubleClick(object sender, EventArgs e)
        {
            MoveRowUnderCursor(gvDevicesSelected, gvDevices);
        }

        private void gvDevices_KeyDown(object sender, KeyEventArgs e)
        {
            MoveFocusedRowBySpace(e, gvDevices, gvDevicesSelected);
        }

        private void gvDevicesSelected_KeyDown(object sender, KeyEventArgs e)
        {
            MoveFocusedRowBySpace(e, gvDevicesSelected, gvDevices);
        }

        /// <summary>
        /// Only Space is acted on. Other keys pass through to the grid unchanged.
        /// </summary>
        private void MoveFocusedRowBySpace(KeyEventArgs e, GridView sourceView, GridView targetView)
        {
            if (e.KeyCode != Keys.Space)
            {
                return;
            }

            // The key is consumed so the grid does not also process the Space press.
            e.Handled = true;
            e.SuppressKeyPress = true;
            MoveFocusedRow(sourceView, targetView);
        }

        /// <summary>
        /// Moves only the focused data row, whatever other rows are selected, and leaves the
        /// keyboard in the source grid.
        /// </summary>
        private void MoveFocusedRow(GridView sourceView, GridView targetView)
        {
            if (sourceView == null || !sourceView.IsDataRow(sourceView.FocusedRowHandle))
            {
                return;
            }

            if (sourceView.GetRow(sourceView.FocusedRowHandle) is SelectedSimpleDevice selectedDevice)
            {
                MoveDeviceBetweenTable(new[] { selectedDevice }, sourceView, targetView, false);
            }
        }

        private void MoveRowUnderCursor(GridView sourceView, GridView targetView)
        {
            if (sourceView?.GridControl == null)
            {
                return;
            }

            // DoubleClick carries no position, so the current mouse position is converted to grid
            // coordinates to find the row that was clicked.
            Point cursorPosition = sourceView.GridControl.PointToClient(Control.MousePosition);
            var hitInfo = sourceView.CalcHitInfo(cursorPosition);
            // Double-clicks on headers, empty space or non-data rows do nothing.
            if ((!hitInfo.InRow && !hitInfo.InRowCell) || !sourceView.IsDataRow(hitInfo.RowHandle))
            {
                return;
            }

            if (sourceView.GetRow(hitInfo.RowHandle) is SelectedSimpleDevice selectedDevice)
            {
                MoveDeviceBetweenTable(new[] { selectedDevice }, sourceView, targetView);
            }
        }
    }
}
