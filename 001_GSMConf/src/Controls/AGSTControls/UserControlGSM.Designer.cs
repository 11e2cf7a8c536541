namespace GSMConf.Controls.AGSTControls
{
    partial class UserControlGSM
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlGSM));
            this.errorListBox = new DevExpress.XtraEditors.ListBoxControl();
            this.labelRoundIndicator3 = new GSMConf.Controls.AuxiliaryUserControl.LabelRoundIndicator();
            this.labelRoundIndicator2 = new GSMConf.Controls.AuxiliaryUserControl.LabelRoundIndicator();
            this.labelRoundIndicator1 = new GSMConf.Controls.AuxiliaryUserControl.LabelRoundIndicator();
            this.customStepProgress = new CustomStepProgress();
            this.tpMain = new DevExpress.Utils.Layout.TablePanel();
            this.tpContent = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            this.tpButton = new DevExpress.Utils.Layout.TablePanel();
            this.sbReload = new DevExpress.XtraEditors.SimpleButton();
            this.tpPower = new DevExpress.Utils.Layout.TablePanel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.toggleSwitch1 = new DevExpress.XtraEditors.ToggleSwitch();
            this.tpSim = new DevExpress.Utils.Layout.TablePanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.tpStatus = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel3 = new DevExpress.Utils.Layout.TablePanel();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.tablePanel7 = new DevExpress.Utils.Layout.TablePanel();
            this.sibSignal = new GSMConf.CustomControl.SvgImageBoxCustom();
            this.lriSim = new GSMConf.Controls.AuxiliaryUserControl.LabelRoundIndicator();
            this.tablePanel4 = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.gcGsm = new DevExpress.XtraEditors.GroupControl();
            this.sicSignal = new DevExpress.Utils.SvgImageCollection(this.components);
            this.layoutConverter1 = new DevExpress.XtraLayout.Converter.LayoutConverter(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorListBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpMain)).BeginInit();
            this.tpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpContent)).BeginInit();
            this.tpContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpButton)).BeginInit();
            this.tpButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpPower)).BeginInit();
            this.tpPower.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpSim)).BeginInit();
            this.tpSim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpStatus)).BeginInit();
            this.tpStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).BeginInit();
            this.tablePanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel7)).BeginInit();
            this.tablePanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sibSignal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel4)).BeginInit();
            this.tablePanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGsm)).BeginInit();
            this.gcGsm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sicSignal)).BeginInit();
            this.SuspendLayout();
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
            // labelRoundIndicator3
            // 
            this.labelRoundIndicator3.Caption = "BER";
            this.tablePanel1.SetColumn(this.labelRoundIndicator3, 0);
            this.labelRoundIndicator3.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelRoundIndicator3.Description = "0";
            resources.ApplyResources(this.labelRoundIndicator3, "labelRoundIndicator3");
            this.labelRoundIndicator3.IsClipboard = false;
            this.labelRoundIndicator3.Name = "labelRoundIndicator3";
            this.tablePanel1.SetRow(this.labelRoundIndicator3, 1);
            this.labelRoundIndicator3.ToolTip = null;
            // 
            // labelRoundIndicator2
            // 
            this.labelRoundIndicator2.Caption = "RSSI";
            this.tablePanel4.SetColumn(this.labelRoundIndicator2, 0);
            this.labelRoundIndicator2.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelRoundIndicator2.Description = "0";
            resources.ApplyResources(this.labelRoundIndicator2, "labelRoundIndicator2");
            this.labelRoundIndicator2.IsClipboard = false;
            this.labelRoundIndicator2.Name = "labelRoundIndicator2";
            this.tablePanel4.SetRow(this.labelRoundIndicator2, 1);
            this.labelRoundIndicator2.ToolTip = null;
            // 
            // labelRoundIndicator1
            // 
            resources.ApplyResources(this.labelRoundIndicator1, "labelRoundIndicator1");
            this.labelRoundIndicator1.Caption = "IMEI";
            this.tablePanel3.SetColumn(this.labelRoundIndicator1, 0);
            this.labelRoundIndicator1.Description = "000000000000000";
            this.labelRoundIndicator1.Name = "labelRoundIndicator1";
            this.tablePanel3.SetRow(this.labelRoundIndicator1, 0);
            this.labelRoundIndicator1.ToolTip = null;
            // 
            // customStepProgress
            // 
            this.tpStatus.SetColumn(this.customStepProgress, 0);
            this.customStepProgress.Items = null;
            resources.ApplyResources(this.customStepProgress, "customStepProgress");
            this.customStepProgress.Name = "customStepProgress";
            this.tpStatus.SetRow(this.customStepProgress, 0);
            // 
            // tpMain
            // 
            resources.ApplyResources(this.tpMain, "tpMain");
            this.tpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tpMain.Controls.Add(this.tpContent);
            this.tpMain.Name = "tpMain";
            this.tpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // tpContent
            // 
            resources.ApplyResources(this.tpContent, "tpContent");
            this.tpMain.SetColumn(this.tpContent, 0);
            this.tpContent.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F)});
            this.tpContent.Controls.Add(this.tablePanel2);
            this.tpContent.Name = "tpContent";
            this.tpMain.SetRow(this.tpContent, 0);
            this.tpContent.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 558F)});
            // 
            // tablePanel2
            // 
            resources.ApplyResources(this.tablePanel2, "tablePanel2");
            this.tpContent.SetColumn(this.tablePanel2, 0);
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 28.02F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 31.98F)});
            this.tablePanel2.Controls.Add(this.tpButton);
            this.tablePanel2.Controls.Add(this.tpSim);
            this.tablePanel2.Controls.Add(this.tpStatus);
            this.tablePanel2.Controls.Add(this.tablePanel3);
            this.tablePanel2.Name = "tablePanel2";
            this.tpContent.SetRow(this.tablePanel2, 0);
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 323F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // tpButton
            // 
            resources.ApplyResources(this.tpButton, "tpButton");
            this.tablePanel2.SetColumn(this.tpButton, 0);
            this.tpButton.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F)});
            this.tpButton.Controls.Add(this.sbReload);
            this.tpButton.Controls.Add(this.tpPower);
            this.tpButton.Name = "tpButton";
            this.tablePanel2.SetRow(this.tpButton, 1);
            this.tpButton.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            // 
            // sbReload
            // 
            this.tpButton.SetColumn(this.sbReload, 0);
            resources.ApplyResources(this.sbReload, "sbReload");
            this.sbReload.Name = "sbReload";
            this.tpButton.SetRow(this.sbReload, 2);
            this.sbReload.Click += new System.EventHandler(this.sbReload_Click);
            // 
            // tpPower
            // 
            resources.ApplyResources(this.tpPower, "tpPower");
            this.tpButton.SetColumn(this.tpPower, 0);
            this.tpPower.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 55F)});
            this.tpPower.Controls.Add(this.labelControl2);
            this.tpPower.Controls.Add(this.toggleSwitch1);
            this.tpPower.Name = "tpPower";
            this.tpButton.SetRow(this.tpPower, 1);
            this.tpPower.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // labelControl2
            // 
            this.tpPower.SetColumn(this.labelControl2, 0);
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl2.ImageOptions.SvgImage = Resources.about;
            this.labelControl2.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.labelControl2.Name = "labelControl2";
            this.tpPower.SetRow(this.labelControl2, 0);
            this.labelControl2.ToolTipController = this.baseToolTipController;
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
            // tpSim
            // 
            resources.ApplyResources(this.tpSim, "tpSim");
            this.tablePanel2.SetColumn(this.tpSim, 1);
            this.tpSim.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 55F)});
            this.tpSim.Controls.Add(this.labelControl1);
            this.tpSim.Controls.Add(this.radioGroup1);
            this.tpSim.Name = "tpSim";
            this.tablePanel2.SetRow(this.tpSim, 1);
            this.tpSim.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // labelControl1
            // 
            this.tpSim.SetColumn(this.labelControl1, 0);
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.ImageOptions.SvgImage = Resources.about;
            this.labelControl1.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.labelControl1.Name = "labelControl1";
            this.tpSim.SetRow(this.labelControl1, 0);
            this.labelControl1.ToolTipController = this.baseToolTipController;
            // 
            // radioGroup1
            // 
            resources.ApplyResources(this.radioGroup1, "radioGroup1");
            this.tpSim.SetColumn(this.radioGroup1, 1);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroup1.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroup1.Properties.ColumnIndent = 0;
            this.radioGroup1.Properties.Columns = 1;
            this.radioGroup1.Properties.ItemHorzAlignment = DevExpress.XtraEditors.RadioItemHorzAlignment.Near;
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup1.Properties.Items"), resources.GetString("radioGroup1.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup1.Properties.Items2"), resources.GetString("radioGroup1.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroup1.Properties.Items4"), resources.GetString("radioGroup1.Properties.Items5"))});
            this.radioGroup1.Properties.ItemVertAlignment = DevExpress.XtraEditors.RadioItemVertAlignment.Top;
            this.radioGroup1.Properties.Padding = new System.Windows.Forms.Padding(3);
            this.tpSim.SetRow(this.radioGroup1, 0);
            this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
            // 
            // tpStatus
            // 
            resources.ApplyResources(this.tpStatus, "tpStatus");
            this.tablePanel2.SetColumn(this.tpStatus, 0);
            this.tpStatus.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F)});
            this.tpStatus.Controls.Add(this.customStepProgress);
            this.tpStatus.Name = "tpStatus";
            this.tablePanel2.SetRow(this.tpStatus, 0);
            this.tpStatus.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 65F)});
            // 
            // tablePanel3
            // 
            resources.ApplyResources(this.tablePanel3, "tablePanel3");
            this.tablePanel2.SetColumn(this.tablePanel3, 1);
            this.tablePanel3.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F)});
            this.tablePanel3.Controls.Add(this.groupControl1);
            this.tablePanel3.Controls.Add(this.tablePanel7);
            this.tablePanel3.Controls.Add(this.labelRoundIndicator1);
            this.tablePanel3.Name = "tablePanel3";
            this.tablePanel2.SetRow(this.tablePanel3, 0);
            this.tablePanel3.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 95F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 129F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // groupControl1
            // 
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tablePanel3.SetColumn(this.groupControl1, 0);
            this.groupControl1.Controls.Add(this.errorListBox);
            this.groupControl1.Name = "groupControl1";
            this.tablePanel3.SetRow(this.groupControl1, 2);
            // 
            // tablePanel7
            // 
            resources.ApplyResources(this.tablePanel7, "tablePanel7");
            this.tablePanel3.SetColumn(this.tablePanel7, 0);
            this.tablePanel7.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel7.Controls.Add(this.sibSignal);
            this.tablePanel7.Controls.Add(this.lriSim);
            this.tablePanel7.Controls.Add(this.tablePanel4);
            this.tablePanel7.Controls.Add(this.tablePanel1);
            this.tablePanel7.Name = "tablePanel7";
            this.tablePanel3.SetRow(this.tablePanel7, 1);
            this.tablePanel7.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 71F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 58F)});
            // 
            // sibSignal
            // 
            this.sibSignal.BackColor = System.Drawing.Color.Transparent;
            this.tablePanel7.SetColumn(this.sibSignal, 0);
            resources.ApplyResources(this.sibSignal, "sibSignal");
            this.sibSignal.Name = "sibSignal";
            this.tablePanel7.SetRow(this.sibSignal, 0);
            this.sibSignal.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Zoom;
            this.sibSignal.SvgImage = ResourcesFiles.GSM_green_5;
            this.sibSignal.TabStop = false;
            // 
            // lriSim
            // 
            this.lriSim.Caption = "Используется";
            this.tablePanel7.SetColumn(this.lriSim, 0);
            this.lriSim.Cursor = System.Windows.Forms.Cursors.Default;
            this.lriSim.Description = "SIM 1";
            resources.ApplyResources(this.lriSim, "lriSim");
            this.lriSim.IsClipboard = false;
            this.lriSim.Name = "lriSim";
            this.tablePanel7.SetRow(this.lriSim, 1);
            this.lriSim.ToolTip = null;
            // 
            // tablePanel4
            // 
            resources.ApplyResources(this.tablePanel4, "tablePanel4");
            this.tablePanel7.SetColumn(this.tablePanel4, 1);
            this.tablePanel4.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 55F)});
            this.tablePanel4.Controls.Add(this.labelRoundIndicator2);
            this.tablePanel4.Name = "tablePanel4";
            this.tablePanel7.SetRow(this.tablePanel4, 0);
            this.tablePanel4.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            // 
            // tablePanel1
            // 
            resources.ApplyResources(this.tablePanel1, "tablePanel1");
            this.tablePanel7.SetColumn(this.tablePanel1, 1);
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 55F)});
            this.tablePanel1.Controls.Add(this.labelRoundIndicator3);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel7.SetRow(this.tablePanel1, 1);
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            // 
            // gcGsm
            // 
            this.gcGsm.Controls.Add(this.tpMain);
            this.gcGsm.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            resources.ApplyResources(this.gcGsm, "gcGsm");
            this.gcGsm.Name = "gcGsm";
            // 
            // sicSignal
            // 
            this.sicSignal.Add("GSM_green_0", "GSM_green_0", typeof(ResourcesFiles));
            this.sicSignal.Add("GSM_green_1", "GSM_green_1", typeof(ResourcesFiles));
            this.sicSignal.Add("GSM_green_2", "GSM_green_2", typeof(ResourcesFiles));
            this.sicSignal.Add("GSM_green_3", "GSM_green_3", typeof(ResourcesFiles));
            this.sicSignal.Add("GSM_green_4", "GSM_green_4", typeof(ResourcesFiles));
            this.sicSignal.Add("GSM_green_5", "GSM_green_5", typeof(ResourcesFiles));
            // 
            // UserControlGSM
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcGsm);
            this.Name = "UserControlGSM";
            this.Load += new System.EventHandler(this.UserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorListBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpMain)).EndInit();
            this.tpMain.ResumeLayout(false);
            this.tpMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpContent)).EndInit();
            this.tpContent.ResumeLayout(false);
            this.tpContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            this.tablePanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpButton)).EndInit();
            this.tpButton.ResumeLayout(false);
            this.tpButton.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpPower)).EndInit();
            this.tpPower.ResumeLayout(false);
            this.tpPower.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitch1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpSim)).EndInit();
            this.tpSim.ResumeLayout(false);
            this.tpSim.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpStatus)).EndInit();
            this.tpStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).EndInit();
            this.tablePanel3.ResumeLayout(false);
            this.tablePanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel7)).EndInit();
            this.tablePanel7.ResumeLayout(false);
            this.tablePanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sibSignal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel4)).EndInit();
            this.tablePanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcGsm)).EndInit();
            this.gcGsm.ResumeLayout(false);
            this.gcGsm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sicSignal)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.ListBoxControl errorListBox;
        private CustomStepProgress customStepProgress;
        private GSMConf.Controls.AuxiliaryUserControl.LabelRoundIndicator labelRoundIndicator1;
        private GSMConf.Controls.AuxiliaryUserControl.LabelRoundIndicator labelRoundIndicator2;
        private GSMConf.Controls.AuxiliaryUserControl.LabelRoundIndicator labelRoundIndicator3;
        private DevExpress.Utils.Layout.TablePanel tpMain;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private DevExpress.Utils.Layout.TablePanel tablePanel3;
        private DevExpress.Utils.Layout.TablePanel tablePanel7;
        private DevExpress.Utils.Layout.TablePanel tpContent;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.Utils.Layout.TablePanel tablePanel4;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.TablePanel tpStatus;
        private DevExpress.Utils.Layout.TablePanel tpSim;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl gcGsm;
        private GSMConf.Controls.AuxiliaryUserControl.LabelRoundIndicator lriSim;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitch1;
        private DevExpress.Utils.Layout.TablePanel tpPower;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private GSMConf.CustomControl.SvgImageBoxCustom sibSignal;
        private DevExpress.Utils.SvgImageCollection sicSignal;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.Utils.Layout.TablePanel tpButton;
        private DevExpress.XtraEditors.SimpleButton sbReload;
        private DevExpress.XtraLayout.Converter.LayoutConverter layoutConverter1;
    }
}
