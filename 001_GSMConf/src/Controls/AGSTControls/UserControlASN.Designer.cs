namespace GSMConf.Controls.AGSTControls
{
    partial class UserControlASN
    {
        private System.ComponentModel.IContainer components = null;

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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlASN));
            this.tpMain = new DevExpress.Utils.Layout.TablePanel();
            this.tpContent = new DevExpress.Utils.Layout.TablePanel();
            this.tpRight = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.labelRoundIndicator1 = new GSMConf.Controls.AuxiliaryUserControl.LabelRoundIndicator();
            this.lblBer = new GSMConf.Controls.AuxiliaryUserControl.LabelRoundIndicator();
            this.tpRssi = new DevExpress.Utils.Layout.TablePanel();
            this.sibSignal = new GSMConf.CustomControl.SvgImageBoxCustom();
            this.lblRssi = new GSMConf.Controls.AuxiliaryUserControl.LabelRoundIndicator();
            this.gcError = new DevExpress.XtraEditors.GroupControl();
            this.errorListBox = new DevExpress.XtraEditors.ListBoxControl();
            this.tpLeft = new DevExpress.Utils.Layout.TablePanel();
            this.tpStatus = new DevExpress.Utils.Layout.TablePanel();
            this.customStepProgress = new CustomStepProgress();
            this.tpButton = new DevExpress.Utils.Layout.TablePanel();
            this.tpPower = new DevExpress.Utils.Layout.TablePanel();
            this.toggleSwitch1 = new DevExpress.XtraEditors.ToggleSwitch();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.sbReload = new DevExpress.XtraEditors.SimpleButton();
            this.teIMEI = new DevExpress.XtraEditors.TextEdit();
            this.toolTipControllerCustom1 = new GSMConf.CustomControl.ToolTipControllerCustom(this.components);
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            this.gcAchOrWifi = new DevExpress.XtraEditors.GroupControl();
            this.sicSignal = new DevExpress.Utils.SvgImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tpMain)).BeginInit();
            this.tpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpContent)).BeginInit();
            this.tpContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpRight)).BeginInit();
            this.tpRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpRssi)).BeginInit();
            this.tpRssi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sibSignal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcError)).BeginInit();
            this.gcError.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorListBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpLeft)).BeginInit();
            this.tpLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpStatus)).BeginInit();
            this.tpStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpButton)).BeginInit();
            this.tpButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpPower)).BeginInit();
            this.tpPower.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIMEI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcAchOrWifi)).BeginInit();
            this.gcAchOrWifi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sicSignal)).BeginInit();
            this.SuspendLayout();
            // 
            // tpMain
            // 
            resources.ApplyResources(this.tpMain, "tpMain");
            this.tablePanel2.SetColumn(this.tpMain, 0);
            this.tpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tpMain.Controls.Add(this.tpContent);
            this.tpMain.Name = "tpMain";
            this.tablePanel2.SetRow(this.tpMain, 0);
            this.tpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // tpContent
            // 
            resources.ApplyResources(this.tpContent, "tpContent");
            this.tpMain.SetColumn(this.tpContent, 0);
            this.tpContent.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 27.39F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 32.61F)});
            this.tpContent.Controls.Add(this.tpRight);
            this.tpContent.Controls.Add(this.tpLeft);
            this.tpContent.Name = "tpContent";
            this.tpMain.SetRow(this.tpContent, 0);
            this.tpContent.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 300F)});
            // 
            // tpRight
            // 
            resources.ApplyResources(this.tpRight, "tpRight");
            this.tpContent.SetColumn(this.tpRight, 1);
            this.tpRight.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26.66F)});
            this.tpRight.Controls.Add(this.tablePanel1);
            this.tpRight.Controls.Add(this.tpRssi);
            this.tpRight.Controls.Add(this.gcError);
            this.tpRight.Name = "tpRight";
            this.tpContent.SetRow(this.tpRight, 0);
            this.tpRight.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 57F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 76F)});
            // 
            // tablePanel1
            // 
            resources.ApplyResources(this.tablePanel1, "tablePanel1");
            this.tpRight.SetColumn(this.tablePanel1, 0);
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20.96F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 39.04F)});
            this.tablePanel1.Controls.Add(this.labelRoundIndicator1);
            this.tablePanel1.Controls.Add(this.lblBer);
            this.tablePanel1.Name = "tablePanel1";
            this.tpRight.SetRow(this.tablePanel1, 0);
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // labelRoundIndicator1
            // 
            this.labelRoundIndicator1.Caption = "IMEI";
            this.tablePanel1.SetColumn(this.labelRoundIndicator1, 0);
            this.labelRoundIndicator1.Description = "123456789012345";
            resources.ApplyResources(this.labelRoundIndicator1, "labelRoundIndicator1");
            this.labelRoundIndicator1.Name = "labelRoundIndicator1";
            this.tablePanel1.SetRow(this.labelRoundIndicator1, 0);
            this.labelRoundIndicator1.ToolTip = null;
            // 
            // lblBer
            // 
            this.lblBer.Caption = "BER";
            this.tablePanel1.SetColumn(this.lblBer, 1);
            this.lblBer.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBer.Description = "0";
            resources.ApplyResources(this.lblBer, "lblBer");
            this.lblBer.IsClipboard = false;
            this.lblBer.Name = "lblBer";
            this.tablePanel1.SetRow(this.lblBer, 0);
            this.lblBer.ToolTip = null;
            // 
            // tpRssi
            // 
            resources.ApplyResources(this.tpRssi, "tpRssi");
            this.tpRight.SetColumn(this.tpRssi, 0);
            this.tpRssi.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F)});
            this.tpRssi.Controls.Add(this.sibSignal);
            this.tpRssi.Controls.Add(this.lblRssi);
            this.tpRssi.Name = "tpRssi";
            this.tpRight.SetRow(this.tpRssi, 1);
            this.tpRssi.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // sibSignal
            // 
            this.sibSignal.BackColor = System.Drawing.Color.Transparent;
            this.tpRssi.SetColumn(this.sibSignal, 0);
            resources.ApplyResources(this.sibSignal, "sibSignal");
            this.sibSignal.Name = "sibSignal";
            this.tpRssi.SetRow(this.sibSignal, 0);
            this.sibSignal.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Zoom;
            this.sibSignal.SvgImage = ResourcesFiles.GSM_blue_5;
            this.sibSignal.TabStop = false;
            // 
            // lblRssi
            // 
            this.lblRssi.Caption = "RSSI";
            this.tpRssi.SetColumn(this.lblRssi, 1);
            this.lblRssi.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblRssi.Description = "0";
            resources.ApplyResources(this.lblRssi, "lblRssi");
            this.lblRssi.IsClipboard = false;
            this.lblRssi.Name = "lblRssi";
            this.tpRssi.SetRow(this.lblRssi, 0);
            this.lblRssi.ToolTip = null;
            // 
            // gcError
            // 
            resources.ApplyResources(this.gcError, "gcError");
            this.tpRight.SetColumn(this.gcError, 0);
            this.gcError.Controls.Add(this.errorListBox);
            this.gcError.Name = "gcError";
            this.tpRight.SetRow(this.gcError, 2);
            // 
            // errorListBox
            // 
            this.errorListBox.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.errorListBox, "errorListBox");
            this.errorListBox.HorizontalScrollbar = true;
            this.errorListBox.Name = "errorListBox";
            this.errorListBox.DrawItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this.errorListBox_DrawItem);
            this.errorListBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.errorListBox_KeyDown);
            // 
            // tpLeft
            // 
            resources.ApplyResources(this.tpLeft, "tpLeft");
            this.tpContent.SetColumn(this.tpLeft, 0);
            this.tpLeft.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tpLeft.Controls.Add(this.tpStatus);
            this.tpLeft.Controls.Add(this.tpButton);
            this.tpLeft.Name = "tpLeft";
            this.tpContent.SetRow(this.tpLeft, 0);
            this.tpLeft.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 289F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 2F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // tpStatus
            // 
            this.tpLeft.SetColumn(this.tpStatus, 0);
            this.tpStatus.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F)});
            this.tpStatus.Controls.Add(this.customStepProgress);
            resources.ApplyResources(this.tpStatus, "tpStatus");
            this.tpStatus.Name = "tpStatus";
            this.tpLeft.SetRow(this.tpStatus, 0);
            this.tpStatus.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            // 
            // customStepProgress
            // 
            this.tpStatus.SetColumn(this.customStepProgress, 0);
            resources.ApplyResources(this.customStepProgress, "customStepProgress");
            this.customStepProgress.Items = null;
            this.customStepProgress.Name = "customStepProgress";
            this.tpStatus.SetRow(this.customStepProgress, 0);
            // 
            // tpButton
            // 
            resources.ApplyResources(this.tpButton, "tpButton");
            this.tpLeft.SetColumn(this.tpButton, 0);
            this.tpButton.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tpButton.Controls.Add(this.tpPower);
            this.tpButton.Controls.Add(this.sbReload);
            this.tpButton.Name = "tpButton";
            this.tpLeft.SetRow(this.tpButton, 2);
            this.tpButton.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 33F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // tpPower
            // 
            resources.ApplyResources(this.tpPower, "tpPower");
            this.tpButton.SetColumn(this.tpPower, 0);
            this.tpPower.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 43.36F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 16.64F)});
            this.tpPower.Controls.Add(this.toggleSwitch1);
            this.tpPower.Controls.Add(this.labelControl1);
            this.tpPower.Name = "tpPower";
            this.tpButton.SetRow(this.tpPower, 0);
            this.tpPower.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // toggleSwitch1
            // 
            this.tpPower.SetColumn(this.toggleSwitch1, 1);
            resources.ApplyResources(this.toggleSwitch1, "toggleSwitch1");
            this.toggleSwitch1.Name = "toggleSwitch1";
            this.toggleSwitch1.Properties.AutoWidth = true;
            this.toggleSwitch1.Properties.OffText = resources.GetString("toggleSwitch1.Properties.OffText");
            this.toggleSwitch1.Properties.OnText = resources.GetString("toggleSwitch1.Properties.OnText");
            this.toggleSwitch1.Properties.ShowText = false;
            this.tpPower.SetRow(this.toggleSwitch1, 0);
            this.toggleSwitch1.Toggled += new System.EventHandler(this.toggleSwitch1_Toggled);
            // 
            // labelControl1
            // 
            this.tpPower.SetColumn(this.labelControl1, 0);
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl1.ImageOptions.SvgImage = Resources.about;
            this.labelControl1.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.labelControl1.Name = "labelControl1";
            this.tpPower.SetRow(this.labelControl1, 0);
            this.labelControl1.ToolTipController = this.baseToolTipController;
            // 
            // sbReload
            // 
            this.tpButton.SetColumn(this.sbReload, 0);
            resources.ApplyResources(this.sbReload, "sbReload");
            this.sbReload.Name = "sbReload";
            this.tpButton.SetRow(this.sbReload, 1);
            this.sbReload.Click += new System.EventHandler(this.sbReload_Click);
            // 
            // teIMEI
            // 
            resources.ApplyResources(this.teIMEI, "teIMEI");
            this.teIMEI.Name = "teIMEI";
            this.teIMEI.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            this.teIMEI.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.teIMEI.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.teIMEI.Properties.ReadOnly = true;
            // 
            // toolTipControllerCustom1
            // 
            this.toolTipControllerCustom1.LongDuration = 30000;
            // 
            // tablePanel2
            // 
            resources.ApplyResources(this.tablePanel2, "tablePanel2");
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 32.28F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 27.72F)});
            this.tablePanel2.Controls.Add(this.tpMain);
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 152F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            // 
            // gcAchOrWifi
            // 
            resources.ApplyResources(this.gcAchOrWifi, "gcAchOrWifi");
            this.gcAchOrWifi.Controls.Add(this.tablePanel2);
            this.gcAchOrWifi.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.gcAchOrWifi.Name = "gcAchOrWifi";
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
            // UserControlASN
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcAchOrWifi);
            this.Controls.Add(this.teIMEI);
            this.Name = "UserControlASN";
            ((System.ComponentModel.ISupportInitialize)(this.tpMain)).EndInit();
            this.tpMain.ResumeLayout(false);
            this.tpMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpContent)).EndInit();
            this.tpContent.ResumeLayout(false);
            this.tpContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpRight)).EndInit();
            this.tpRight.ResumeLayout(false);
            this.tpRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tpRssi)).EndInit();
            this.tpRssi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sibSignal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcError)).EndInit();
            this.gcError.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorListBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpLeft)).EndInit();
            this.tpLeft.ResumeLayout(false);
            this.tpLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpStatus)).EndInit();
            this.tpStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tpButton)).EndInit();
            this.tpButton.ResumeLayout(false);
            this.tpButton.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpPower)).EndInit();
            this.tpPower.ResumeLayout(false);
            this.tpPower.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIMEI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            this.tablePanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcAchOrWifi)).EndInit();
            this.gcAchOrWifi.ResumeLayout(false);
            this.gcAchOrWifi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sicSignal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.ListBoxControl errorListBox;
        private GSMConf.Controls.AuxiliaryUserControl.LabelRoundIndicator lblRssi;
        private DevExpress.XtraEditors.TextEdit teIMEI;
        private CustomStepProgress customStepProgress;
        private DevExpress.Utils.Layout.TablePanel tpMain;
        private GSMConf.CustomControl.ToolTipControllerCustom toolTipControllerCustom1;
        private DevExpress.Utils.Layout.TablePanel tpLeft;
        private DevExpress.Utils.Layout.TablePanel tpContent;
        private DevExpress.XtraEditors.GroupControl gcError;
        private DevExpress.Utils.Layout.TablePanel tpRight;
        private DevExpress.Utils.Layout.TablePanel tpRssi;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private DevExpress.XtraEditors.GroupControl gcAchOrWifi;
        private GSMConf.Controls.AuxiliaryUserControl.LabelRoundIndicator lblBer;
        private GSMConf.Controls.AuxiliaryUserControl.LabelRoundIndicator labelRoundIndicator1;
        private DevExpress.Utils.Layout.TablePanel tpPower;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitch1;
        private GSMConf.CustomControl.SvgImageBoxCustom sibSignal;
        private DevExpress.Utils.SvgImageCollection sicSignal;
        private DevExpress.Utils.Layout.TablePanel tpButton;
        private DevExpress.XtraEditors.SimpleButton sbReload;
        private DevExpress.Utils.Layout.TablePanel tpStatus;
    }
}
