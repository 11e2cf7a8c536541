namespace GSMConf.Forms.RemoteDeviceConfiguration.SelectingRemoteDevice
{
    partial class SingleSelectDevice
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SingleSelectDevice));
            this.gcDevices = new GSMConf.CustomControl.GridControlCustom();
            this.gvDevices = new GSMConf.CustomControl.GridViewCustom();
            this.gcDev = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDateLastAddDevice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDateLastSendCommand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStateConnection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collorCollection = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gcDevices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDevices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.collorCollection)).BeginInit();
            this.SuspendLayout();
            // 
            // gcDevices
            // 
            resources.ApplyResources(this.gcDevices, "gcDevices");
            this.gcDevices.MainView = this.gvDevices;
            this.gcDevices.Name = "gcDevices";
            this.gcDevices.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDevices});
            // 
            // gvDevices
            // 
            this.gvDevices.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcDev,
            this.gcDateLastAddDevice,
            this.gcDateLastSendCommand,
            this.gcStateConnection});
            this.gvDevices.GridControl = this.gcDevices;
            this.gvDevices.Name = "gvDevices";
            this.gvDevices.OptionsSelection.MultiSelect = true;
            this.gvDevices.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvDevices.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gvDevices.CustomDrawCell += gvDevices_CustomDrawCell;

            this.gcDev.AppearanceCell.Options.UseTextOptions = true;
            this.gcDev.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcDev, "gcDev");
            this.gcDev.Name = "gcDev";
            this.gcDev.OptionsColumn.AllowEdit = false;
            this.gcDev.OptionsColumn.AllowShowHide = false;
            this.gcDev.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gcDev.OptionsColumn.ReadOnly = true;
            this.gcDev.OptionsFilter.AllowAutoFilter = false;
            this.gcDev.OptionsFilter.AllowFilter = false;
            
            this.gcDateLastAddDevice.AppearanceCell.Options.UseTextOptions = true;
            this.gcDateLastAddDevice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcDateLastAddDevice, "gcDateLastAddDevice");
            this.gcDateLastAddDevice.DisplayFormat.FormatString = "dd.MM HH:mm:ss";
            this.gcDateLastAddDevice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcDateLastAddDevice.Name = "gcDateLastAddDevice";
            this.gcDateLastAddDevice.OptionsColumn.AllowEdit = false;
            this.gcDateLastAddDevice.OptionsColumn.AllowShowHide = false;
            this.gcDateLastAddDevice.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            
            this.gcDateLastSendCommand.AppearanceCell.Options.UseTextOptions = true;
            this.gcDateLastSendCommand.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcDateLastSendCommand, "gcDateLastSendCommand");
            this.gcDateLastSendCommand.DisplayFormat.FormatString = "dd.MM HH:mm:ss";
            this.gcDateLastSendCommand.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcDateLastSendCommand.Name = "gcDateLastSendCommand";
            this.gcDateLastSendCommand.OptionsColumn.AllowEdit = false;
            this.gcDateLastSendCommand.OptionsColumn.AllowShowHide = false;
            this.gcDateLastSendCommand.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gcStateConnection
            // 
            this.gcStateConnection.AppearanceCell.Options.UseTextOptions = true;
            this.gcStateConnection.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcStateConnection, "gcStateConnection");
            this.gcStateConnection.Name = "gcStateConnection";
            this.gcStateConnection.OptionsColumn.AllowEdit = false;
            this.gcStateConnection.OptionsColumn.AllowFocus = false;
            this.gcStateConnection.OptionsColumn.AllowShowHide = false;
            this.gcStateConnection.OptionsColumn.AllowSize = false;
            this.gcStateConnection.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gcStateConnection.OptionsColumn.ReadOnly = true;
            this.gcStateConnection.OptionsFilter.AllowFilter = false;
            // 
            // collorCollection
            // 
            this.collorCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("collorCollection.ImageStream")));
            this.collorCollection.Images.SetKeyName(0, "circle-in-black-of-a-drum-top-view (3).png");
            this.collorCollection.Images.SetKeyName(1, "circle-in-black-of-a-drum-top-view (2).png");
            this.collorCollection.Images.SetKeyName(2, "circle-in-black-of-a-drum-top-view.png");
            this.collorCollection.Images.SetKeyName(3, "circle-in-black-of-a-drum-top-view (1).png");
            // 
            // SingleSelectDevice
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcDevices);
            this.Name = "SingleSelectDevice";
            ((System.ComponentModel.ISupportInitialize)(this.gcDevices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDevices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.collorCollection)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private GSMConf.CustomControl.GridControlCustom gcDevices;
        private GSMConf.CustomControl.GridViewCustom gvDevices;
        private DevExpress.XtraGrid.Columns.GridColumn gcDev;
        private DevExpress.XtraGrid.Columns.GridColumn gcStateConnection;
        private DevExpress.Utils.ImageCollection collorCollection;
        private DevExpress.XtraGrid.Columns.GridColumn gcDateLastAddDevice;
        private DevExpress.XtraGrid.Columns.GridColumn gcDateLastSendCommand;
    }
}
