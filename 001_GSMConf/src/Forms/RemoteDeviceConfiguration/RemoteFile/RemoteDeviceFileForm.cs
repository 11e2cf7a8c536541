/*
 * Lists the devices from the online configuration in a grid, draws each device's connection state
 * as an icon, and passes the focused device to a remote log file browser presenter. The
 * constructor wraps the configuration's device list for binding and builds the presenter around
 * the embedded browser control. Load binds the grid and refreshes device states in the background.
 * Focus changes resolve the row's serial back to a device, hand it to the browser and retitle the
 * log group. Edits in the search boxes queue a serial filter on a 500 ms timer, so only the last
 * edit is applied. Closing is held back while a browser task runs until the user confirms.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using GSMConf.CustomControl;
using GSMConf.Domain.DevServer;
using Microsoft.Extensions.Logging;
using GSMConf.Domain.DialogSystem;

namespace GSMConf.Forms.RemoteDeviceConfiguration.RemoteFile
{
    public class RemoteDeviceFileForm : BaseChildrenForm
    {
        private readonly ILogger _logger;
        private readonly OnlineConfig _onlineConfig;
        private readonly RemoteDeviceService _remoteDeviceService;
        private readonly BindingList<OnlineDevice> _onlineDevices;

        /// <summary>
        /// Set only through SelectedNewDevice and null while no data row is focused.
        /// </summary>
        private OnlineDevice _selectedDevice;
        private readonly DialogManager _dialogManager;

        private IRemoteFileBrowser _remoteFileBrowser = null!;
        /// <summary>
        /// Debounce timer for the search boxes; it works with _pendingSearchAction, which holds
        /// only the most recent queued filter.
        /// </summary>
        private readonly Timer _searchTimer;
        private Action? _pendingSearchAction;

        private System.ComponentModel.IContainer components;
        private DevExpress.Utils.Layout.TablePanel tpMain;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private GSMConf.CustomControl.GridControlCustom gcDevices;
        private GSMConf.CustomControl.GridViewCustom gvDevices;
        private DevExpress.XtraGrid.Columns.GridColumn gcDev;
        private DevExpress.XtraGrid.Columns.GridColumn gcState;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.Utils.Layout.TablePanel tablePanel5;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.CheckEdit chkRangeSearch;
        private DevExpress.Utils.Layout.TablePanel tpSearch;
        private DevExpress.XtraEditors.TextEdit txtSearch2;
        private DevExpress.XtraEditors.LabelControl lblTo;
        private DevExpress.XtraEditors.LabelControl lblFrom;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtSearch1;
        private DevExpress.Utils.ImageCollection collorCollection;
        private RemoteLogFileBrowserControl _remoteLogFileBrowserControl1;
        private DevExpress.XtraEditors.GroupControl gcLog;

        public RemoteDeviceFileForm(ILogger logger,
            OnlineConfig onlineConfig,
            RemoteDeviceService remoteDeviceService,
            LoaderRemoteDeviceService loaderRemoteDeviceService)
        {
            _logger = logger;
            _onlineConfig = onlineConfig;
            _remoteDeviceService = remoteDeviceService;
            // Must run before the presenter is built, because _remoteLogFileBrowserControl1 is
            // only created inside InitializeComponent and would otherwise be passed as null.
            InitializeComponent();
            _searchTimer = new Timer
            {
                Interval = 500
            };
            _searchTimer.Tick += SearchTimer_Tick;
            _dialogManager = new DialogManager();
            _dialogManager.Initialize(this);
            // BindingList wraps the given list rather than copying it, so the grid and
            // GetSelectDevice both work on onlineConfig.onlineDevices.
            _onlineDevices = new BindingList<OnlineDevice>(onlineConfig.onlineDevices);
            _remoteFileBrowser = new RemoteLogFileBrowserPresenter(loaderRemoteDeviceService, logger, _remoteLogFileBrowserControl1, remoteDeviceService);
            // The presenter raises these around its long operations, and they cover tpMain with a
            // wait overlay.
            _remoteFileBrowser.StartWait += RemoteFileBrowserOnStartWait;
            _remoteFileBrowser.StopWait += RemoteFileBrowserOnStopWait;
        }
        private void RemoteDeviceFileForm_Load(object sender, System.EventArgs e)
        {
            gcDevices.DataSource = _onlineDevices;
            gvDevices.OptionsCustomization.AllowSort = true;
            // Hides the range controls at start-up when range search is unchecked.
            UpdateTypeSearch();
            // Not awaited: Load finishes at once and the grid is repainted only when the state
            // update completes.
            LoadStateDevice();
            UpdateInformationNewDevice();
        }
        private async void LoadStateDevice()
        {
            try
            {
                await _remoteDeviceService.UpdateStateDevice();
                gcDevices.RefreshDataSource();
            }
            catch (Exception ex)
            {
                // The warning omits the exception and the details go to the debug level; on
                // failure the grid keeps its old states.
                _logger.LogWarning(ResourceTextUI.RemoteDeviceFileForm_LoadStateDevice_Exception);
                _logger.LogDebug(ex, ResourceTextUI.RemoteDeviceFileForm_LoadStateDevice_Exception);
            }
        }
        /// <summary>
        /// device is null when no data row is focused, and that null is still forwarded to the
        /// browser.
        /// </summary>
        private void SelectedNewDevice(OnlineDevice? device)
        {
            _selectedDevice = device;
            _remoteFileBrowser.SetDevice(_selectedDevice);
            UpdateInformationNewDevice();
        }

        private void RemoteFileBrowserOnStartWait()
        {
            OverlayHelper.StartWait(tpMain);
        }

        private void RemoteFileBrowserOnStopWait()
        {
            OverlayHelper.StopWait(tpMain);
        }

        private void UpdateInformationNewDevice()
        {
            gcLog.Text = _remoteFileBrowser.GetShowTitle();
        }
        /// <summary>
        /// Reads the serial from the gcDev cell and looks it up in the configuration list. Example:
        /// a row showing serial 1205 returns the device whose serial is 1205, or null if none
        /// matches. Negative handles such as "no row" return null.
        /// </summary>
        private OnlineDevice GetSelectDevice(int row)
        {
            if (row < 0)
                return null;
            var numberSelectDevice = (int)gvDevices.GetRowCellValue(row, gcDev);
            return _onlineConfig.onlineDevices.Find(dev => dev.serial == numberSelectDevice);
        }

        private void gvDevices_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SetFocusRow(e.FocusedRowHandle);
        }

        private void SetFocusRow(int index)
        {
            var device = GetSelectDevice(index);
            SelectedNewDevice(device);
        }
        private async void RemoteDeviceFileForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_remoteFileBrowser.IsRunTask())
            {
                // Cancel has to be set before the first await, because the close decision is taken
                // when the handler returns to the caller.
                e.Cancel = true;
                var request = new DialogRequest(DialogKind.Question, ResourceTextUI.RemoteDeviceFileForm_RemoteDeviceFileForm_FormClosing_DialogTitle, ResourceTextUI.RemoteDeviceFileForm_RemoteDeviceFileForm_FormClosing_DialogMessage);
                var result = await _dialogManager.DialogEnqueueSingleDetachedAsync(request);
                if (result.DialogResult != DialogResult.Yes)
                    return;
                _remoteFileBrowser.StopTask();
                // Close raises FormClosing again, so this handler repeats the IsRunTask check
                // after StopTask.
                Close();
            }
        }

        /// <summary>
        /// Puts markers on the scrollbar at each visible row's position: yellow for Pending or
        /// InsufficientRights and red for Error. Other states get no marker. i is the visible index
        /// and handle is the grid row handle.
        /// </summary>
        private void gvDevices_CustomDrawScroll(object sender, ScrollBarCustomDrawEventArgs e)
        {
            if (_onlineDevices == null || _onlineDevices.Count == 0) return;
            for (int i = 0; i < gvDevices.RowCount; i++)
            {
                int handle = gvDevices.GetVisibleRowHandle(i);
                if (gvDevices.IsDataRow(handle))
                {
                    OnlineDevice dev = gvDevices.GetRow(handle) as OnlineDevice;
                    if (dev != null)
                    {
                        if (dev.stateConnection == (int)EnumStateDevice.Pending || dev.stateConnection == (int)EnumStateDevice.InsufficientRights)
                        {
                            e.HighlightPosition(i, ServerSettings.IndicatorYellow, Alignment.Center);
                        }
                        else if (dev.stateConnection == (int)EnumStateDevice.Error)
                        {
                            e.HighlightPosition(i, ServerSettings.IndicatorRed, Alignment.Center);
                        }
                    }
                }
            }
        }
        private void gvDevices_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == gcState)
            {
                // Makes a square as tall as the cell and centres it. Example: bounds 100 wide and
                // 20 high give a 20 by 20 square at X + 40.
                Rectangle rRec = e.Bounds;
                rRec.Width = e.Bounds.Height;
                rRec.X = rRec.X + (e.Bounds.Width / 2 - rRec.Width / 2);
                // The numeric state text is blanked, so only the icon shows.
                e.DisplayText = "";

                // Image indexes: Online 0, Pending and InsufficientRights 1, Offline and
                // InsufficientRightsManufacturer 2, Error 3. Any other value leaves the cell
                // empty.
                switch ((int)e.CellValue)
                {
                    case (int)EnumStateDevice.Online:
                        e.Graphics.DrawImage(collorCollection.Images[0], rRec);
                        break;
                    case (int)EnumStateDevice.Pending:
                        e.Graphics.DrawImage(collorCollection.Images[1], rRec);
                        break;
                    case (int)EnumStateDevice.Offline:
                        e.Graphics.DrawImage(collorCollection.Images[2], rRec);
                        break;
                    case (int)EnumStateDevice.Error:
                        e.Graphics.DrawImage(collorCollection.Images[3], rRec);
                        break;
                    case (int)EnumStateDevice.InsufficientRights:
                        e.Graphics.DrawImage(collorCollection.Images[1], rRec);
                        break;
                    case (int)EnumStateDevice.InsufficientRightsManufacturer:
                        e.Graphics.DrawImage(collorCollection.Images[2], rRec);
                        break;
                }
            }
        }

        /// <summary>
        /// Reapplies the filter immediately, bypassing the timer, and pushes the focused device
        /// again because filtering can move focus.
        /// </summary>
        private void chkRangeSearch_CheckedChanged(object sender, EventArgs e)
        {
            UpdateTypeSearch();
            Search(txtSearch1.EditValue);
            SetFocusRow(gvDevices.FocusedRowHandle);
        }
        
        private void UpdateTypeSearch()
        {
            if (chkRangeSearch.Checked)
            {
                tpSearch.SetColumnVisible(new Control[] { lblFrom, lblTo, txtSearch2 },
                        true);
            }
            else
            {
                tpSearch.SetColumnVisible(new Control[] { lblFrom, lblTo, txtSearch2 },
                        false);
                // Clearing the upper bound raises txtSearch2_EditValueChanged. Since the box is
                // now unchecked, that queues a plain search.
                txtSearch2.EditValue = null;
            }
        }

        private void txtSearch1_EditValueChanged(object sender, EventArgs e)
        {
            QueueSearchFilter(() => Search(txtSearch1.EditValue));
        }

        /// <summary>
        /// In plain mode the serial is matched as a substring, so '123' keeps 51234. In range mode
        /// txtSearch1 acts as the lower bound and txtSearch2 as the upper bound.
        /// </summary>
        private void Search(object value)
        {
            var text = value?.ToString();
            if (!chkRangeSearch.Checked)
            {
                if(string.IsNullOrEmpty(text))
                    gvDevices.ClearColumnsFilter();
                else
                    gvDevices.ActiveFilterCriteria = CriteriaOperator.Parse($"serial Like '%{value}%'");
            }
            else
            {
                AddRangeFilter(value, txtSearch2.EditValue?.ToString(), (int)EnumTypeFilterSearch.From);
            }
        }

        private void txtSearch2_EditValueChanged(object sender, EventArgs e)
        {
            if (!chkRangeSearch.Checked)
            {
                QueueSearchFilter(() => Search(txtSearch1.EditValue));
                return;
            }
            // In range mode the edited box is passed as value with type To, so txtSearch2 becomes
            // the upper bound and txtSearch1 the lower.
            QueueSearchFilter(() => AddRangeFilter(txtSearch2.EditValue, txtSearch1?.EditValue?.ToString(), (int)EnumTypeFilterSearch.To));
        }

        private void QueueSearchFilter(Action searchAction)
        {
            _pendingSearchAction = searchAction;
            // Stopping before starting restarts the 500 ms countdown. Each keystroke inside that
            // window replaces the action and delays it.
            _searchTimer.Stop();
            _searchTimer.Start();
        }

        private void SearchTimer_Tick(object? sender, EventArgs e)
        {
            // Stopping first makes each queued action run once. The disposed check keeps a late
            // tick from touching a closed form's grid.
            _searchTimer.Stop();
            var pendingAction = _pendingSearchAction;
            _pendingSearchAction = null;

            if (pendingAction == null || IsDisposed) return;

            pendingAction();
            // After filtering, the focused row may hold a different device, so the browser is
            // synchronised again.
            SetFocusRow(gvDevices.FocusedRowHandle);
        }

        /// <summary>
        /// value is the edited box and txt is the other box. With type From, value is the lower
        /// bound. Example: From, 100 and 200 give "serial &gt;=100 And serial &lt;=200". To, 200
        /// and 100 give the same range.
        /// </summary>
        private void AddRangeFilter(object value, string txt, int type)
        {
            var fromValue = value?.ToString();
            var toValue = txt;

            // When the edited box is empty, only the other bound applies. Example: From with txt
            // 200 gives serial <= 200, and To with txt 100 gives serial >= 100. With both empty
            // the filter is cleared.
            if(string.IsNullOrEmpty(fromValue))
            {
                if (string.IsNullOrEmpty(toValue))
                    gvDevices.ClearColumnsFilter();
                else if (type == (int)EnumTypeFilterSearch.From)
                    gvDevices.ActiveFilterCriteria = CriteriaOperator.Parse("serial <=" + toValue);
                else if (type == (int)EnumTypeFilterSearch.To)
                    gvDevices.ActiveFilterCriteria = CriteriaOperator.Parse("serial >= " + toValue);
                return;
            }
                
            if(type == (int)EnumTypeFilterSearch.From)
                gvDevices.ActiveFilterCriteria = string.IsNullOrEmpty(toValue) ? 
                    CriteriaOperator.Parse($"serial >={value}") : CriteriaOperator.Parse($"serial >={value} And serial <={toValue}");
            else
                 gvDevices.ActiveFilterCriteria = string.IsNullOrEmpty(toValue) ?
                CriteriaOperator.Parse($"serial <={value}") : CriteriaOperator.Parse($"serial >={toValue} And serial <={value}");
        }

        private void gvDevices_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Only the focused row is restyled, and nothing changes while no row is focused.
            if (e.RowHandle != gvDevices.FocusedRowHandle || gvDevices.FocusedRowHandle < 0)
                return;
            e.Appearance.Assign(gvDevices.PaintAppearance.FocusedRow);
            // HighPriority makes this appearance win over other row styling. The background then
            // switches to the skin's hot-tracked colour.
            e.HighPriority = true;
            e.Appearance.BackColor = DevExpress.Skins.CommonSkins.GetSkin(LookAndFeel).Colors["HotTrackedColor"];
        }

        /// <summary>
        /// The group header button pushes the current device to the browser again.
        /// </summary>
        private void gcLog_CustomButtonClick(object sender,
            DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            SetFocusRow(gvDevices.FocusedRowHandle);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out three tpMain rows: the range checkbox, the search boxes and the split
        /// container. The split container's device grid is held at 200 wide. gcDev binds to serial
        /// and gcState to stateConnection. Both search boxes are masked to [0-9]*, and all event
        /// handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RemoteDeviceFileForm));
            splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            gcDevices = new GSMConf.CustomControl.GridControlCustom();
            gvDevices = new GSMConf.CustomControl.GridViewCustom();
            gcDev = new DevExpress.XtraGrid.Columns.GridColumn();
            gcState = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            tablePanel5 = new DevExpress.Utils.Layout.TablePanel();
            gcLog = new DevExpress.XtraEditors.GroupControl();
            _remoteLogFileBrowserControl1 = new RemoteLogFileBrowserControl();
            tpMain = new DevExpress.Utils.Layout.TablePanel();
            tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            chkRangeSearch = new DevExpress.XtraEditors.CheckEdit();
            tpSearch = new DevExpress.Utils.Layout.TablePanel();
            txtSearch2 = new DevExpress.XtraEditors.TextEdit();
            lblTo = new DevExpress.XtraEditors.LabelControl();
            lblFrom = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            txtSearch1 = new DevExpress.XtraEditors.TextEdit();
            collorCollection = new DevExpress.Utils.ImageCollection(components);
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl1.Panel1)).BeginInit();
            splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl1.Panel2)).BeginInit();
            splitContainerControl1.Panel2.SuspendLayout();
            splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gcDevices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvDevices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tablePanel5)).BeginInit();
            tablePanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gcLog)).BeginInit();
            gcLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(tpMain)).BeginInit();
            tpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(tablePanel1)).BeginInit();
            tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(chkRangeSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tpSearch)).BeginInit();
            tpSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtSearch2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtSearch1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(collorCollection)).BeginInit();
            SuspendLayout();
            // 
            // splitContainerControl1
            // 
            tpMain.SetColumn(splitContainerControl1, 0);
            resources.ApplyResources(splitContainerControl1, "splitContainerControl1");
            splitContainerControl1.IsSplitterFixed = true;
            splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            splitContainerControl1.Panel1.Controls.Add(gcDevices);
            resources.ApplyResources(splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            // 
            // splitContainerControl1.Panel2
            // 
            splitContainerControl1.Panel2.Controls.Add(tablePanel5);
            resources.ApplyResources(splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            tpMain.SetRow(splitContainerControl1, 2);
            splitContainerControl1.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.False;
            splitContainerControl1.SplitterPosition = 200;
            // 
            // gcDevices
            // 
            resources.ApplyResources(gcDevices, "gcDevices");
            gcDevices.MainView = gvDevices;
            gcDevices.Name = "gcDevices";
            gcDevices.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemButtonEdit1});
            gcDevices.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gvDevices});
            // 
            // gvDevices
            // 
            gvDevices.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gcDev,
            gcState});
            gvDevices.GridControl = gcDevices;
            gvDevices.Name = "gvDevices";
            gvDevices.CustomDrawScroll += new System.EventHandler<DevExpress.XtraEditors.ScrollBarCustomDrawEventArgs>(gvDevices_CustomDrawScroll);
            gvDevices.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(gvDevices_CustomDrawCell);
            gvDevices.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(gvDevices_RowStyle);
            gvDevices.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gvDevices_FocusedRowChanged);
            // 
            // gcDev
            // 
            gcDev.AppearanceCell.Options.UseTextOptions = true;
            gcDev.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(gcDev, "gcDev");
            gcDev.FieldName = "serial";
            gcDev.Name = "gcDev";
            gcDev.OptionsColumn.AllowEdit = false;
            gcDev.OptionsColumn.AllowShowHide = false;
            gcDev.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gcDev.OptionsColumn.ReadOnly = true;
            gcDev.OptionsFilter.AllowAutoFilter = false;
            gcDev.OptionsFilter.AllowFilter = false;
            // 
            // gcState
            // 
            gcState.AppearanceCell.Options.UseTextOptions = true;
            gcState.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(gcState, "gcState");
            gcState.FieldName = "stateConnection";
            gcState.Name = "gcState";
            gcState.OptionsColumn.AllowEdit = false;
            gcState.OptionsColumn.AllowShowHide = false;
            gcState.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gcState.OptionsColumn.ReadOnly = true;
            gcState.OptionsFilter.AllowAutoFilter = false;
            gcState.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemButtonEdit1
            // 
            resources.ApplyResources(repositoryItemButtonEdit1, "repositoryItemButtonEdit1");
            repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // tablePanel5
            // 
            resources.ApplyResources(tablePanel5, "tablePanel5");
            tablePanel5.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F)});
            tablePanel5.Controls.Add(gcLog);
            tablePanel5.Name = "tablePanel5";
            tablePanel5.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 122F)});
            // 
            // gcLog
            // 
            resources.ApplyResources(gcLog, "gcLog");
            tablePanel5.SetColumn(gcLog, 0);
            gcLog.Controls.Add(_remoteLogFileBrowserControl1);
            buttonImageOptions1.SvgImage = ResourcesFiles.check_update;
            buttonImageOptions1.SvgImageSize = new System.Drawing.Size(22, 22);
            gcLog.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton(resources.GetString("gcLog.CustomHeaderButtons"), ((bool)(resources.GetObject("gcLog.CustomHeaderButtons1"))), buttonImageOptions1, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("gcLog.CustomHeaderButtons2"))), resources.GetString("gcLog.CustomHeaderButtons3"), ((int)(resources.GetObject("gcLog.CustomHeaderButtons4"))), ((bool)(resources.GetObject("gcLog.CustomHeaderButtons5"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("gcLog.CustomHeaderButtons6"))), ((bool)(resources.GetObject("gcLog.CustomHeaderButtons7"))), ((bool)(resources.GetObject("gcLog.CustomHeaderButtons8"))), ((bool)(resources.GetObject("gcLog.CustomHeaderButtons9"))), resources.GetObject("gcLog.CustomHeaderButtons10"), ((int)(resources.GetObject("gcLog.CustomHeaderButtons11"))))});
            gcLog.Name = "gcLog";
            tablePanel5.SetRow(gcLog, 0);
            gcLog.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(gcLog_CustomButtonClick);
            // 
            // _remoteLogFileBrowserControl1
            // 
            resources.ApplyResources(_remoteLogFileBrowserControl1, "_remoteLogFileBrowserControl1");
            _remoteLogFileBrowserControl1.Name = "_remoteLogFileBrowserControl1";
            // 
            // tpMain
            // 
            tpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F)});
            tpMain.Controls.Add(splitContainerControl1);
            tpMain.Controls.Add(tablePanel1);
            tpMain.Controls.Add(tpSearch);
            resources.ApplyResources(tpMain, "tpMain");
            tpMain.Name = "tpMain";
            tpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // tablePanel1
            // 
            resources.ApplyResources(tablePanel1, "tablePanel1");
            tpMain.SetColumn(tablePanel1, 0);
            tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 14.6F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 45.4F)});
            tablePanel1.Controls.Add(chkRangeSearch);
            tablePanel1.Name = "tablePanel1";
            tpMain.SetRow(tablePanel1, 0);
            tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // chkRangeSearch
            // 
            tablePanel1.SetColumn(chkRangeSearch, 0);
            resources.ApplyResources(chkRangeSearch, "chkRangeSearch");
            chkRangeSearch.Name = "chkRangeSearch";
            chkRangeSearch.Properties.AutoWidth = true;
            chkRangeSearch.Properties.Caption = resources.GetString("chkRangeSearch.Properties.Caption");
            tablePanel1.SetRow(chkRangeSearch, 0);
            chkRangeSearch.CheckedChanged += new System.EventHandler(chkRangeSearch_CheckedChanged);
            // 
            // tpSearch
            // 
            resources.ApplyResources(tpSearch, "tpSearch");
            tpMain.SetColumn(tpSearch, 0);
            tpSearch.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 55F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F)});
            tpSearch.Controls.Add(txtSearch2);
            tpSearch.Controls.Add(lblTo);
            tpSearch.Controls.Add(lblFrom);
            tpSearch.Controls.Add(labelControl1);
            tpSearch.Controls.Add(txtSearch1);
            tpSearch.Name = "tpSearch";
            tpMain.SetRow(tpSearch, 1);
            tpSearch.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // txtSearch2
            // 
            tpSearch.SetColumn(txtSearch2, 4);
            resources.ApplyResources(txtSearch2, "txtSearch2");
            txtSearch2.Name = "txtSearch2";
            txtSearch2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            txtSearch2.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            txtSearch2.Properties.MaskSettings.Set("mask", "[0-9]*");
            txtSearch2.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.NoPrompt;
            tpSearch.SetRow(txtSearch2, 0);
            txtSearch2.EditValueChanged += new System.EventHandler(txtSearch2_EditValueChanged);
            // 
            // lblTo
            // 
            tpSearch.SetColumn(lblTo, 3);
            resources.ApplyResources(lblTo, "lblTo");
            lblTo.Name = "lblTo";
            tpSearch.SetRow(lblTo, 0);
            // 
            // lblFrom
            // 
            tpSearch.SetColumn(lblFrom, 1);
            resources.ApplyResources(lblFrom, "lblFrom");
            lblFrom.Name = "lblFrom";
            tpSearch.SetRow(lblFrom, 0);
            // 
            // labelControl1
            // 
            tpSearch.SetColumn(labelControl1, 0);
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Name = "labelControl1";
            tpSearch.SetRow(labelControl1, 0);
            // 
            // txtSearch1
            // 
            tpSearch.SetColumn(txtSearch1, 2);
            resources.ApplyResources(txtSearch1, "txtSearch1");
            txtSearch1.Name = "txtSearch1";
            txtSearch1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            txtSearch1.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            txtSearch1.Properties.MaskSettings.Set("mask", "[0-9]*");
            txtSearch1.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.NoPrompt;
            tpSearch.SetRow(txtSearch1, 0);
            txtSearch1.EditValueChanged += new System.EventHandler(txtSearch1_EditValueChanged);
            // 
            // collorCollection
            // 
            collorCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("collorCollection.ImageStream")));
            collorCollection.Images.SetKeyName(0, "circle-in-black-of-a-drum-top-view (3).png");
            collorCollection.Images.SetKeyName(1, "circle-in-black-of-a-drum-top-view (2).png");
            collorCollection.Images.SetKeyName(2, "circle-in-black-of-a-drum-top-view.png");
            collorCollection.Images.SetKeyName(3, "circle-in-black-of-a-drum-top-view (1).png");
            // 
            // RemoteDeviceFileForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(tpMain);
            IconOptions.Image = Resources.conf_pro;
            Name = "RemoteDeviceFileForm";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(RemoteDeviceFileForm_FormClosing);
            Load += new System.EventHandler(RemoteDeviceFileForm_Load);
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl1.Panel1)).EndInit();
            splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl1.Panel2)).EndInit();
            splitContainerControl1.Panel2.ResumeLayout(false);
            splitContainerControl1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(splitContainerControl1)).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gcDevices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gvDevices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tablePanel5)).EndInit();
            tablePanel5.ResumeLayout(false);
            tablePanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(gcLog)).EndInit();
            gcLog.ResumeLayout(false);
            gcLog.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(tpMain)).EndInit();
            tpMain.ResumeLayout(false);
            tpMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(tablePanel1)).EndInit();
            tablePanel1.ResumeLayout(false);
            tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(chkRangeSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tpSearch)).EndInit();
            tpSearch.ResumeLayout(false);
            tpSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(txtSearch2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtSearch1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(collorCollection)).EndInit();
            ResumeLayout(false);
        }
    }
}
