namespace GSMConf.Forms.RemoteDeviceConfiguration
{
    partial class RemoteCommandControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RemoteCommandControl));
            this.groupCommands = new DevExpress.XtraEditors.GroupControl();
            this.tpMainCommands = new DevExpress.Utils.Layout.TablePanel();
            this.tpCommands = new DevExpress.Utils.Layout.TablePanel();
            this.mmCommandList = new DevExpress.XtraEditors.MemoEdit();
            this.tablePanel5 = new DevExpress.Utils.Layout.TablePanel();
            this.btnHighlight = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnPaste = new DevExpress.XtraEditors.SimpleButton();
            this.tablePanel4 = new DevExpress.Utils.Layout.TablePanel();
            this.sbSecurity = new DevExpress.XtraEditors.SimpleButton();
            this.sendToServer = new DevExpress.XtraEditors.SimpleButton();
            this.btnSendToSelectDevice = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupCommands)).BeginInit();
            this.groupCommands.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpMainCommands)).BeginInit();
            this.tpMainCommands.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpCommands)).BeginInit();
            this.tpCommands.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mmCommandList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel5)).BeginInit();
            this.tablePanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel4)).BeginInit();
            this.tablePanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupCommands
            // 
            resources.ApplyResources(this.groupCommands, "groupCommands");
            this.groupCommands.Controls.Add(this.tpMainCommands);
            this.groupCommands.Name = "groupCommands";
            // 
            // tpMainCommands
            // 
            resources.ApplyResources(this.tpMainCommands, "tpMainCommands");
            this.tpMainCommands.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tpMainCommands.Controls.Add(this.tpCommands);
            this.tpMainCommands.Controls.Add(this.tablePanel4);
            this.tpMainCommands.Name = "tpMainCommands";
            this.tpMainCommands.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 124F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            this.tpMainCommands.SetColumn(this.tpCommands, 0);
            // 
            // tpCommands
            // 
            resources.ApplyResources(this.tpCommands, "tpCommands");
            this.tpCommands.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 44.12F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 15.88F)});
            this.tpCommands.Controls.Add(this.mmCommandList);
            this.tpCommands.Controls.Add(this.tablePanel5);
            this.tpCommands.Name = "tpCommands";
            this.tpMainCommands.SetRow(this.tpCommands, 0);
            this.tpCommands.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 174F)});
            // 
            // mmCommandList
            // 
            this.mmCommandList.AllowDrop = true;
            resources.ApplyResources(this.mmCommandList, "mmCommandList");
            this.tpCommands.SetColumn(this.mmCommandList, 0);
            this.mmCommandList.Name = "mmCommandList";
            this.mmCommandList.Properties.NullValuePrompt = resources.GetString("mmCommandList.Properties.NullValuePrompt");
            this.tpCommands.SetRow(this.mmCommandList, 0);
            this.mmCommandList.TextChanged += new System.EventHandler(this.mmCommandList_TextChanged);
            this.mmCommandList.DragDrop += new System.Windows.Forms.DragEventHandler(this.mmCommandList_DragDrop);
            this.mmCommandList.DragEnter += new System.Windows.Forms.DragEventHandler(this.mmCommandList_DragEnter);
            // 
            // tablePanel5
            // 
            resources.ApplyResources(this.tablePanel5, "tablePanel5");
            this.tpCommands.SetColumn(this.tablePanel5, 1);
            this.tablePanel5.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tablePanel5.Controls.Add(this.btnHighlight);
            this.tablePanel5.Controls.Add(this.btnClear);
            this.tablePanel5.Controls.Add(this.btnPaste);
            this.tablePanel5.Name = "tablePanel5";
            this.tpCommands.SetRow(this.tablePanel5, 0);
            this.tablePanel5.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // btnHighlight
            // 
            resources.ApplyResources(this.btnHighlight, "btnHighlight");
            this.btnHighlight.AutoWidthInLayoutControl = true;
            this.tablePanel5.SetColumn(this.btnHighlight, 0);
            this.btnHighlight.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnHighlight.Name = "btnHighlight";
            this.tablePanel5.SetRow(this.btnHighlight, 2);
            this.btnHighlight.Click += new System.EventHandler(this.btnHighlight_Click);
            // 
            // btnClear
            // 
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.AutoWidthInLayoutControl = true;
            this.tablePanel5.SetColumn(this.btnClear, 0);
            this.btnClear.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnClear.Name = "btnClear";
            this.tablePanel5.SetRow(this.btnClear, 0);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnPaste
            // 
            resources.ApplyResources(this.btnPaste, "btnPaste");
            this.btnPaste.AutoWidthInLayoutControl = true;
            this.tablePanel5.SetColumn(this.btnPaste, 0);
            this.btnPaste.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnPaste.Name = "btnPaste";
            this.tablePanel5.SetRow(this.btnPaste, 1);
            this.btnPaste.Click += new System.EventHandler(this.btnPaste_Click);
            // 
            // tablePanel4
            // 
            resources.ApplyResources(this.tablePanel4, "tablePanel4");
            this.tpMainCommands.SetColumn(this.tablePanel4, 0);
            this.tablePanel4.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F)});
            this.tablePanel4.Controls.Add(this.sbSecurity);
            this.tablePanel4.Controls.Add(this.sendToServer);
            this.tablePanel4.Controls.Add(this.btnSendToSelectDevice);
            this.tablePanel4.Name = "tablePanel4";
            this.tpMainCommands.SetRow(this.tablePanel4, 1);
            this.tablePanel4.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // sbSecurity
            // 
            this.tablePanel4.SetColumn(this.sbSecurity, 2);
            resources.ApplyResources(this.sbSecurity, "sbSecurity");
            this.sbSecurity.Name = "sbSecurity";
            this.tablePanel4.SetRow(this.sbSecurity, 0);
            this.sbSecurity.Click += new System.EventHandler(this.sbSecurity_Click);
            // 
            // sendToServer
            // 
            this.tablePanel4.SetColumn(this.sendToServer, 0);
            resources.ApplyResources(this.sendToServer, "sendToServer");
            this.sendToServer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sendToServer.ImageOptions.Image")));
            this.sendToServer.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.sendToServer.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sendToServer.ImageOptions.SvgImage")));
            this.sendToServer.Name = "sendToServer";
            this.tablePanel4.SetRow(this.sendToServer, 0);
            this.sendToServer.Click += new System.EventHandler(this.sendToServer_Click);
            // 
            // btnSendToSelectDevice
            // 
            this.btnSendToSelectDevice.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.tablePanel4.SetColumn(this.btnSendToSelectDevice, 1);
            resources.ApplyResources(this.btnSendToSelectDevice, "btnSendToSelectDevice");
            this.btnSendToSelectDevice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSendToSelectDevice.ImageOptions.Image")));
            this.btnSendToSelectDevice.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnSendToSelectDevice.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSendToSelectDevice.ImageOptions.SvgImage")));
            this.btnSendToSelectDevice.Name = "btnSendToSelectDevice";
            this.tablePanel4.SetRow(this.btnSendToSelectDevice, 0);
            this.btnSendToSelectDevice.Click += new System.EventHandler(this.btnSendToSelectDevice_Click);
            // 
            // RemoteCommandControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupCommands);
            this.Name = "RemoteCommandControl";
            ((System.ComponentModel.ISupportInitialize)(this.groupCommands)).EndInit();
            this.groupCommands.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tpMainCommands)).EndInit();
            this.tpMainCommands.ResumeLayout(false);
            this.tpMainCommands.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpCommands)).EndInit();
            this.tpCommands.ResumeLayout(false);
            this.tpCommands.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mmCommandList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel5)).EndInit();
            this.tablePanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel4)).EndInit();
            this.tablePanel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.GroupControl groupCommands;

        private DevExpress.Utils.Layout.TablePanel tpMainCommands;
        private DevExpress.Utils.Layout.TablePanel tpCommands;
        public DevExpress.XtraEditors.MemoEdit mmCommandList;
        private DevExpress.Utils.Layout.TablePanel tablePanel5;
        private DevExpress.XtraEditors.SimpleButton btnHighlight;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnPaste;
        private DevExpress.Utils.Layout.TablePanel tablePanel4;
        private DevExpress.XtraEditors.SimpleButton sendToServer;
        private DevExpress.XtraEditors.SimpleButton btnSendToSelectDevice;
        private DevExpress.XtraEditors.SimpleButton sbSecurity;
    }
}
