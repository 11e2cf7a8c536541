namespace GSMConf.Controls.AGSTControls
{
    partial class UserControlWIFI
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                DevExpress.LookAndFeel.UserLookAndFeel.Default.StyleChanged -= Default_StyleChanged;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlWIFI));
            this.sicSignal = new DevExpress.Utils.SvgImageCollection(this.components);
            this.gcAchOrWifi = new DevExpress.XtraEditors.GroupControl();
            this.tablePanel6 = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            this.sbReload = new DevExpress.XtraEditors.SimpleButton();
            this.tpStatus = new DevExpress.Utils.Layout.TablePanel();
            this.customStepProgress = new CustomStepProgress();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.lblMac = new GSMConf.Controls.AuxiliaryUserControl.LabelRoundIndicator();
            this.tablePanel5 = new DevExpress.Utils.Layout.TablePanel();
            this.sibSignal = new GSMConf.CustomControl.SvgImageBoxCustom();
            this.lblRssi = new GSMConf.Controls.AuxiliaryUserControl.LabelRoundIndicator();
            ((System.ComponentModel.ISupportInitialize)(this.sicSignal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAchOrWifi)).BeginInit();
            this.gcAchOrWifi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel6)).BeginInit();
            this.tablePanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpStatus)).BeginInit();
            this.tpStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel5)).BeginInit();
            this.tablePanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sibSignal)).BeginInit();
            this.SuspendLayout();
            // 
            // sicSignal
            // 
            this.sicSignal.Add("GSM_blue_0", "GSM_blue_0", typeof(ResourcesFiles));
            this.sicSignal.Add("GSM_blue_1", "GSM_blue_1", typeof(ResourcesFiles));
            this.sicSignal.Add("GSM_blue_2", "GSM_blue_2", typeof(ResourcesFiles));
            this.sicSignal.Add("GSM_blue_3", "GSM_blue_3", typeof(ResourcesFiles));
            this.sicSignal.Add("GSM_blue__4", "GSM_blue__4", typeof(ResourcesFiles));
            this.sicSignal.Add("GSM_blue_5", "GSM_blue_5", typeof(ResourcesFiles));
            // 
            // gcAchOrWifi
            // 
            resources.ApplyResources(this.gcAchOrWifi, "gcAchOrWifi");
            this.gcAchOrWifi.Controls.Add(this.tablePanel6);
            this.gcAchOrWifi.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.gcAchOrWifi.Name = "gcAchOrWifi";
            // 
            // tablePanel6
            // 
            this.tablePanel6.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel6.Controls.Add(this.tablePanel2);
            this.tablePanel6.Controls.Add(this.tablePanel1);
            resources.ApplyResources(this.tablePanel6, "tablePanel6");
            this.tablePanel6.Name = "tablePanel6";
            this.tablePanel6.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            // 
            // tablePanel2
            // 
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 5F)});
            this.tablePanel2.Controls.Add(this.sbReload);
            this.tablePanel2.Controls.Add(this.tpStatus);
            this.tablePanel6.SetColumn(this.tablePanel2, 0);
            resources.ApplyResources(this.tablePanel2, "tablePanel2");
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel6.SetRow(this.tablePanel2, 0);
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            // 
            // sbReload
            // 
            this.tablePanel2.SetColumn(this.sbReload, 0);
            resources.ApplyResources(this.sbReload, "sbReload");
            this.sbReload.Name = "sbReload";
            this.tablePanel2.SetRow(this.sbReload, 2);
            this.sbReload.Click += new System.EventHandler(this.sbReload_Click);
            // 
            // tpStatus
            // 
            this.tablePanel2.SetColumn(this.tpStatus, 0);
            this.tpStatus.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tpStatus.Controls.Add(this.customStepProgress);
            resources.ApplyResources(this.tpStatus, "tpStatus");
            this.tpStatus.Name = "tpStatus";
            this.tablePanel2.SetRow(this.tpStatus, 0);
            this.tpStatus.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // customStepProgress
            // 
            this.tpStatus.SetColumn(this.customStepProgress, 0);
            resources.ApplyResources(this.customStepProgress, "customStepProgress");
            this.customStepProgress.Items = null;
            this.customStepProgress.Name = "customStepProgress";
            this.tpStatus.SetRow(this.customStepProgress, 0);
            // 
            // tablePanel1
            // 
            resources.ApplyResources(this.tablePanel1, "tablePanel1");
            this.tablePanel6.SetColumn(this.tablePanel1, 1);
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 44.22F)});
            this.tablePanel1.Controls.Add(this.lblMac);
            this.tablePanel1.Controls.Add(this.tablePanel5);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel6.SetRow(this.tablePanel1, 0);
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // lblMac
            // 
            resources.ApplyResources(this.lblMac, "lblMac");
            this.lblMac.Caption = "MAC";
            this.tablePanel1.SetColumn(this.lblMac, 0);
            this.lblMac.Description = "861937061552262";
            this.lblMac.Name = "lblMac";
            this.tablePanel1.SetRow(this.lblMac, 0);
            this.lblMac.ToolTip = null;
            // 
            // tablePanel5
            // 
            resources.ApplyResources(this.tablePanel5, "tablePanel5");
            this.tablePanel1.SetColumn(this.tablePanel5, 0);
            this.tablePanel5.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel5.Controls.Add(this.sibSignal);
            this.tablePanel5.Controls.Add(this.lblRssi);
            this.tablePanel5.Name = "tablePanel5";
            this.tablePanel1.SetRow(this.tablePanel5, 1);
            this.tablePanel5.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            // 
            // sibSignal
            // 
            this.sibSignal.BackColor = System.Drawing.Color.Transparent;
            this.tablePanel5.SetColumn(this.sibSignal, 0);
            resources.ApplyResources(this.sibSignal, "sibSignal");
            this.sibSignal.Name = "sibSignal";
            this.tablePanel5.SetRow(this.sibSignal, 0);
            this.sibSignal.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Zoom;
            this.sibSignal.SvgImage = ResourcesFiles.GSM_blue_5;
            this.sibSignal.TabStop = false;
            // 
            // lblRssi
            // 
            resources.ApplyResources(this.lblRssi, "lblRssi");
            this.lblRssi.Caption = "RSSI";
            this.tablePanel5.SetColumn(this.lblRssi, 1);
            this.lblRssi.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblRssi.Description = "0";
            this.lblRssi.IsClipboard = false;
            this.lblRssi.Name = "lblRssi";
            this.tablePanel5.SetRow(this.lblRssi, 0);
            this.lblRssi.ToolTip = null;
            // 
            // UserControlWIFI
            // 
            this.Controls.Add(this.gcAchOrWifi);
            this.Name = "UserControlWIFI";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.sicSignal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAchOrWifi)).EndInit();
            this.gcAchOrWifi.ResumeLayout(false);
            this.gcAchOrWifi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel6)).EndInit();
            this.tablePanel6.ResumeLayout(false);
            this.tablePanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tpStatus)).EndInit();
            this.tpStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel5)).EndInit();
            this.tablePanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sibSignal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion Component Designer generated code
        private GSMConf.Controls.AuxiliaryUserControl.LabelRoundIndicator lblRssi;
        private AuxiliaryUserControl.LabelRoundIndicator lblMac;
        private CustomStepProgress customStepProgress;
        private DevExpress.Utils.Layout.TablePanel tablePanel5;
        private DevExpress.Utils.Layout.TablePanel tablePanel6;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.TablePanel tpStatus;
        private DevExpress.XtraEditors.GroupControl gcAchOrWifi;
        private DevExpress.Utils.SvgImageCollection sicSignal;
        private CustomControl.SvgImageBoxCustom sibSignal;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private DevExpress.XtraEditors.SimpleButton sbReload;
    }
}
