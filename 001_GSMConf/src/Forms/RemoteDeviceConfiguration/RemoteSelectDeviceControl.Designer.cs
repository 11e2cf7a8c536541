namespace GSMConf.Forms.RemoteDeviceConfiguration
{
    partial class RemoteSelectDeviceControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RemoteSelectDeviceControl));
            this.gcSelectedDivice = new DevExpress.XtraEditors.GroupControl();
            this.tpSelectedDivice = new DevExpress.Utils.Layout.TablePanel();
            this.sbAddDevice = new DevExpress.XtraEditors.SimpleButton();
            this.tpCleraDevice = new DevExpress.Utils.Layout.TablePanel();
            this.ddbClearSelectedDevice = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bbiClearAllCommandSelectedDevice = new DevExpress.XtraBars.BarButtonItem();
            this.bbiClearFinishedCommandSelectedDevice = new DevExpress.XtraBars.BarButtonItem();
            this.bbiClearErrorCommandSelectedDevice = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtSearch1 = new DevExpress.XtraEditors.TextEdit();
            this.gcDevicesGrid = new GSMConf.CustomControl.GridControlCustom();
            this.gvDevices = new GSMConf.CustomControl.GridViewCustom();
            this.gcNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLastTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSucces = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemColorPickEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit();
            this.rieProgress = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.tablePanel8 = new DevExpress.Utils.Layout.TablePanel();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.allColor = new DevExpress.XtraEditors.PictureEdit();
            this.collorCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.gcSelectedDivice)).BeginInit();
            this.gcSelectedDivice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpSelectedDivice)).BeginInit();
            this.tpSelectedDivice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpCleraDevice)).BeginInit();
            this.tpCleraDevice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDevicesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDevices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel8)).BeginInit();
            this.tablePanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.allColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.collorCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // gcSelectedDivice
            // 
            this.gcSelectedDivice.Controls.Add(this.tpSelectedDivice);
            resources.ApplyResources(this.gcSelectedDivice, "gcSelectedDivice");
            this.gcSelectedDivice.Name = "gcSelectedDivice";
            // 
            // tpSelectedDivice
            // 
            this.tpSelectedDivice.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 5F)});
            this.tpSelectedDivice.Controls.Add(this.sbAddDevice);
            this.tpSelectedDivice.Controls.Add(this.tpCleraDevice);
            this.tpSelectedDivice.Controls.Add(this.tablePanel2);
            this.tpSelectedDivice.Controls.Add(this.gcDevicesGrid);
            this.tpSelectedDivice.Controls.Add(this.tablePanel8);
            resources.ApplyResources(this.tpSelectedDivice, "tpSelectedDivice");
            this.tpSelectedDivice.Name = "tpSelectedDivice";
            this.tpSelectedDivice.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 162F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 40F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            // 
            // sbAddDevice
            // 
            this.tpSelectedDivice.SetColumn(this.sbAddDevice, 0);
            resources.ApplyResources(this.sbAddDevice, "sbAddDevice");
            this.sbAddDevice.Name = "sbAddDevice";
            this.tpSelectedDivice.SetRow(this.sbAddDevice, 3);
            this.sbAddDevice.Click += new System.EventHandler(this.sbAddDevice_Click);
            // 
            // tpCleraDevice
            // 
            resources.ApplyResources(this.tpCleraDevice, "tpCleraDevice");
            this.tpSelectedDivice.SetColumn(this.tpCleraDevice, 0);
            this.tpCleraDevice.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 127.62F)});
            this.tpCleraDevice.Controls.Add(this.ddbClearSelectedDevice);
            this.tpCleraDevice.Name = "tpCleraDevice";
            this.tpSelectedDivice.SetRow(this.tpCleraDevice, 4);
            this.tpCleraDevice.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            // 
            // ddbClearSelectedDevice
            // 
            this.tpCleraDevice.SetColumn(this.ddbClearSelectedDevice, 0);
            resources.ApplyResources(this.ddbClearSelectedDevice, "ddbClearSelectedDevice");
            this.ddbClearSelectedDevice.DropDownControl = this.popupMenu1;
            this.ddbClearSelectedDevice.Name = "ddbClearSelectedDevice";
            this.tpCleraDevice.SetRow(this.ddbClearSelectedDevice, 0);
            this.ddbClearSelectedDevice.Click += new System.EventHandler(this.ddbClearSelectedDevice_Click);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiClearAllCommandSelectedDevice),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiClearFinishedCommandSelectedDevice),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiClearErrorCommandSelectedDevice)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // bbiClearAllCommandSelectedDevice
            // 
            resources.ApplyResources(this.bbiClearAllCommandSelectedDevice, "bbiClearAllCommandSelectedDevice");
            this.bbiClearAllCommandSelectedDevice.Id = 6;
            this.bbiClearAllCommandSelectedDevice.Name = "bbiClearAllCommandSelectedDevice";
            this.bbiClearAllCommandSelectedDevice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiClearAllCommandSelectedDevice_ItemClick);
            // 
            // bbiClearFinishedCommandSelectedDevice
            // 
            resources.ApplyResources(this.bbiClearFinishedCommandSelectedDevice, "bbiClearFinishedCommandSelectedDevice");
            this.bbiClearFinishedCommandSelectedDevice.Id = 1;
            this.bbiClearFinishedCommandSelectedDevice.Name = "bbiClearFinishedCommandSelectedDevice";
            this.bbiClearFinishedCommandSelectedDevice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiClearFinishedCommandSelectedDevice_ItemClick);
            // 
            // bbiClearErrorCommandSelectedDevice
            // 
            resources.ApplyResources(this.bbiClearErrorCommandSelectedDevice, "bbiClearErrorCommandSelectedDevice");
            this.bbiClearErrorCommandSelectedDevice.Id = 2;
            this.bbiClearErrorCommandSelectedDevice.Name = "bbiClearErrorCommandSelectedDevice";
            this.bbiClearErrorCommandSelectedDevice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiClearErrorCommandSelectedDevice_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbiClearFinishedCommandSelectedDevice,
            this.bbiClearErrorCommandSelectedDevice,
            this.bbiClearAllCommandSelectedDevice});
            this.barManager1.MaxItemId = 7;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManager1;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManager1;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManager1;
            // 
            // tablePanel2
            // 
            resources.ApplyResources(this.tablePanel2, "tablePanel2");
            this.tpSelectedDivice.SetColumn(this.tablePanel2, 0);
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 55F)});
            this.tablePanel2.Controls.Add(this.labelControl2);
            this.tablePanel2.Controls.Add(this.txtSearch1);
            this.tablePanel2.Name = "tablePanel2";
            this.tpSelectedDivice.SetRow(this.tablePanel2, 0);
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            // 
            // labelControl2
            // 
            this.tablePanel2.SetColumn(this.labelControl2, 0);
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            this.tablePanel2.SetRow(this.labelControl2, 0);
            // 
            // txtSearch1
            // 
            this.tablePanel2.SetColumn(this.txtSearch1, 1);
            resources.ApplyResources(this.txtSearch1, "txtSearch1");
            this.txtSearch1.Name = "txtSearch1";
            this.tablePanel2.SetRow(this.txtSearch1, 0);
            this.txtSearch1.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtSearch1_EditValueChanging);
            // 
            // gcDevicesGrid
            // 
            this.tpSelectedDivice.SetColumn(this.gcDevicesGrid, 0);
            resources.ApplyResources(this.gcDevicesGrid, "gcDevicesGrid");
            this.gcDevicesGrid.MainView = this.gvDevices;
            this.gcDevicesGrid.Name = "gcDevicesGrid";
            this.gcDevicesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemColorPickEdit1,
            this.rieProgress});
            this.tpSelectedDivice.SetRow(this.gcDevicesGrid, 1);
            this.gcDevicesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDevices});
            // 
            // gvDevices
            // 
            this.gvDevices.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvDevices.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcNumber,
            this.gcState,
            this.gcLastTime,
            this.gcSucces,
            this.gridColumn2});
            this.gvDevices.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvDevices.GridControl = this.gcDevicesGrid;
            this.gvDevices.Name = "gvDevices";
            this.gvDevices.OptionsSelection.CheckBoxSelectorColumnWidth = 35;
            this.gvDevices.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvDevices.OptionsSelection.MultiSelect = true;
            this.gvDevices.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvDevices.OptionsView.ShowIndicator = false;
            this.gvDevices.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcLastTime, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gvDevices.CustomDrawScroll += new System.EventHandler<DevExpress.XtraEditors.ScrollBarCustomDrawEventArgs>(this.gvDevices_CustomDrawScroll);
            this.gvDevices.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvDevices_CustomDrawCell);
            this.gvDevices.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvDevices_RowStyle);
            this.gvDevices.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvDevices_SelectionChanged);
            this.gvDevices.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvDevices_FocusedRowChanged);
            // 
            // gcNumber
            // 
            this.gcNumber.AppearanceCell.Options.UseTextOptions = true;
            this.gcNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcNumber.AppearanceHeader.Options.UseTextOptions = true;
            this.gcNumber.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gcNumber, "gcNumber");
            this.gcNumber.FieldName = "serialStr";
            this.gcNumber.Name = "gcNumber";
            this.gcNumber.OptionsColumn.AllowEdit = false;
            this.gcNumber.OptionsColumn.AllowShowHide = false;
            this.gcNumber.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gcNumber.OptionsColumn.ReadOnly = true;
            this.gcNumber.OptionsFilter.AllowFilter = false;
            // 
            // gcState
            // 
            this.gcState.AppearanceCell.Options.UseTextOptions = true;
            this.gcState.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcState.AppearanceHeader.Options.UseTextOptions = true;
            this.gcState.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gcState, "gcState");
            this.gcState.FieldName = "state";
            this.gcState.Name = "gcState";
            this.gcState.OptionsColumn.AllowEdit = false;
            this.gcState.OptionsColumn.AllowShowHide = false;
            this.gcState.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gcState.OptionsColumn.ReadOnly = true;
            this.gcState.OptionsFilter.AllowAutoFilter = false;
            this.gcState.OptionsFilter.AllowFilter = false;
            // 
            // gcLastTime
            // 
            this.gcLastTime.AppearanceCell.Options.UseTextOptions = true;
            this.gcLastTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcLastTime, "gcLastTime");
            this.gcLastTime.FieldName = "lastTime";
            this.gcLastTime.Name = "gcLastTime";
            this.gcLastTime.OptionsColumn.AllowEdit = false;
            this.gcLastTime.OptionsColumn.AllowShowHide = false;
            this.gcLastTime.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gcSucces
            // 
            this.gcSucces.AppearanceCell.Options.UseTextOptions = true;
            this.gcSucces.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSucces.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSucces.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gcSucces, "gcSucces");
            this.gcSucces.Name = "gcSucces";
            this.gcSucces.OptionsColumn.AllowEdit = false;
            this.gcSucces.OptionsColumn.AllowShowHide = false;
            this.gcSucces.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gcSucces.OptionsColumn.FixedWidth = true;
            this.gcSucces.OptionsColumn.ReadOnly = true;
            this.gcSucces.OptionsFilter.AllowAutoFilter = false;
            this.gcSucces.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowShowHide = false;
            this.gridColumn2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn2.OptionsColumn.FixedWidth = true;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn2.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemColorPickEdit1
            // 
            resources.ApplyResources(this.repositoryItemColorPickEdit1, "repositoryItemColorPickEdit1");
            this.repositoryItemColorPickEdit1.AutomaticColor = System.Drawing.Color.Black;
            this.repositoryItemColorPickEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemColorPickEdit1.Buttons"))))});
            this.repositoryItemColorPickEdit1.Name = "repositoryItemColorPickEdit1";
            // 
            // rieProgress
            // 
            this.rieProgress.Name = "rieProgress";
            // 
            // tablePanel8
            // 
            resources.ApplyResources(this.tablePanel8, "tablePanel8");
            this.tpSelectedDivice.SetColumn(this.tablePanel8, 0);
            this.tablePanel8.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 55F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel8.Controls.Add(this.separatorControl1);
            this.tablePanel8.Controls.Add(this.labelControl1);
            this.tablePanel8.Controls.Add(this.allColor);
            this.tablePanel8.Name = "tablePanel8";
            this.tpSelectedDivice.SetRow(this.tablePanel8, 2);
            this.tablePanel8.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            // 
            // separatorControl1
            // 
            this.tablePanel8.SetColumn(this.separatorControl1, 2);
            resources.ApplyResources(this.separatorControl1, "separatorControl1");
            this.separatorControl1.LineOrientation = System.Windows.Forms.Orientation.Vertical;
            this.separatorControl1.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.separatorControl1.Name = "separatorControl1";
            this.tablePanel8.SetRow(this.separatorControl1, 0);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tablePanel8.SetColumn(this.labelControl1, 1);
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            this.tablePanel8.SetRow(this.labelControl1, 0);
            // 
            // allColor
            // 
            this.tablePanel8.SetColumn(this.allColor, 3);
            resources.ApplyResources(this.allColor, "allColor");
            this.allColor.Name = "allColor";
            this.allColor.Properties.AllowFocused = false;
            this.allColor.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.allColor.Properties.Appearance.Options.UseBackColor = true;
            this.allColor.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.allColor.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.tablePanel8.SetRow(this.allColor, 0);
            // 
            // collorCollection
            // 
            this.collorCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("collorCollection.ImageStream")));
            this.collorCollection.Images.SetKeyName(0, "circle-in-black-of-a-drum-top-view (3).png");
            this.collorCollection.Images.SetKeyName(1, "circle-in-black-of-a-drum-top-view (2).png");
            this.collorCollection.Images.SetKeyName(2, "circle-in-black-of-a-drum-top-view.png");
            this.collorCollection.Images.SetKeyName(3, "circle-in-black-of-a-drum-top-view (1).png");
            // 
            // barButtonItem4
            // 
            resources.ApplyResources(this.barButtonItem4, "barButtonItem4");
            this.barButtonItem4.Id = 3;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // RemoteSelectDeviceControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcSelectedDivice);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "RemoteSelectDeviceControl";
            ((System.ComponentModel.ISupportInitialize)(this.gcSelectedDivice)).EndInit();
            this.gcSelectedDivice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tpSelectedDivice)).EndInit();
            this.tpSelectedDivice.ResumeLayout(false);
            this.tpSelectedDivice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpCleraDevice)).EndInit();
            this.tpCleraDevice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            this.tablePanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDevicesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDevices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemColorPickEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel8)).EndInit();
            this.tablePanel8.ResumeLayout(false);
            this.tablePanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.allColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.collorCollection)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gcSelectedDivice;
        private DevExpress.Utils.Layout.TablePanel tpSelectedDivice;
        private DevExpress.Utils.Layout.TablePanel tpCleraDevice;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtSearch1;
        private GSMConf.CustomControl.GridControlCustom gcDevicesGrid;
        private GSMConf.CustomControl.GridViewCustom gvDevices;
        private DevExpress.XtraGrid.Columns.GridColumn gcNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcState;
        private DevExpress.XtraGrid.Columns.GridColumn gcLastTime;
        private DevExpress.XtraGrid.Columns.GridColumn gcSucces;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit repositoryItemColorPickEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar rieProgress;
        private DevExpress.Utils.Layout.TablePanel tablePanel8;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PictureEdit allColor;
        private DevExpress.Utils.ImageCollection collorCollection;
        private DevExpress.XtraEditors.SimpleButton sbAddDevice;
        private DevExpress.XtraEditors.DropDownButton ddbClearSelectedDevice;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem bbiClearFinishedCommandSelectedDevice;
        private DevExpress.XtraBars.BarButtonItem bbiClearErrorCommandSelectedDevice;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem bbiClearAllCommandSelectedDevice;
    }
}
