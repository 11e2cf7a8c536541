/*
 * Shows a filterable, sortable grid of online devices in the host configuration view and tracks
 * which device the user has checked or focused. It also draws a state icon per row, marks scroll
 * positions, and picks a summary icon for the whole shown set. `Initialize` binds the grid to the
 * full device list. `UpdateShowDevice` then rebinds it to a snapshot of shown devices, and most
 * other members read that snapshot. User actions are not handled here but passed out through the
 * public `Action` fields, which the host assigns. The host calls `StartConnectServer` and
 * `MakeConnectServer` to enable or disable adding devices.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Extensions.Logging;
using GSMConf.Domain.DevServer;

namespace GSMConf.Forms.RemoteDeviceConfiguration
{
    public partial class RemoteSelectDeviceControl : XtraUserControl
    {
        private ILogger _logger;
        private OnlineConfig _onlineConf;
        /// <summary>
        /// Holds the devices whose `IsShow` was true at the last `UpdateShowDevice` call. It stays
        /// null until that call, so `RefreshShowDevice` and `UpdateColor` must not run before it.
        /// </summary>
        private BindingList<OnlineDevice> _showOnlineDevices;
        /// <summary>
        /// Callbacks assigned by the host; each is invoked with `?.`, so an unassigned one makes
        /// the click or event do nothing.
        /// </summary>
        public Action AddDevice;
        public Action ClearSelectDevice;
        public Action SelectionDeviceChanged;
        public Action FocusDeviceChanged;

        public OnlineDevice CurrentFocusDevice { get; private set; }

        public RemoteSelectDeviceControl()
        {
            InitializeComponent();
        }

        public void Initialize(OnlineConfig onlineConf, ILogger logger)
        {
            _logger = logger;
            _onlineConf = onlineConf;
            // Binds the checkbox column to `isSelected`, so checking a row writes into the device
            // object that `UpdateButton` counts.
            gvDevices.OptionsSelection.CheckBoxSelectorField = nameof(OnlineDevice.isSelected);
            gridColumn2.FieldName = nameof(OnlineDevice.errorCount);
            gcSucces.FieldName = nameof(OnlineDevice.successAndAll);
            gvDevices.OptionsCustomization.AllowSort = true;
            // Starts with a filter that keeps only rows whose `working` is true; the search box
            // later replaces this whole criterion.
            gvDevices.ActiveFilterCriteria = DevExpress.Data.Filtering.CriteriaOperator.Parse($"working==true");
            gvDevices.OptionsMenu.EnableColumnMenu = false;
            // The column shows `serialStr` but sorts by the numeric `serial`, so serial 10 comes
            // after serial 9 rather than after serial 1.
            gcNumber.FieldNameSortGroup = nameof(OnlineDevice.serial);
            gcDevicesGrid.DataSource = onlineConf.onlineDevices;
            allColor.Image = collorCollection.Images[0];
        }

        /// <summary>
        /// Unlike `ExecuteClearSelectDevice`, this drops the focused device without moving the grid
        /// focus, so `FocusDeviceChanged` is not raised.
        /// </summary>
        public void ExecuteClearAllDevice()
        {
            ClearSearch();
            allColor.Image = collorCollection.Images[0];
            CurrentFocusDevice = null;
        }

        public void ExecuteClearSelectDevice()
        {
            ClearSearch();
            allColor.Image = collorCollection.Images[0];
            // Refocuses the first row, which recomputes `CurrentFocusDevice` and raises
            // `FocusDeviceChanged`.
            SetFocusedDevice(0);
        }

        public void UpdateShowDevice()
        {
            // Rebuilds the list from scratch each call. Later `IsShow` changes are not seen until
            // this runs again.
            _showOnlineDevices = new BindingList<OnlineDevice>(_onlineConf.onlineDevices.Where(x => x.IsShow).ToList());
            gcDevicesGrid.DataSource = _showOnlineDevices;               
            RefreshShowDevice();
        }

        public void StartConnectServer()
        {
            // Can be called from a non-UI thread. The change is posted to the control's thread,
            // and the method returns without waiting for it.
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() =>
                {
                    sbAddDevice.Enabled = false;
                }));
                return;
            }
            sbAddDevice.Enabled = false;
        }

        public void MakeConnectServer()
        {       
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() =>
                {
                    sbAddDevice.Enabled = true;
                }));
                return;
            }

            sbAddDevice.Enabled = true;
        }

        public void RefreshShowDevice()
        {
            // An empty shown list leaves nothing to focus, so the stale focused device is dropped
            // before the buttons are recounted.
            if (!_showOnlineDevices.Any())
            {
                CurrentFocusDevice = null;
            }
            gcDevicesGrid.RefreshDataSource();
            UpdateButton();
        }

        public void SetFocusedDevice(int index)
        {
            // Clears sorting before `index` is applied as a row handle, so the handle is not
            // resolved against a sorted order.
            gvDevices.ClearSorting();
            if (_onlineConf.onlineDevices.Any(x => x.IsShow))
            {
                // Setting the same handle raises no `FocusedRowChanged`. The focus logic is called
                // directly so `CurrentFocusDevice` and the callback still update.
                if (gvDevices.FocusedRowHandle == index)
                {
                    ExecuteFocusedRowChanged(index);
                }
                else
                {
                    gvDevices.FocusedRowHandle = index;
                }
            }
            else
            {
                CurrentFocusDevice = null;
            }

            UpdateButton();
        }

        public void Close()
        {
            ClearSearch();
        }

        /// <summary>
        /// Picks one icon for all shown devices. Any waiting device selects image 1, otherwise any
        /// complete one selects 3, and all at the server selects 0. An empty list also gives 0,
        /// because 0 equals 0. Any other mix gives 2; for example, 3 at the server and 2 with no
        /// connection gives 2.
        /// </summary>
        public void UpdateColor()
        {
            int atServer = 0;
            int waiting = 0;
            int finished = 0;
            foreach (var f in _showOnlineDevices)
            {
                if (f.state == UnitState.Server)
                    atServer++;
                if (f.state == UnitState.Wait)
                    waiting++;
                if (f.state == UnitState.Complete)
                    finished++;
            }

            int index = 0;
            if (waiting > 0)
                index = 1;
            else if (finished > 0)
                index = 3;
            else if (atServer == _showOnlineDevices.Count)
                index = 0;
            else if (_showOnlineDevices.Count > 0)
                index = 2;

            // The image indexes match those `gvDevices_CustomDrawCell` uses per state, so the
            // summary icon looks like one of the row icons.
            allColor.Image = collorCollection.Images[index];
        }

        #region Приватное

        /// <summary>
        /// Обновление кнопок
        /// </summary>
        private void UpdateButton()
        {
            // Counts checked devices that are still shown; hidden checked ones do not enable the
            // clear button.
            int count = _onlineConf.onlineDevices.Count(x => x.IsShow && x.isSelected);

            //если выбранных косвенно то делать активной кнопку
            if (count == 0 && CurrentFocusDevice != null && CurrentFocusDevice.IsShow)
                count = 1;

            ddbClearSelectedDevice.Enabled = count > 0;

            if (count !=0)
                ddbClearSelectedDevice.Text = string.Format(ResourceTextUI.RemoteSelectDeviceControl_UpdateButton_ClearSelected_Text, count);
            else
                ddbClearSelectedDevice.Text = ResourceTextUI.RemoteSelectDeviceControl_UpdateButton_ClearSelected_TextEmpty;
        }

        /// <summary>
        /// Обработка цвета фокуса строки приборов
        /// </summary>
        private void gvDevices_RowStyle(object sender, RowStyleEventArgs e)
        {
            //выделение серым при клике
            if (e.RowHandle == gvDevices.FocusedRowHandle && gvDevices.FocusedRowHandle >= 0)
            {
                // `HighPriority` lets this focused-row look override other row styles. An empty
                // back color falls back to `ControlLight` before a darker shade of it is taken.
                e.Appearance.Assign(gvDevices.PaintAppearance.FocusedRow);
                e.HighPriority = true;
                Color clr = e.Appearance.BackColor;
                if (clr.IsEmpty)
                    clr = System.Drawing.SystemColors.ControlLight;
                e.Appearance.BackColor = ControlPaint.Dark(clr, 0.0f);
            }
        }

        /// <summary>
        /// Отметки состояния приборов на полосе прокрутки
        /// </summary>
        private void gvDevices_CustomDrawScroll(object sender, DevExpress.XtraEditors.ScrollBarCustomDrawEventArgs e)
        {
            if (_showOnlineDevices == null || _showOnlineDevices.Count == 0)
                return;

            // `i` is the visible row position, which is also the position marked on the scroll
            // bar. Rows that are not data rows, such as group rows, are skipped.
            for (int i = 0; i < gvDevices.RowCount; i++)
            {
                int rhandle = gvDevices.GetVisibleRowHandle(i);
                //если стркока просмотра фактически является строкой данных
                if (gvDevices.IsDataRow(rhandle))
                {
                    //вывод горизонтальных полос  scroll bar в необходимый цвет
                    OnlineDevice rec = gvDevices.GetRow(rhandle) as OnlineDevice;
                    if (rec != null)
                    {
                        // Only waiting (yellow) and complete (red) states get a mark; other states
                        // leave the bar plain.
                        if (rec.state == UnitState.Wait)
                            e.HighlightPosition(i, ServerSettings.IndicatorYellow, DevExpress.XtraEditors.Alignment.Near);
                        else if (rec.state == UnitState.Complete)
                            e.HighlightPosition(i, ServerSettings.IndicatorRed, DevExpress.XtraEditors.Alignment.Near);
                    }
                }
            }
        }

        /// <summary>
        /// Перерисовка колонки состояния
        /// </summary>
        private void gvDevices_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            try
            {
                // Only the state column is redrawn; every other column keeps default painting.
                if (e.Column != gcState) 
                    return;
                
                Rectangle rectil = e.Bounds;
                // Draws the icon in a square as tall as the cell, centred horizontally. For a
                // 60×20 cell, the icon is 20 wide and starts 20 pixels in.
                rectil.Width = rectil.Height;
                rectil.X = rectil.X + (e.Bounds.Width / 2 - rectil.Width / 2);
                // Clears the state text so only the icon is shown. States not listed below draw
                // nothing.
                e.DisplayText = "";
                switch (e.CellValue as UnitState?)
                {
                    case UnitState.Server:
                        e.Graphics.DrawImage(collorCollection.Images[0], rectil);
                        break;
                    case UnitState.Wait:
                        e.Graphics.DrawImage(collorCollection.Images[1], rectil);
                        break;
                    case UnitState.NoConnect:
                        e.Graphics.DrawImage(collorCollection.Images[2], rectil);
                        break;
                    case UnitState.Complete:
                        e.Graphics.DrawImage(collorCollection.Images[3], rectil);
                        break;
                    case UnitState.CommandNotComplete:
                        e.Graphics.DrawImage(collorCollection.Images[1], rectil);
                        break;
                    case UnitState.Unknown:
                        e.Graphics.DrawImage(collorCollection.Images[2], rectil);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Drawing errors are logged instead of thrown, so one bad cell does not break
                // painting of the grid.
                _logger.LogWarning(ResourceTextUI.RemoteSelectDeviceControl_gvDevices_CustomDrawCell_Exception);
                _logger.LogDebug(ex, ResourceTextUI.RemoteSelectDeviceControl_gvDevices_CustomDrawCell_Exception);
            }
        }

        private void gvDevices_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            ExecuteFocusedRowChanged(e.FocusedRowHandle);
        }

        private void ExecuteFocusedRowChanged(int index)
        {
            // Reads the displayed serial text and parses it back to a number. An invalid handle or
            // a non-numeric value yields no focused device.
            var val = gvDevices.GetRowCellValue(index, gcNumber)
                ?.ToString();
            var beirOk = int.TryParse(val, out var num);
            // Searches only the shown snapshot, so a focused row that is no longer shown resolves
            // to null.
            CurrentFocusDevice = beirOk
                ? _showOnlineDevices.FirstOrDefault(c => c.serial == num)
                : null;
            FocusDeviceChanged?.Invoke();
            UpdateButton();
        }

        private void gvDevices_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            SelectionDeviceChanged?.Invoke();
            UpdateButton();
        }
        #endregion       

        private void txtSearch1_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Uses `NewValue` because the editor's value is not yet committed while it is
            // changing. The serial substring filter replaces the whole filter, including the
            // `working` criterion set in `Initialize`.
            gvDevices.ActiveFilterCriteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("serial Like ?", $"%{e.NewValue}%");
            // Filtering changes which device sits at the focused handle, so the focused device is
            // looked up again.
            ExecuteFocusedRowChanged( gvDevices.FocusedRowHandle);
        }

        private void ClearSearch()
        {
            txtSearch1.Text = string.Empty;
        }

        private void sbAddDevice_Click(object sender, EventArgs e)
        {
            AddDevice?.Invoke();
        }

        private void ddbClearSelectedDevice_Click(object sender, EventArgs e)
        {
            ClearSelectDevice?.Invoke();
        }

        /// <summary>
        /// Raised from the popup item under the clear drop-down button; the host decides what
        /// clearing means.
        /// </summary>
        public Action ClearAllCommandSelectedDevice;

        private void bbiClearAllCommandSelectedDevice_ItemClick(object sender, ItemClickEventArgs e)
        {
            ClearAllCommandSelectedDevice?.Invoke();
        }

        /// <summary>
        /// Each popup item has its own callback, so the host can clear finished and failed commands
        /// separately.
        /// </summary>
        public Action ClearFinishedCommandSelectedDevice;
        public Action ClearErrorCommandSelectedDevice;

        private void bbiClearFinishedCommandSelectedDevice_ItemClick(object sender, ItemClickEventArgs e)
        {
            ClearFinishedCommandSelectedDevice?.Invoke();
        }

        private void bbiClearErrorCommandSelectedDevice_ItemClick(object sender, ItemClickEventArgs e)
        {
            ClearErrorCommandSelectedDevice?.Invoke();

        }
    }
}
