namespace GSMConf.DevServer
{
    partial class SelectingRemoteDeviceForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectingRemoteDeviceForm));
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.lblFrom = new DevExpress.XtraEditors.LabelControl();
            this.lblTo = new DevExpress.XtraEditors.LabelControl();
            this.txtSearch2 = new DevExpress.XtraEditors.TextEdit();
            this.txtSearch1 = new DevExpress.XtraEditors.TextEdit();
            this.chkRangeSearch = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel3 = new DevExpress.Utils.Layout.TablePanel();
            this.tpSearch = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel4 = new DevExpress.Utils.Layout.TablePanel();
            this.sbLoadFile = new DevExpress.XtraEditors.SimpleButton();
            this.sbLoadClipboard = new DevExpress.XtraEditors.SimpleButton();
            this.sbLoadDirectory = new DevExpress.XtraEditors.SimpleButton();
            this.tpTop = new DevExpress.Utils.Layout.TablePanel();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            this.btnApplay = new DevExpress.XtraEditors.SimpleButton();
            this.tablePanel6 = new DevExpress.Utils.Layout.TablePanel();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRangeSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).BeginInit();
            this.tablePanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpSearch)).BeginInit();
            this.tpSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel4)).BeginInit();
            this.tablePanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpTop)).BeginInit();
            this.tpTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel6)).BeginInit();
            this.tablePanel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // simpleButton1
            // 
            this.tablePanel3.SetColumn(this.simpleButton1, 1);
            resources.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.Name = "simpleButton1";
            this.tablePanel3.SetRow(this.simpleButton1, 0);
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // lblFrom
            // 
            this.tpSearch.SetColumn(this.lblFrom, 1);
            resources.ApplyResources(this.lblFrom, "lblFrom");
            this.lblFrom.Name = "lblFrom";
            this.tpSearch.SetRow(this.lblFrom, 0);
            // 
            // lblTo
            // 
            this.tpSearch.SetColumn(this.lblTo, 3);
            resources.ApplyResources(this.lblTo, "lblTo");
            this.lblTo.Name = "lblTo";
            this.tpSearch.SetRow(this.lblTo, 0);
            // 
            // txtSearch2
            // 
            this.tpSearch.SetColumn(this.txtSearch2, 4);
            resources.ApplyResources(this.txtSearch2, "txtSearch2");
            this.txtSearch2.Name = "txtSearch2";
            this.txtSearch2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtSearch2.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtSearch2.Properties.MaskSettings.Set("mask", "[0-9]*");
            this.txtSearch2.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.Default;
            this.tpSearch.SetRow(this.txtSearch2, 0);
            this.txtSearch2.EditValueChanged += new System.EventHandler(this.txtSearch2_EditValueChanged);
            // 
            // txtSearch1
            // 
            this.tpSearch.SetColumn(this.txtSearch1, 2);
            resources.ApplyResources(this.txtSearch1, "txtSearch1");
            this.txtSearch1.Name = "txtSearch1";
            this.txtSearch1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtSearch1.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtSearch1.Properties.MaskSettings.Set("mask", "[0-9]*");
            this.txtSearch1.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.Default;
            this.tpSearch.SetRow(this.txtSearch1, 0);
            this.txtSearch1.EditValueChanged += new System.EventHandler(this.txtSearch1_EditValueChanged);
            // 
            // chkRangeSearch
            // 
            this.tablePanel3.SetColumn(this.chkRangeSearch, 0);
            resources.ApplyResources(this.chkRangeSearch, "chkRangeSearch");
            this.chkRangeSearch.Name = "chkRangeSearch";
            this.chkRangeSearch.Properties.AutoWidth = true;
            this.chkRangeSearch.Properties.Caption = resources.GetString("chkRangeSearch.Properties.Caption");
            this.tablePanel3.SetRow(this.chkRangeSearch, 0);
            this.chkRangeSearch.CheckedChanged += new System.EventHandler(this.chkRangeSearch_CheckedChanged);
            // 
            // labelControl1
            // 
            this.tpSearch.SetColumn(this.labelControl1, 0);
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            this.tpSearch.SetRow(this.labelControl1, 0);
            // 
            // tablePanel1
            // 
            resources.ApplyResources(this.tablePanel1, "tablePanel1");
            this.tpTop.SetColumn(this.tablePanel1, 0);
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F)});
            this.tablePanel1.Controls.Add(this.tablePanel3);
            this.tablePanel1.Controls.Add(this.tpSearch);
            this.tablePanel1.Name = "tablePanel1";
            this.tpTop.SetRow(this.tablePanel1, 0);
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // tablePanel3
            // 
            resources.ApplyResources(this.tablePanel3, "tablePanel3");
            this.tablePanel1.SetColumn(this.tablePanel3, 0);
            this.tablePanel3.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 55F)});
            this.tablePanel3.Controls.Add(this.chkRangeSearch);
            this.tablePanel3.Controls.Add(this.simpleButton1);
            this.tablePanel3.Name = "tablePanel3";
            this.tablePanel1.SetRow(this.tablePanel3, 0);
            this.tablePanel3.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // tpSearch
            // 
            resources.ApplyResources(this.tpSearch, "tpSearch");
            this.tablePanel1.SetColumn(this.tpSearch, 0);
            this.tpSearch.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 55F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tpSearch.Controls.Add(this.labelControl1);
            this.tpSearch.Controls.Add(this.lblFrom);
            this.tpSearch.Controls.Add(this.txtSearch2);
            this.tpSearch.Controls.Add(this.lblTo);
            this.tpSearch.Controls.Add(this.txtSearch1);
            this.tpSearch.Name = "tpSearch";
            this.tablePanel1.SetRow(this.tpSearch, 1);
            this.tpSearch.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // tablePanel4
            // 
            resources.ApplyResources(this.tablePanel4, "tablePanel4");
            this.tablePanel4.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 29.89F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 60.56F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 39.44F)});
            this.tablePanel4.Controls.Add(this.sbLoadFile);
            this.tablePanel4.Controls.Add(this.sbLoadClipboard);
            this.tablePanel4.Controls.Add(this.sbLoadDirectory);
            this.tablePanel4.Name = "tablePanel4";
            this.tablePanel4.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // sbLoadFile
            // 
            this.tablePanel4.SetColumn(this.sbLoadFile, 0);
            resources.ApplyResources(this.sbLoadFile, "sbLoadFile");
            this.sbLoadFile.Name = "sbLoadFile";
            this.tablePanel4.SetRow(this.sbLoadFile, 0);
            this.sbLoadFile.Click += new System.EventHandler(this.sbLoadFile_Click);
            // 
            // sbLoadClipboard
            // 
            this.tablePanel4.SetColumn(this.sbLoadClipboard, 2);
            resources.ApplyResources(this.sbLoadClipboard, "sbLoadClipboard");
            this.sbLoadClipboard.Name = "sbLoadClipboard";
            this.tablePanel4.SetRow(this.sbLoadClipboard, 0);
            this.sbLoadClipboard.Click += new System.EventHandler(this.sbLoadClipboard_Click);
            // 
            // sbLoadDirectory
            // 
            this.tablePanel4.SetColumn(this.sbLoadDirectory, 1);
            resources.ApplyResources(this.sbLoadDirectory, "sbLoadDirectory");
            this.sbLoadDirectory.Name = "sbLoadDirectory";
            this.tablePanel4.SetRow(this.sbLoadDirectory, 0);
            this.sbLoadDirectory.Click += new System.EventHandler(this.sbLoadDirectory_Click);
            // 
            // tpTop
            // 
            resources.ApplyResources(this.tpTop, "tpTop");
            this.tablePanel6.SetColumn(this.tpTop, 0);
            this.tpTop.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 55F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tpTop.Controls.Add(this.groupControl1);
            this.tpTop.Controls.Add(this.tablePanel1);
            this.tpTop.Name = "tpTop";
            this.tablePanel6.SetRow(this.tpTop, 0);
            this.tpTop.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // groupControl1
            // 
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.tpTop.SetColumn(this.groupControl1, 1);
            this.groupControl1.Controls.Add(this.tablePanel4);
            this.groupControl1.Name = "groupControl1";
            this.tpTop.SetRow(this.groupControl1, 0);
            // 
            // tablePanel2
            // 
            resources.ApplyResources(this.tablePanel2, "tablePanel2");
            this.tablePanel6.SetColumn(this.tablePanel2, 0);
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F)});
            this.tablePanel2.Controls.Add(this.btnApplay);
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel6.SetRow(this.tablePanel2, 2);
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // btnApplay
            // 
            this.tablePanel2.SetColumn(this.btnApplay, 1);
            resources.ApplyResources(this.btnApplay, "btnApplay");
            this.btnApplay.Name = "btnApplay";
            this.tablePanel2.SetRow(this.btnApplay, 0);
            this.btnApplay.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // tablePanel6
            // 
            this.tablePanel6.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F)});
            this.tablePanel6.Controls.Add(this.tablePanel2);
            this.tablePanel6.Controls.Add(this.tpTop);
            resources.ApplyResources(this.tablePanel6, "tablePanel6");
            this.tablePanel6.Name = "tablePanel6";
            this.tablePanel6.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // SelectingRemoteDeviceForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel6);
            this.IconOptions.Image = ResourcesFiles.conf_pro;
            this.Name = "SelectingRemoteDeviceForm";
            this.Load += new System.EventHandler(this.FilterDevice_Load);
            this.Shown += new System.EventHandler(this.SelectingRemoteDeviceForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRangeSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).EndInit();
            this.tablePanel3.ResumeLayout(false);
            this.tablePanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpSearch)).EndInit();
            this.tpSearch.ResumeLayout(false);
            this.tpSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel4)).EndInit();
            this.tablePanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tpTop)).EndInit();
            this.tpTop.ResumeLayout(false);
            this.tpTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel6)).EndInit();
            this.tablePanel6.ResumeLayout(false);
            this.tablePanel6.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblFrom;
        private DevExpress.XtraEditors.LabelControl lblTo;
        private DevExpress.XtraEditors.CheckEdit chkRangeSearch;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtSearch2;
        private DevExpress.XtraEditors.TextEdit txtSearch1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.TablePanel tablePanel3;
        private DevExpress.Utils.Layout.TablePanel tpSearch;
        private DevExpress.Utils.Layout.TablePanel tablePanel6;
        private DevExpress.Utils.Layout.TablePanel tpTop;
        private DevExpress.Utils.Layout.TablePanel tablePanel4;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton sbLoadFile;
        private DevExpress.XtraEditors.SimpleButton sbLoadClipboard;
        private DevExpress.XtraEditors.SimpleButton sbLoadDirectory;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private DevExpress.XtraEditors.SimpleButton btnApplay;
    }
}
