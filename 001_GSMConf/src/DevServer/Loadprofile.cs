/*
 * Lists the online devices from the shared configuration in a checkbox grid and, for the focused
 * device, fetches that device's profile files asynchronously into a second grid. Choosing a file
 * by double-click or the first button passes it to SendLog and closes the form. Choosing devices
 * (checked rows, or the focused row when none are checked) passes those whose load state is None
 * to GetFreshConfiguration and closes the form. Typing in the search boxes queues a filter on
 * Serial through a 500 ms debounce timer, after which the profile list is reloaded. Both callbacks
 * are invoked without a null check, so the owner must assign them before the user can act.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using GSMConf.Domain.DevServer;
using GSMConf.Forms;
using GSMConf.Forms.RemoteDeviceConfiguration.SelectingRemoteDevice;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using GSMConf.CustomControl;
using GSMConf.Domain.State;

namespace GSMConf.DevServer
{
	/// <summary>
	/// Представляет форму для загрузки профиля устройства, 
	/// позволяющую выбирать устройства и файлы данных.
	/// </summary>
	public partial class Loadprofile : Forms.BaseChildrenForm
	{
		/// <summary>
		/// Used both to refresh device connection states and to read the list of profile files
		/// stored on one device.
		/// </summary>
		private readonly RemoteDeviceService _remoteDeviceService;
		private readonly OnlineConfig onlineConf;
		/// <summary>
		/// Bound to gcDevices and built once in Loadprofile_Load; it stays null until then, which
		/// is why readers use the null-conditional operator on it.
		/// </summary>
		private BindingList<SelectedSimpleDevice> _onlineDevices;

		private readonly Microsoft.Extensions.Logging.ILogger logger;
        /// <summary>
        /// Debounce timer: only the action in _pendingSearchAction runs when it ticks, so a newer
        /// queued search replaces an older one.
        /// </summary>
        private readonly System.Windows.Forms.Timer _searchTimer;
        private Action _pendingSearchAction;
        /// <summary>
        /// Incremented for each profile request so that a reply arriving after a newer request is
        /// discarded rather than shown.
        /// </summary>
        private int _profilesRequestId;
		/// <summary>
		/// Receives a list holding exactly the one focused file; the form closes right after.
		/// </summary>
		internal Action<List<DataFiles>> SendLog;
		/// <summary>
		/// Receives only the requested devices whose loadProfileState is None; the form closes
		/// after a successful call.
		/// </summary>
		internal Action<List<OnlineDevice>> GetFreshConfiguration;

        /// <summary>
        /// Конструктор формы.
        /// </summary>
        /// <param name="remoteDeviceService">Сервис для удаленного управления устройствами.</param>
        /// <param name="onlineConfig">Конфигурация онлайн-устройств.</param>
        /// <param name="logger">Логгер для записи ошибок и событий.</param>
        /// <param name="selectServer">Выбранный сервер для подключения.</param>
        public Loadprofile(RemoteDeviceService remoteDeviceService, OnlineConfig onlineConfig,
			ILogger logger, GSMConf.Domain.DevServer.Server selectServer)
		{
			InitializeComponent();
			_remoteDeviceService = remoteDeviceService;
			onlineConf = onlineConfig; 
			
			this.logger = logger;
            // 500 ms of quiet after the last keystroke before the filter is applied.
            _searchTimer = new System.Windows.Forms.Timer { Interval = 500 };
            _searchTimer.Tick += SearchTimer_Tick;
			
			gcDate.ToolTip = ResourceTextUI.Loadprofile_Loadprofile_Column_NameFile;
			toolTipController1.AddClientControl(gcDataFiles);
			// Makes the range controls' visibility match the checkbox before the first search can
			// run.
			UpdateTypeSearch();
        }

        /// <summary>
        /// Обработчик события загрузки формы. 
        /// Инициализирует список доступных устройств и загружает их состояние.
        /// </summary>
        private void Loadprofile_Load(object sender, EventArgs e)
		{
			// Each OnlineDevice is wrapped with IsSelected false, so no row starts checked;
			// IsSelected is the field behind the checkbox selector column.
			_onlineDevices = new BindingList<SelectedSimpleDevice>(
				onlineConf.onlineDevices.Select(x => new SelectedSimpleDevice(x) { IsSelected = false }).ToList());
			// gvDevices_CustomDrawCell casts this column's value to EnumStateDevice to pick the
			// state image.
			gcState.FieldName = "StateConnection";
			gcDev.FieldName = nameof(SelectedSimpleDevice.Serial);
			gvDevices.OptionsSelection.CheckBoxSelectorField = nameof(SelectedSimpleDevice.IsSelected);
			gcDevices.DataSource = _onlineDevices;
			gvDevices.OptionsCustomization.AllowSort = true;
			gvDataFiles.OptionsCustomization.AllowSort = true;
			
			// LoadStateDevice is async void and not awaited, so UpdateButton runs before the state
			// refresh finishes.
			LoadStateDevice();
			UpdateButton();
		}
		
        /// <summary>
        /// Загружает состояние устройств и обновляет отображение.
        /// </summary>
        private async void LoadStateDevice()
		{
			try {
				// Failures are only logged, as a warning and as a debug entry with the exception,
				// and the grid keeps its current states.
				await _remoteDeviceService.UpdateStateDevice();
				gcDevices.RefreshDataSource();
			} catch (Exception exception) {
				logger.LogWarning(ResourceTextUI.Loadprofile_LoadStateDevice_Exception);
				logger.LogDebug(exception, ResourceTextUI.Loadprofile_LoadStateDevice_Exception);
			}
		}
		/// <summary>
		/// Обработчик double-click события для открытия выбранного профиля.
		/// </summary>
		private void gvDataFiles_DoubleClick(object sender, EventArgs e)
		{
			LoadSelectedDeviseLog();
		}
        /// <summary>
        /// Обработчик click события для открытия выбранного профиля.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
		{
			LoadSelectedDeviseLog();
		}
        /// <summary>
        /// Загружает выбранный профиль устройства.
        /// </summary>
        private void LoadSelectedDeviseLog()
		{
			// Only the focused file row counts; the form closes even when no file is focused and
			// only the warning is logged.
			if (gvDataFiles.GetFocusedRow() is DataFiles containerfile) SendLog.Invoke(new List<DataFiles>() { containerfile });
			else logger.LogWarning(ResourceTextUI.Loadprofile_LoadSelectedDeviseLog_NotSelectedFile);
			Close();
		}
		/// <summary>
		/// Обработчик click события для загрузки профиля выбранного устройства.
		/// </summary>
		private void simpleButton2_Click(object sender, EventArgs e)
		{
			LoadSelectedConfiguration();
		}
		
		/// <summary>
		/// Загружает свежие данные конфигурации выделенных устройств.
		/// </summary>
		private void LoadSelectedConfiguration()
		{
			// With an empty device list nothing is sent and the form stays open.
			if (_onlineDevices?.Count <= 0)
			{
				logger.LogWarning(ResourceTextUI.Loadprofile_LoadSelectedDeviseLog_NotSelectedFile);
				return;
			}
			
			// Checked rows take priority; when none are checked, the focused row is used instead.
			// Example: nothing checked and the focused row has serial 1203 gives [1203]; if there
			// is no usable focused row, an empty array is sent and SendGetFreshConfiguration
			// returns without closing.
			var selectedSerial = _onlineDevices
				?.Where(x => x.IsSelected)
				.Select(x => x.Serial)
				.ToArray();
			
			if (selectedSerial.Length == 0)
			{
				var focusedRowHandle = gvDevices.FocusedRowHandle;
				if (focusedRowHandle >= 0)
				{
					var focusedDevice = GetSelectDevice(focusedRowHandle);
					if (focusedDevice != null)
					{
						selectedSerial = new[] { focusedDevice.serial };
					}
				}
			}
			
			logger.LogDebug("Запрос загрузки профиля по выбранным элементам {count}", selectedSerial.Length);
			SendGetFreshConfiguration(selectedSerial);
		}
		
		/// <summary>
		/// Обработчик double-click события для загрузки профиля выбранного устройства.
		/// </summary>
		private void gvDevices_DoubleClick(object sender, EventArgs e)
		{
			LoadFocusedConfiguration();
		}
		
        /// <summary>
        /// Загружает свежие данные конфигурации для сфокусированного устройства.
        /// </summary>
        private void LoadFocusedConfiguration()
        {
            // Unlike the button path, this uses the row under the mouse, so double-clicking a
            // header or empty space does nothing.
            var focusedDevice = GetFocusedSelectedSimpleDevice();
            if (focusedDevice == null) return;

            logger.LogDebug("Запрос загрузки профиля по дабл клику {serial}", focusedDevice.Serial);
            SendGetFreshConfiguration(new int[] { focusedDevice.Serial });
        }

        /// <summary>
        /// Возвращает выбранное устройство, если двойной клик выполнен по строке.
        /// </summary>
        private SelectedSimpleDevice GetFocusedSelectedSimpleDevice()
        {
            var point = gvDevices.GridControl.PointToClient(Control.MousePosition);
            var hit = gvDevices.CalcHitInfo(point);

            // && binds tighter than ||: returns null when the click is in neither a row nor a row
            // cell, or when the handle is not a data row.
            if (!hit.InRow && !hit.InRowCell || !gvDevices.IsDataRow(hit.RowHandle))
            {
                return null;
            }
            return gvDevices.GetRow(hit.RowHandle) as SelectedSimpleDevice;
        }

        /// <summary>
        /// Отправляет запрос на загрузку свежей конфигурации для заданных устройств.
        /// </summary>
        private void SendGetFreshConfiguration(int[] selectedSerial)
        {
            try {
                // Devices already in any load state other than None are dropped silently. Example:
                // requested serials [5, 7] where device 7 is loading sends only device 5; if
                // nothing remains, the form stays open.
                var filteredDevices = onlineConf.onlineDevices
                    .Where(dev => selectedSerial.Contains(dev.serial) &&
                                  dev.loadProfileState == LoadProfileState.None)
                    .ToList();
                if (filteredDevices == null || !filteredDevices.Any())
                {
                    return;
                }
                // A NullReferenceException anywhere in this block is logged with the not-selected
                // message, any other exception with the generic one; the form stays open in both
                // cases.
                GetFreshConfiguration.Invoke(filteredDevices);
                Close();
                return;
            }
            catch (NullReferenceException ex) {
                logger.LogWarning(ResourceTextUI.Loadprofile_LoadSelectedDeviseLog_NotSelectedFile);
                logger.LogDebug(ex, ResourceTextUI.Loadprofile_LoadSelectedDeviseLog_NotSelectedFile);
            }
            catch (Exception ex) {
                logger.LogWarning(ResourceTextUI.Loadprofile_SendGetFreshConfiguration_Exception);
                logger.LogDebug(ex, ResourceTextUI.Loadprofile_SendGetFreshConfiguration_Exception);
            }
        }

        /// <summary>
        /// Обработчик события фокуса строки в таблице устройств,
        /// при изменении строки обновляет доступные профили и состояние кнопок.
        /// </summary>
        private void gvDevices_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			// GetProfiles is async void, so the button state is updated without waiting for the
			// file list.
			GetProfiles(e.FocusedRowHandle);
			UpdateButton();
		}
		
        /// <summary>
        /// Загружает профили для выбранного устройства и отображает их в таблице.
        /// </summary>
        private async void GetProfiles(int row)
		{
			try {
				// Negative handles (no focus, non-data rows) skip the request and leave the file
				// grid showing its previous contents.
				if (row >= 0)
				{
					// Example: moving focus from row 2 to row 5 gives ids 1 and 2; if row 2's
					// reply arrives last, its id no longer matches and it is discarded. The
					// overlay is stopped in finally, even for failed or stale requests.
					int requestId = ++_profilesRequestId;
					var device =  GetSelectDevice(row);
                    OverlayHelper.StartWait(tpMain);
                    try {
                        var data = await _remoteDeviceService.CheckProfileFromDevice(device);
                        if (requestId == _profilesRequestId)
                            gcDataFiles.DataSource = new BindingList<DataFiles>(data);
                    } finally {
                        OverlayHelper.StopWait(tpMain);
                    }
                }
			} catch (Exception ex) {
				logger.LogWarning(ResourceTextUI.Loadprofile_GetProfiles_Exception);
				logger.LogDebug(ex, ResourceTextUI.Loadprofile_GetProfiles_Exception);
			}
		}
		
		/// <summary>
		/// Возвращает объект устройства по строке в таблице.
		/// </summary>
		private OnlineDevice GetSelectDevice(int row)
		{
			// Reads Serial through gcDev, whose FieldName is set in Loadprofile_Load; returns null
			// when no configured device has that serial.
			int serial = (int)gvDevices.GetRowCellValue(row, this.gcDev);
			return onlineConf.onlineDevices.Find((OnlineDevice dev) => dev.serial == serial);
		}

        /// <summary>
        /// Обработчик изменения фильтра поиска второго поля (для диапазона).
        /// Выполняет фильтрацию по диапазону значений.
        /// </summary>
        private void txtSearch2_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // With range search off, a change here just reruns the plain search on the first box.
            // With it on, e.NewValue is used because the editor has not yet committed the new
            // text, and type 2 marks it as the upper bound.
            if (!chkRangeSearch.Checked)
            {
                QueueSearchFilter(() => Search(txtSearch1.EditValue));
                return;
            }
            QueueSearchFilter(() => AddRangeFilter(e.NewValue, txtSearch1?.Text, 2));
        }

        /// <summary>
        /// Обработчик изменения фильтра поиска первого поля.
        /// Выполняет фильтрацию по серийному номеру устройства.
        /// </summary>
        private void txtSearch1_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // The new value is captured now so the queued action filters by the text being
            // entered.
            var newValue = e.NewValue;
            QueueSearchFilter(() => Search(newValue));
        }
        private void chkRangeSearch_CheckedChanged(object sender, EventArgs e)
        {
            // Runs immediately, bypassing the debounce, so the filter matches the new mode at
            // once.
            UpdateTypeSearch();
            Search(txtSearch1.EditValue);
            GetProfiles(gvDevices.FocusedRowHandle);
        }
        /// <summary>
        /// Unchecking also clears the second box so a stale upper bound is not applied when range
        /// mode is turned back on.
        /// </summary>
        private void UpdateTypeSearch()
        {
            if (chkRangeSearch.Checked)
            {
                TablePanelExpression.SetColumnVisible(tpSearch, new Control[] {
                    lblFrom,
                    lblTo,
                    txtSearch2
                }, true);
            }
            else
            {
                TablePanelExpression.SetColumnVisible(tpSearch,new Control[] {
                    lblFrom,
                    lblTo,
                    txtSearch2
                }, false); 
                txtSearch2.EditValue = null;
            }
        }
        /// <summary>
        /// Plain mode is a substring match: "12" keeps serials 1203 and 5120, and an empty value
        /// clears the filter. Range mode treats the value as the lower bound and the second box as
        /// the upper. The designer masks both boxes to digits only.
        /// </summary>
        private void Search(object value)
        {
            if (!chkRangeSearch.Checked)
            {
                if (string.IsNullOrEmpty(value?.ToString()))
                {
                    gvDevices.ClearColumnsFilter();
                    return;
                }
            
                gvDevices.ActiveFilterCriteria =
                    DevExpress.Data.Filtering.CriteriaOperator.Parse($"{nameof(SelectedSimpleDevice.Serial)} Like '%{value}%'");
            }
            else AddRangeFilter(value, txtSearch2?.EditValue?.ToString(), 1);
        }

        /// <summary>
        /// Stop then Start restarts the interval, so a burst of keystrokes produces a single
        /// search.
        /// </summary>
        private void QueueSearchFilter(Action searchAction)
        {
            _pendingSearchAction = searchAction;
            _searchTimer.Stop();
            _searchTimer.Start();
        }

        private void SearchTimer_Tick(object sender, EventArgs e)
        {
            // Stopped first so each queued action runs once; the pending slot is cleared before
            // running.
            _searchTimer.Stop();

            var searchAction = _pendingSearchAction;
            _pendingSearchAction = null;

            // Skips a tick that arrives after the form has been disposed.
            if (searchAction == null || IsDisposed)
            {
                return;
            }

            searchAction();
            GetProfiles(gvDevices.FocusedRowHandle);
        }

        /// <summary>
        /// type 1 means value is the lower bound and txt the upper; type 2 swaps them. Examples:
        /// type 1, "100" and "" gives Serial &gt;=100; "100" and "200" gives Serial &gt;=100 And
        /// Serial &lt;=200; type 2, "" and "100" gives Serial &gt;= 100; both empty clears the
        /// filter.
        /// </summary>
        private void AddRangeFilter(object value, string txt, int type)
        {
            if (string.IsNullOrEmpty(value?.ToString()))
            {
                if (string.IsNullOrEmpty(txt) == false)
                {
                    if (type == 1) gvDevices.ActiveFilterCriteria = DevExpress.Data.Filtering.CriteriaOperator.Parse($"{nameof(SelectedSimpleDevice.Serial)} <=" + txt);
                    if (type == 2) gvDevices.ActiveFilterCriteria = DevExpress.Data.Filtering.CriteriaOperator.Parse($"{nameof(SelectedSimpleDevice.Serial)} >= " + txt);
                }
                else
                {
                    gvDevices.ClearColumnsFilter();
                    return;
                }
            }
            else
            {
                if (type == 1)
                    gvDevices.ActiveFilterCriteria = string.IsNullOrEmpty(txt)
                        ? DevExpress.Data.Filtering.CriteriaOperator.Parse(
                            $"{nameof(SelectedSimpleDevice.Serial)} >={value}")
                        : DevExpress.Data.Filtering.CriteriaOperator.Parse(
                            $"{nameof(SelectedSimpleDevice.Serial)} >={value} And {nameof(SelectedSimpleDevice.Serial)} <={txt}");
                else
                    gvDevices.ActiveFilterCriteria = string.IsNullOrEmpty(txt)
                        ? DevExpress.Data.Filtering.CriteriaOperator.Parse(
                            $"{nameof(SelectedSimpleDevice.Serial)} <={value}")
                        : DevExpress.Data.Filtering.CriteriaOperator.Parse(
                            $"{nameof(SelectedSimpleDevice.Serial)} >={txt} And {nameof(SelectedSimpleDevice.Serial)} <={value}");
            }
        }
 
        /// <summary>
        /// Redrawn with the scrollbar, placing one marker per data row in a marked state; with no
        /// devices configured nothing is drawn.
        /// </summary>
        private void gvDevices_CustomDrawScroll(object sender, DevExpress.XtraEditors.ScrollBarCustomDrawEventArgs e)
        {
            if (onlineConf?.onlineDevices == null || onlineConf.onlineDevices.Count == 0)
            {
                return;
            }

            // i is the visible index that HighlightPosition expects; rows that are not data rows
            // are skipped. Pending and InsufficientRights are marked yellow, Error red, and every other
            // state gets no mark.
            for (int i = 0; i < gvDevices.RowCount; i++)
            {
                int rowHandle = gvDevices.GetVisibleRowHandle(i);
                if (!gvDevices.IsDataRow(rowHandle))
                {
	                continue;
                }

                var row = gvDevices.GetRow(rowHandle) as SelectedSimpleDevice;

                if (row == null)
                {
	                continue;
                }

                // StateConnection is held as an int, so it is cast or compared through the enum's
                // integer value.
                if ((EnumStateDevice)row.StateConnection is EnumStateDevice.Pending or EnumStateDevice.InsufficientRights)
                {
                    e.HighlightPosition(i, ServerSettings.IndicatorYellow, DevExpress.XtraEditors.Alignment.Auto);
                }
                else if (row.StateConnection == (int)EnumStateDevice.Error)
                {
                    e.HighlightPosition(i, ServerSettings.IndicatorRed, DevExpress.XtraEditors.Alignment.Auto);
                }
            }
        }
 
		private void gvDevices_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
		{
			// The image area is a square as tall as the cell, centred horizontally: bounds of
			// 80×20 give a 20×20 square offset by 30. The default draw with empty text paints the
			// background before the image goes on top. Online uses image 0 and Error image 3, and
			// any unlisted state gets no image.
			if (e.Column == gcState) {
				Rectangle rectangle = e.Bounds;
				rectangle.Width = rectangle.Height;
				rectangle.X += e.Bounds.Width / 2 - rectangle.Width / 2;
				e.DisplayText = "";
				e.DefaultDraw();
				e.Handled = true;
				// Pending and InsufficientRights share image 1, and Offline and InsufficientRightsManufacturer share image 2.
				switch ((EnumStateDevice)e.CellValue) {
					case EnumStateDevice.Online:
						e.Graphics.DrawImage(this.collorCollection.Images[0], rectangle);
						break;
					case EnumStateDevice.Pending:
						e.Graphics.DrawImage(this.collorCollection.Images[1], rectangle);
						break;
					case EnumStateDevice.Offline:
						e.Graphics.DrawImage(this.collorCollection.Images[2], rectangle);
						break;
					case EnumStateDevice.Error:
						e.Graphics.DrawImage(this.collorCollection.Images[3], rectangle);
						break;
					case EnumStateDevice.InsufficientRights:
						e.Graphics.DrawImage(this.collorCollection.Images[1], rectangle);
						break;
					case EnumStateDevice.InsufficientRightsManufacturer:
						e.Graphics.DrawImage(this.collorCollection.Images[2], rectangle);
						break;
					default:
						break;
				}
			}
		}
 
		private void gvDevices_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
		{
			// Only the focused data row is restyled, with the focused-row appearance at high
			// priority so it wins over other styles.
			if (e.RowHandle != gvDevices.FocusedRowHandle ||
			    gvDevices.FocusedRowHandle < 0) return;

			e.Appearance.Assign(gvDevices.PaintAppearance.FocusedRow);
			e.HighPriority = true;

			//Компенсация удаление фокуса строки вызываемого переносом понели списков
			var color = e.Appearance.BackColor;
			// A missing back colour falls back to ControlLight so that ControlPaint.Dark has a
			// real colour to work from.
			if (color.IsEmpty)
			{
				color = SystemColors.ControlLight;
			}
			e.Appearance.BackColor = ControlPaint.Dark(color, 0f);
		}
        /// <summary>
        /// Обработчик события изменения выбранных элементов в таблице устройств.
        /// Обновляет состояние кнопки загрузки профиля.
        /// </summary>
        private void gvDevices_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
		{
			UpdateButton();
		}

        /// <summary>
        /// Обновляет состояние кнопки загрузки профиля в зависимости от выбранных устройств.
        /// Настраивает текст кнопки и её активность..
        /// </summary>
        private void UpdateButton()
        {
            // Same fallback as LoadSelectedConfiguration: checked devices, or else the focused
            // one. Before Load the list is null and both counts below are 0.
            var selectedDevices = _onlineDevices?.Where(x => x.IsSelected).ToList();
            if (selectedDevices?.Count == 0)
            {
                int focusedRowHandle = gvDevices.FocusedRowHandle;
                if (focusedRowHandle >= 0)
                {
                    var focusedDevice = GetSelectDevice(focusedRowHandle);
                    if (focusedDevice != null)
                    {
                        // The wrapper is found by reference to the same OnlineDevice instance that
                        // GetSelectDevice returned.
                        selectedDevices = new List<SelectedSimpleDevice> { 
                            _onlineDevices.First(x=>x.OnlineDevice == focusedDevice)
                        };
                    }
                }
            }
            var selectedDevicesCount = selectedDevices?.Count ?? 0;
            
            var selectedFreeDevices = selectedDevices?.Where(X => X.OnlineDevice.loadProfileState == LoadProfileState.None).ToList();
            var freeSelectCount = selectedFreeDevices?.Count() ?? 0;
            
            // Enabled only when at least one chosen device is free. The multi-device text counts
            // all chosen devices, not just the free ones: 3 checked with 2 free enables the button
            // and shows 3.
            simpleButton2.Enabled = freeSelectCount > 0;
            simpleButton2.ToolTip = ResourceTextUI.Loadprofile_UpdateButton_LoadProfile_ToolTip;
            // With no free device, the text is the same whether or not something is chosen; only
            // when nothing is chosen does the tooltip switch to the loading one.
            if (freeSelectCount == 0)
            {
                if (selectedDevicesCount > 0)
                {
                    simpleButton2.Text = ResourceTextUI.Loadprofile_UpdateButton_LoadProfile_TextSingleSelected;
                    return;
                }
                simpleButton2.Text = ResourceTextUI.Loadprofile_UpdateButton_LoadProfile_TextSingleSelected;
                simpleButton2.ToolTip = ResourceTextUI.Loadprofile_UpdateButton_LoadProfile_ToolTipLoading;
                return;
            }
            if (freeSelectCount == 1)
            {
                simpleButton2.Text = string.Format(ResourceTextUI.Loadprofile_UpdateButton_LoadProfile_TextSingle, selectedFreeDevices?.First().Serial);
                return;
            }
            simpleButton2.Text = string.Format(ResourceTextUI.Loadprofile_UpdateButton_LoadProfile_TextMulti, selectedDevicesCount);
        }
    }
}
