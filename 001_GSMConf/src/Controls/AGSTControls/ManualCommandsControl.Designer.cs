namespace GSMConf.Controls.AGSTControls;

partial class ManualCommandsControl
{
    private System.ComponentModel.IContainer components = null;

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManualCommandsControl));
        this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
        this.btnSendSaveCmd = new DevExpress.XtraEditors.SimpleButton();
        this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
        this.treeList1 = new GSMConf.CustomControl.TreeListCustom();
        this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
        this.toolTipController1 = new GSMConf.CustomControl.ToolTipControllerCustom(this.components);
        this.CmdsTextBox = new DevExpress.XtraEditors.MemoEdit();
        this.sendCmdBtn = new DevExpress.XtraEditors.SimpleButton();
        this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
        this.BtnInsert = new DevExpress.XtraEditors.SimpleButton();
        this.BtnClear = new DevExpress.XtraEditors.SimpleButton();
        this.BtnInsertFromFile = new DevExpress.XtraEditors.SimpleButton();
        this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
        this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
        this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
        this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
        this.tpButton = new DevExpress.Utils.Layout.TablePanel();
        this.tablePanel5 = new DevExpress.Utils.Layout.TablePanel();
        this.tablePanel6 = new DevExpress.Utils.Layout.TablePanel();
        this.tablePanel3 = new DevExpress.Utils.Layout.TablePanel();
        ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
        this.groupControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.CmdsTextBox.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
        this.groupControl2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
        this.tablePanel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
        this.splitContainerControl1.Panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
        this.splitContainerControl1.Panel2.SuspendLayout();
        this.splitContainerControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
        this.panelControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
        this.tablePanel2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.tpButton)).BeginInit();
        this.tpButton.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.tablePanel5)).BeginInit();
        this.tablePanel5.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.tablePanel6)).BeginInit();
        this.tablePanel6.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).BeginInit();
        this.tablePanel3.SuspendLayout();
        this.SuspendLayout();
        // 
        // labelControl1
        // 
        this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
        this.labelControl1.Appearance.Options.UseFont = true;
        this.labelControl1.Appearance.Options.UseTextOptions = true;
        this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        resources.ApplyResources(this.labelControl1, "labelControl1");
        this.tablePanel3.SetColumn(this.labelControl1, 0);
        this.labelControl1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
        this.labelControl1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControl1.ImageOptions.SvgImage")));
        this.labelControl1.Name = "labelControl1";
        this.tablePanel3.SetRow(this.labelControl1, 0);
        this.labelControl1.UseMnemonic = false;
        // 
        // btnSendSaveCmd
        // 
        this.btnSendSaveCmd.Appearance.Options.UseTextOptions = true;
        this.btnSendSaveCmd.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
        this.tablePanel3.SetColumn(this.btnSendSaveCmd, 1);
        resources.ApplyResources(this.btnSendSaveCmd, "btnSendSaveCmd");
        this.btnSendSaveCmd.Name = "btnSendSaveCmd";
        this.tablePanel3.SetRow(this.btnSendSaveCmd, 0);
        this.btnSendSaveCmd.Click += new System.EventHandler(this.btnSendSaveCmd_Click);
        // 
        // groupControl1
        // 
        this.groupControl1.CaptionImageOptions.SvgImage = Resources.about;
        this.groupControl1.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
        this.groupControl1.Controls.Add(this.treeList1);
        resources.ApplyResources(this.groupControl1, "groupControl1");
        this.groupControl1.Name = "groupControl1";
        this.groupControl1.ToolTipController = this.toolTipController1;
        // 
        // treeList1
        // 
        this.treeList1.Appearance.FocusedCell.Options.UseBorderColor = true;
        this.treeList1.Appearance.FocusedCell.Options.UseTextOptions = true;
        this.treeList1.Appearance.FocusedRow.BackColor = System.Drawing.Color.LightBlue;
        this.treeList1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.DarkBlue;
        this.treeList1.Appearance.FocusedRow.Options.UseBackColor = true;
        this.treeList1.Appearance.FocusedRow.Options.UseForeColor = true;
        this.treeList1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
        this.treeListColumn1});
        resources.ApplyResources(this.treeList1, "treeList1");
        this.treeList1.IsDrawFocusedNode = true;
        this.treeList1.Name = "treeList1";
        this.treeList1.OptionsBehavior.ReadOnly = true;
        this.treeList1.OptionsSelection.MultiSelect = true;
        this.treeList1.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.RowFocus;
        this.treeList1.OptionsView.ShowButtons = false;
        this.treeList1.OptionsView.ShowColumns = false;
        this.treeList1.OptionsView.ShowHorzLines = false;
        this.treeList1.OptionsView.ShowIndentAsRowStyle = true;
        this.treeList1.OptionsView.ShowIndicator = false;
        this.treeList1.OptionsView.ShowRoot = false;
        this.treeList1.OptionsView.ShowVertLines = false;
        this.treeList1.TabStop = false;
        this.treeList1.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treeList1_CustomDrawNodeCell);
        this.treeList1.DoubleClick += new System.EventHandler(this.treeList1_DoubleClick);
        this.treeList1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeList1_KeyDown);
        // 
        // treeListColumn1
        // 
        resources.ApplyResources(this.treeListColumn1, "treeListColumn1");
        this.treeListColumn1.FieldName = "ShowText";
        this.treeListColumn1.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
        this.treeListColumn1.Name = "treeListColumn1";
        this.treeListColumn1.OptionsColumn.AllowEdit = false;
        this.treeListColumn1.OptionsColumn.AllowMove = false;
        this.treeListColumn1.OptionsColumn.AllowMoveToCustomizationForm = false;
        this.treeListColumn1.OptionsColumn.AllowSort = false;
        this.treeListColumn1.OptionsColumn.ReadOnly = true;
        this.treeListColumn1.OptionsFilter.AllowAutoFilter = false;
        this.treeListColumn1.OptionsFilter.AllowFilter = false;
        // 
        // toolTipController1
        // 
        this.toolTipController1.LongDuration = 30000;
        // 
        // CmdsTextBox
        // 
        this.CmdsTextBox.AllowDrop = true;
        resources.ApplyResources(this.CmdsTextBox, "CmdsTextBox");
        this.CmdsTextBox.Name = "CmdsTextBox";
        this.CmdsTextBox.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.CmdsTextBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.CmdsTextBox_DragDrop);
        this.CmdsTextBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.CmdsTextBox_DragEnter);
        this.CmdsTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CmdsTextBox_KeyDown);
        // 
        // sendCmdBtn
        // 
        this.tablePanel5.SetColumn(this.sendCmdBtn, 0);
        resources.ApplyResources(this.sendCmdBtn, "sendCmdBtn");
        this.sendCmdBtn.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.sendCmdBtn.Name = "sendCmdBtn";
        this.tablePanel5.SetRow(this.sendCmdBtn, 0);
        this.sendCmdBtn.ToolTipController = this.toolTipController1;
        this.sendCmdBtn.Click += new System.EventHandler(this.sendCmdBtn_Click);
        // 
        // groupControl2
        // 
        this.tablePanel2.SetColumn(this.groupControl2, 0);
        this.groupControl2.Controls.Add(this.CmdsTextBox);
        resources.ApplyResources(this.groupControl2, "groupControl2");
        this.groupControl2.Name = "groupControl2";
        this.tablePanel2.SetRow(this.groupControl2, 0);
        // 
        // BtnInsert
        // 
        this.tablePanel6.SetColumn(this.BtnInsert, 0);
        resources.ApplyResources(this.BtnInsert, "BtnInsert");
        this.BtnInsert.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.BtnInsert.Name = "BtnInsert";
        this.tablePanel6.SetRow(this.BtnInsert, 0);
        this.BtnInsert.ToolTipController = this.toolTipController1;
        this.BtnInsert.Click += new System.EventHandler(this.BtnInsert_Click);
        // 
        // BtnClear
        // 
        this.tablePanel6.SetColumn(this.BtnClear, 0);
        resources.ApplyResources(this.BtnClear, "BtnClear");
        this.BtnClear.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.BtnClear.Name = "BtnClear";
        this.tablePanel6.SetRow(this.BtnClear, 1);
        this.BtnClear.ToolTipController = this.toolTipController1;
        this.BtnClear.Click += new System.EventHandler(this.BtnClear_Click);
        // 
        // BtnInsertFromFile
        // 
        this.tpButton.SetColumn(this.BtnInsertFromFile, 0);
        resources.ApplyResources(this.BtnInsertFromFile, "BtnInsertFromFile");
        this.BtnInsertFromFile.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        this.BtnInsertFromFile.Name = "BtnInsertFromFile";
        this.tpButton.SetRow(this.BtnInsertFromFile, 2);
        this.BtnInsertFromFile.ToolTipController = this.toolTipController1;
        this.BtnInsertFromFile.Click += new System.EventHandler(this.BtnInsertFromFile_Click);
        // 
        // tablePanel1
        // 
        this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
        new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
        this.tablePanel1.Controls.Add(this.splitContainerControl1);
        this.tablePanel1.Controls.Add(this.tablePanel3);
        resources.ApplyResources(this.tablePanel1, "tablePanel1");
        this.tablePanel1.Name = "tablePanel1";
        this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
        new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 146F),
        new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
        // 
        // splitContainerControl1
        // 
        this.tablePanel1.SetColumn(this.splitContainerControl1, 0);
        resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
        this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
        this.splitContainerControl1.Horizontal = false;
        this.splitContainerControl1.Name = "splitContainerControl1";
        // 
        // splitContainerControl1.Panel1
        // 
        this.splitContainerControl1.Panel1.Controls.Add(this.panelControl1);
        resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
        // 
        // splitContainerControl1.Panel2
        // 
        this.splitContainerControl1.Panel2.Controls.Add(this.tablePanel2);
        this.splitContainerControl1.Panel2.MinSize = 115;
        resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
        this.tablePanel1.SetRow(this.splitContainerControl1, 1);
        this.splitContainerControl1.SplitterPosition = 129;
        // 
        // panelControl1
        // 
        this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.panelControl1.Controls.Add(this.groupControl1);
        resources.ApplyResources(this.panelControl1, "panelControl1");
        this.panelControl1.Name = "panelControl1";
        // 
        // tablePanel2
        // 
        resources.ApplyResources(this.tablePanel2, "tablePanel2");
        this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
        new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 29.3F),
        new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 30.7F)});
        this.tablePanel2.Controls.Add(this.groupControl2);
        this.tablePanel2.Controls.Add(this.tpButton);
        this.tablePanel2.Name = "tablePanel2";
        this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
        new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 66F)});
        // 
        // tpButton
        // 
        resources.ApplyResources(this.tpButton, "tpButton");
        this.tablePanel2.SetColumn(this.tpButton, 1);
        this.tpButton.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
        new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 28.76F)});
        this.tpButton.Controls.Add(this.tablePanel5);
        this.tpButton.Controls.Add(this.BtnInsertFromFile);
        this.tpButton.Name = "tpButton";
        this.tablePanel2.SetRow(this.tpButton, 0);
        this.tpButton.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
        new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
        new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 73F),
        new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
        // 
        // tablePanel5
        // 
        resources.ApplyResources(this.tablePanel5, "tablePanel5");
        this.tpButton.SetColumn(this.tablePanel5, 0);
        this.tablePanel5.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
        new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26.06F),
        new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 33.94F)});
        this.tablePanel5.Controls.Add(this.sendCmdBtn);
        this.tablePanel5.Controls.Add(this.tablePanel6);
        this.tablePanel5.Name = "tablePanel5";
        this.tpButton.SetRow(this.tablePanel5, 1);
        this.tablePanel5.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
        new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 64F)});
        // 
        // tablePanel6
        // 
        resources.ApplyResources(this.tablePanel6, "tablePanel6");
        this.tablePanel5.SetColumn(this.tablePanel6, 1);
        this.tablePanel6.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
        new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 28.97F)});
        this.tablePanel6.Controls.Add(this.BtnClear);
        this.tablePanel6.Controls.Add(this.BtnInsert);
        this.tablePanel6.Name = "tablePanel6";
        this.tablePanel5.SetRow(this.tablePanel6, 0);
        this.tablePanel6.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
        new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 79F),
        new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
        // 
        // tablePanel3
        // 
        resources.ApplyResources(this.tablePanel3, "tablePanel3");
        this.tablePanel1.SetColumn(this.tablePanel3, 0);
        this.tablePanel3.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
        new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 41.32F),
        new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 18.68F)});
        this.tablePanel3.Controls.Add(this.btnSendSaveCmd);
        this.tablePanel3.Controls.Add(this.labelControl1);
        this.tablePanel3.Name = "tablePanel3";
        this.tablePanel1.SetRow(this.tablePanel3, 0);
        this.tablePanel3.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
        new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
        // 
        // ManualCommandsControl
        // 
        this.AllowDrop = true;
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.tablePanel1);
        this.Name = "ManualCommandsControl";
        this.Load += new System.EventHandler(this.ManualCommandsControl_Load);
        ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
        this.groupControl1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.CmdsTextBox.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
        this.groupControl2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
        this.tablePanel1.ResumeLayout(false);
        this.tablePanel1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
        this.splitContainerControl1.Panel1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
        this.splitContainerControl1.Panel2.ResumeLayout(false);
        this.splitContainerControl1.Panel2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
        this.splitContainerControl1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
        this.panelControl1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
        this.tablePanel2.ResumeLayout(false);
        this.tablePanel2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.tpButton)).EndInit();
        this.tpButton.ResumeLayout(false);
        this.tpButton.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.tablePanel5)).EndInit();
        this.tablePanel5.ResumeLayout(false);
        this.tablePanel5.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.tablePanel6)).EndInit();
        this.tablePanel6.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).EndInit();
        this.tablePanel3.ResumeLayout(false);
        this.tablePanel3.PerformLayout();
        this.ResumeLayout(false);
    }

    private DevExpress.XtraEditors.MemoEdit CmdsTextBox;
    private DevExpress.XtraEditors.SimpleButton sendCmdBtn;
    private DevExpress.XtraEditors.SimpleButton btnSendSaveCmd;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.GroupControl groupControl1;
    private DevExpress.XtraEditors.GroupControl groupControl2;
    private DevExpress.XtraEditors.SimpleButton BtnInsert;
    private DevExpress.XtraEditors.SimpleButton BtnInsertFromFile;
    private DevExpress.XtraEditors.SimpleButton BtnClear;
    private GSMConf.CustomControl.ToolTipControllerCustom toolTipController1;
    private GSMConf.CustomControl.TreeListCustom treeList1;
    private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
    private DevExpress.Utils.Layout.TablePanel tablePanel1;
    private DevExpress.Utils.Layout.TablePanel tablePanel3;
    private DevExpress.Utils.Layout.TablePanel tablePanel2;
    private DevExpress.Utils.Layout.TablePanel tpButton;
    private DevExpress.Utils.Layout.TablePanel tablePanel5;
    private DevExpress.Utils.Layout.TablePanel tablePanel6;
    private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
    private DevExpress.XtraEditors.PanelControl panelControl1;
}
