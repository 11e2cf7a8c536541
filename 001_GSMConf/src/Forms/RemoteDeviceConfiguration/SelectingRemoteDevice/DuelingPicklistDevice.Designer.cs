namespace GSMConf.Forms.RemoteDeviceConfiguration.SelectingRemoteDevice
{
    partial class DuelingPicklistDevice
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.Utils.Layout.TablePanel tpMain;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private GSMConf.CustomControl.GridControlCustom gcDevicesSelected;
        private GSMConf.CustomControl.GridViewCustom gvDevicesSelected;
        private DevExpress.XtraGrid.Columns.GridColumn gcDevSelected;
        private DevExpress.XtraGrid.Columns.GridColumn gcStateConnectionSelected;
        private GSMConf.CustomControl.GridControlCustom gcDevices;
        private GSMConf.CustomControl.GridViewCustom gvDevices;
        private DevExpress.XtraGrid.Columns.GridColumn gcDev;
        private DevExpress.XtraGrid.Columns.GridColumn gcStateConnection;
        private DevExpress.XtraEditors.SimpleButton sbMoveLeft;
        private DevExpress.XtraEditors.SimpleButton sbMoveRight;
        private DevExpress.Utils.ImageCollection collorCollection;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.Columns.GridColumn gcDateLastAddDevice;
        private DevExpress.XtraGrid.Columns.GridColumn gcDateLastSendCommand;
        private DevExpress.XtraGrid.Columns.GridColumn gcDateLastAddDeviceSelected;
        private DevExpress.XtraGrid.Columns.GridColumn gcDateLastSendCommandSelected;
        private DevExpress.XtraEditors.SimpleButton sbMoveAllRight;
        private DevExpress.XtraEditors.SimpleButton sbMoveAllLeft;
        private DevExpress.XtraEditors.SimpleButton sbSwap;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DuelingPicklistDevice));
            tpMain = new DevExpress.Utils.Layout.TablePanel();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            gcDevices = new GSMConf.CustomControl.GridControlCustom();
            gvDevices = new GSMConf.CustomControl.GridViewCustom();
            gcDev = new DevExpress.XtraGrid.Columns.GridColumn();
            gcDateLastAddDevice = new DevExpress.XtraGrid.Columns.GridColumn();
            gcDateLastSendCommand = new DevExpress.XtraGrid.Columns.GridColumn();
            gcStateConnection = new DevExpress.XtraGrid.Columns.GridColumn();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            gcDevicesSelected = new GSMConf.CustomControl.GridControlCustom();
            gvDevicesSelected = new GSMConf.CustomControl.GridViewCustom();
            gcDevSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            gcDateLastAddDeviceSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            gcDateLastSendCommandSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            gcStateConnectionSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            sbMoveAllRight = new DevExpress.XtraEditors.SimpleButton();
            sbMoveAllLeft = new DevExpress.XtraEditors.SimpleButton();
            sbSwap = new DevExpress.XtraEditors.SimpleButton();
            sbMoveLeft = new DevExpress.XtraEditors.SimpleButton();
            sbMoveRight = new DevExpress.XtraEditors.SimpleButton();
            collorCollection = new DevExpress.Utils.ImageCollection(components);
            ((System.ComponentModel.ISupportInitialize)(tpMain)).BeginInit();
            tpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControl2)).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gcDevices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvDevices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gcDevicesSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvDevicesSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tablePanel2)).BeginInit();
            tablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(collorCollection)).BeginInit();
            SuspendLayout();
            // 
            // tpMain
            // 
            tpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 38.68F),
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            tpMain.Controls.Add(groupControl2);
            tpMain.Controls.Add(groupControl1);
            tpMain.Controls.Add(tablePanel2);
            resources.ApplyResources(tpMain, "tpMain");
            tpMain.Name = "tpMain";
            tpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            // 
            // groupControl2
            // 
            resources.ApplyResources(groupControl2, "groupControl2");
            tpMain.SetColumn(groupControl2, 0);
            groupControl2.Controls.Add(gcDevices);
            groupControl2.Name = "groupControl2";
            tpMain.SetRow(groupControl2, 0);
            // 
            // gcDevices
            // 
            resources.ApplyResources(gcDevices, "gcDevices");
            gcDevices.MainView = gvDevices;
            gcDevices.Name = "gcDevices";
            gcDevices.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                gvDevices});
            // 
            // gvDevices
            // 
            gvDevices.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            gvDevices.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                gcDev,
                gcDateLastAddDevice,
                gcDateLastSendCommand,
                gcStateConnection});
            gvDevices.GridControl = gcDevices;
            gvDevices.Name = "gvDevices";
            gvDevices.OptionsSelection.EnableAppearanceHideSelection = false;
            gvDevices.OptionsSelection.MultiSelect = true;
            gvDevices.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(gvDevices_CustomDrawCell);
            gvDevices.DoubleClick += new System.EventHandler(gvDevices_DoubleClick);
            // 
            // gcDev
            // 
            gcDev.AppearanceCell.Options.UseTextOptions = true;
            gcDev.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(gcDev, "gcDev");
            gcDev.Name = "gcDev";
            gcDev.OptionsColumn.AllowEdit = false;
            gcDev.OptionsColumn.AllowShowHide = false;
            gcDev.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gcDev.OptionsColumn.ReadOnly = true;
            gcDev.OptionsFilter.AllowAutoFilter = false;
            gcDev.OptionsFilter.AllowFilter = false;
            // 
            // gcDateLastAddDevice
            // 
            gcDateLastAddDevice.AppearanceCell.Options.UseTextOptions = true;
            gcDateLastAddDevice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(gcDateLastAddDevice, "gcDateLastAddDevice");
            gcDateLastAddDevice.DisplayFormat.FormatString = "dd.MM HH:mm:ss";
            gcDateLastAddDevice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gcDateLastAddDevice.Name = "gcDateLastAddDevice";
            gcDateLastAddDevice.OptionsColumn.AllowEdit = false;
            gcDateLastAddDevice.OptionsColumn.AllowShowHide = false;
            gcDateLastAddDevice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gcDateLastSendCommand
            // 
            gcDateLastSendCommand.AppearanceCell.Options.UseTextOptions = true;
            gcDateLastSendCommand.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(gcDateLastSendCommand, "gcDateLastSendCommand");
            gcDateLastSendCommand.DisplayFormat.FormatString = "dd.MM HH:mm:ss";
            gcDateLastSendCommand.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gcDateLastSendCommand.Name = "gcDateLastSendCommand";
            gcDateLastSendCommand.OptionsColumn.AllowEdit = false;
            gcDateLastSendCommand.OptionsColumn.AllowShowHide = false;
            gcDateLastSendCommand.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gcStateConnection
            // 
            gcStateConnection.AppearanceCell.Options.UseTextOptions = true;
            gcStateConnection.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(gcStateConnection, "gcStateConnection");
            gcStateConnection.Name = "gcStateConnection";
            gcStateConnection.OptionsColumn.AllowEdit = false;
            gcStateConnection.OptionsColumn.AllowFocus = false;
            gcStateConnection.OptionsColumn.AllowShowHide = false;
            gcStateConnection.OptionsColumn.AllowSize = false;
            gcStateConnection.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gcStateConnection.OptionsColumn.ReadOnly = true;
            gcStateConnection.OptionsFilter.AllowFilter = false;
            // 
            // groupControl1
            // 
            resources.ApplyResources(groupControl1, "groupControl1");
            tpMain.SetColumn(groupControl1, 2);
            groupControl1.Controls.Add(gcDevicesSelected);
            groupControl1.Name = "groupControl1";
            tpMain.SetRow(groupControl1, 0);
            // 
            // gcDevicesSelected
            // 
            resources.ApplyResources(gcDevicesSelected, "gcDevicesSelected");
            gcDevicesSelected.MainView = gvDevicesSelected;
            gcDevicesSelected.Name = "gcDevicesSelected";
            gcDevicesSelected.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                gvDevicesSelected});
            // 
            // gvDevicesSelected
            // 
            gvDevicesSelected.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            gvDevicesSelected.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                gcDevSelected,
                gcDateLastAddDeviceSelected,
                gcDateLastSendCommandSelected,
                gcStateConnectionSelected});
            gvDevicesSelected.GridControl = gcDevicesSelected;
            gvDevicesSelected.Name = "gvDevicesSelected";
            gvDevicesSelected.OptionsSelection.EnableAppearanceHideSelection = false;
            gvDevicesSelected.OptionsSelection.MultiSelect = true;
            gvDevicesSelected.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(gvDevices_CustomDrawCell);
            gvDevicesSelected.DoubleClick += new System.EventHandler(gvDevicesSelected_DoubleClick);
            // 
            // gcDevSelected
            // 
            gcDevSelected.AppearanceCell.Options.UseTextOptions = true;
            gcDevSelected.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(gcDevSelected, "gcDevSelected");
            gcDevSelected.Name = "gcDevSelected";
            gcDevSelected.OptionsColumn.AllowEdit = false;
            gcDevSelected.OptionsColumn.AllowShowHide = false;
            gcDevSelected.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gcDevSelected.OptionsColumn.ReadOnly = true;
            gcDevSelected.OptionsFilter.AllowFilter = false;
            // 
            // gcDateLastAddDeviceSelected
            // 
            gcDateLastAddDeviceSelected.AppearanceCell.Options.UseTextOptions = true;
            gcDateLastAddDeviceSelected.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(gcDateLastAddDeviceSelected, "gcDateLastAddDeviceSelected");
            gcDateLastAddDeviceSelected.DisplayFormat.FormatString = "dd.MM HH:mm:ss";
            gcDateLastAddDeviceSelected.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gcDateLastAddDeviceSelected.Name = "gcDateLastAddDeviceSelected";
            gcDateLastAddDeviceSelected.OptionsColumn.AllowEdit = false;
            gcDateLastAddDeviceSelected.OptionsColumn.AllowShowHide = false;
            gcDateLastAddDeviceSelected.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gcDateLastSendCommandSelected
            // 
            gcDateLastSendCommandSelected.AppearanceCell.Options.UseTextOptions = true;
            gcDateLastSendCommandSelected.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(gcDateLastSendCommandSelected, "gcDateLastSendCommandSelected");
            gcDateLastSendCommandSelected.DisplayFormat.FormatString = "dd.MM HH:mm:ss";
            gcDateLastSendCommandSelected.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gcDateLastSendCommandSelected.Name = "gcDateLastSendCommandSelected";
            gcDateLastSendCommandSelected.OptionsColumn.AllowEdit = false;
            gcDateLastSendCommandSelected.OptionsColumn.AllowShowHide = false;
            gcDateLastSendCommandSelected.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gcStateConnectionSelected
            // 
            gcStateConnectionSelected.AppearanceCell.Options.UseTextOptions = true;
            gcStateConnectionSelected.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(gcStateConnectionSelected, "gcStateConnectionSelected");
            gcStateConnectionSelected.Name = "gcStateConnectionSelected";
            gcStateConnectionSelected.OptionsColumn.AllowEdit = false;
            gcStateConnectionSelected.OptionsColumn.AllowFocus = false;
            gcStateConnectionSelected.OptionsColumn.AllowShowHide = false;
            gcStateConnectionSelected.OptionsColumn.AllowSize = false;
            gcStateConnectionSelected.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gcStateConnectionSelected.OptionsColumn.ReadOnly = true;
            gcStateConnectionSelected.OptionsFilter.AllowFilter = false;
            // 
            // tablePanel2
            // 
            resources.ApplyResources(tablePanel2, "tablePanel2");
            tpMain.SetColumn(tablePanel2, 1);
            tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 5F)});
            tablePanel2.Controls.Add(sbMoveAllRight);
            tablePanel2.Controls.Add(sbMoveAllLeft);
            tablePanel2.Controls.Add(sbSwap);
            tablePanel2.Controls.Add(sbMoveLeft);
            tablePanel2.Controls.Add(sbMoveRight);
            tablePanel2.Name = "tablePanel2";
            tpMain.SetRow(tablePanel2, 0);
            tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 50F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 61F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 39F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            // 
            // sbMoveAllRight
            // 
            sbMoveAllRight.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbMoveAllRight.Appearance.Font")));
            sbMoveAllRight.Appearance.Options.UseFont = true;
            tablePanel2.SetColumn(sbMoveAllRight, 0);
            resources.ApplyResources(sbMoveAllRight, "sbMoveAllRight");
            sbMoveAllRight.Name = "sbMoveAllRight";
            tablePanel2.SetRow(sbMoveAllRight, 3);
            sbMoveAllRight.Click += new System.EventHandler(sbMoveAllRight_Click);
            // 
            // sbMoveAllLeft
            // 
            sbMoveAllLeft.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbMoveAllLeft.Appearance.Font")));
            sbMoveAllLeft.Appearance.Options.UseFont = true;
            tablePanel2.SetColumn(sbMoveAllLeft, 0);
            resources.ApplyResources(sbMoveAllLeft, "sbMoveAllLeft");
            sbMoveAllLeft.Name = "sbMoveAllLeft";
            tablePanel2.SetRow(sbMoveAllLeft, 2);
            sbMoveAllLeft.Click += new System.EventHandler(sbMoveAllLeft_Click);
            // 
            // sbSwap
            // 
            sbSwap.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbSwap.Appearance.Font")));
            sbSwap.Appearance.Options.UseFont = true;
            tablePanel2.SetColumn(sbSwap, 0);
            resources.ApplyResources(sbSwap, "sbSwap");
            sbSwap.Name = "sbSwap";
            tablePanel2.SetRow(sbSwap, 1);
            sbSwap.Click += new System.EventHandler(sbSwap_Click);
            // 
            // sbMoveLeft
            // 
            sbMoveLeft.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbMoveLeft.Appearance.Font")));
            sbMoveLeft.Appearance.Options.UseFont = true;
            tablePanel2.SetColumn(sbMoveLeft, 0);
            resources.ApplyResources(sbMoveLeft, "sbMoveLeft");
            sbMoveLeft.Name = "sbMoveLeft";
            tablePanel2.SetRow(sbMoveLeft, 5);
            sbMoveLeft.Click += new System.EventHandler(sbMoveLeft_Click);
            // 
            // sbMoveRight
            // 
            sbMoveRight.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbMoveRight.Appearance.Font")));
            sbMoveRight.Appearance.Options.UseFont = true;
            tablePanel2.SetColumn(sbMoveRight, 0);
            resources.ApplyResources(sbMoveRight, "sbMoveRight");
            sbMoveRight.Name = "sbMoveRight";
            tablePanel2.SetRow(sbMoveRight, 4);
            sbMoveRight.Click += new System.EventHandler(sbMoveRight_Click);
            // 
            // collorCollection
            // 
            collorCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("collorCollection.ImageStream")));
            collorCollection.Images.SetKeyName(0, "circle-in-black-of-a-drum-top-view (3).png");
            collorCollection.Images.SetKeyName(1, "circle-in-black-of-a-drum-top-view (2).png");
            collorCollection.Images.SetKeyName(2, "circle-in-black-of-a-drum-top-view.png");
            collorCollection.Images.SetKeyName(3, "circle-in-black-of-a-drum-top-view (1).png");
            // 
            // DuelingPicklistDevice
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(tpMain);
            Name = "DuelingPicklistDevice";
            ((System.ComponentModel.ISupportInitialize)(tpMain)).EndInit();
            tpMain.ResumeLayout(false);
            tpMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControl2)).EndInit();
            groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gcDevices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gvDevices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gcDevicesSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gvDevicesSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tablePanel2)).EndInit();
            tablePanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(collorCollection)).EndInit();
            ResumeLayout(false);
        }
    }
}
