namespace GSMConf.Forms.RemoteDeviceConfiguration.RemoteFile;

partial class RemoteLogFileBrowserControl
{
    private System.ComponentModel.IContainer components;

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
        this.components = new System.ComponentModel.Container();
        DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
        DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RemoteLogFileBrowserControl));
        this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
        this.treeList1 = new GSMConf.CustomControl.TreeListCustom();
        this.gridControl1 = new DevExpress.XtraGrid.GridControl();
        this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.breadCrumbEdit1 = new DevExpress.XtraEditors.ButtonEdit();
        this.tpMain = new DevExpress.Utils.Layout.TablePanel();
        this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
        this.sbClearQueue = new DevExpress.XtraEditors.SimpleButton();
        this.sbLoad = new DevExpress.XtraEditors.SimpleButton();
        this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
        this.tablePanel3 = new DevExpress.Utils.Layout.TablePanel();
        this.tpSpin = new DevExpress.Utils.Layout.TablePanel();
        this.lcSearchDown = new DevExpress.XtraEditors.LabelControl();
        this.lcSearchTop = new DevExpress.XtraEditors.LabelControl();
        this.lblSearch = new DevExpress.XtraEditors.LabelControl();
        this.txtSearch = new DevExpress.XtraEditors.ButtonEdit();
        this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
        this.toolTipControllerCustom1 = new GSMConf.CustomControl.ToolTipControllerCustom(this.components);
        ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
        this.splitContainerControl1.Panel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
        this.splitContainerControl1.Panel2.SuspendLayout();
        this.splitContainerControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.breadCrumbEdit1.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tpMain)).BeginInit();
        this.tpMain.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
        this.tablePanel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
        this.tablePanel2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).BeginInit();
        this.tablePanel3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.tpSpin)).BeginInit();
        this.tpSpin.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // splitContainerControl1
        // 
        this.tpMain.SetColumn(this.splitContainerControl1, 0);
        resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
        this.splitContainerControl1.Name = "splitContainerControl1";
        this.splitContainerControl1.Panel1.Controls.Add(this.treeList1);
        resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
        this.splitContainerControl1.Panel2.Controls.Add(this.gridControl1);
        resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
        this.tpMain.SetRow(this.splitContainerControl1, 1);
        this.splitContainerControl1.SplitterPosition = 223;
        // 
        // treeList1
        // 
        this.treeList1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        resources.ApplyResources(this.treeList1, "treeList1");
        this.treeList1.IsDrawFocusedNode = true;
        this.treeList1.Name = "treeList1";
        // 
        // gridControl1
        // 
        resources.ApplyResources(this.gridControl1, "gridControl1");
        this.gridControl1.MainView = this.gridView1;
        this.gridControl1.Name = "gridControl1";
        this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.gridView1});
        // 
        // gridView1
        // 
        this.gridView1.GridControl = this.gridControl1;
        this.gridView1.Name = "gridView1";
        // 
        // breadCrumbEdit1
        // 
        this.tablePanel2.SetColumn(this.breadCrumbEdit1, 2);
        resources.ApplyResources(this.breadCrumbEdit1, "breadCrumbEdit1");
        this.breadCrumbEdit1.Name = "breadCrumbEdit1";
        this.breadCrumbEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        resources.ApplyResources(editorButtonImageOptions1, "editorButtonImageOptions1");
        editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(13, 13);
        this.breadCrumbEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("breadCrumbEdit1.Properties.Buttons"))), resources.GetString("breadCrumbEdit1.Properties.Buttons1"), ((int)(resources.GetObject("breadCrumbEdit1.Properties.Buttons2"))), ((bool)(resources.GetObject("breadCrumbEdit1.Properties.Buttons3"))), ((bool)(resources.GetObject("breadCrumbEdit1.Properties.Buttons4"))), ((bool)(resources.GetObject("breadCrumbEdit1.Properties.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("breadCrumbEdit1.Properties.Buttons6"), resources.GetObject("breadCrumbEdit1.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("breadCrumbEdit1.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("breadCrumbEdit1.Properties.Buttons9"))))});
        this.tablePanel2.SetRow(this.breadCrumbEdit1, 0);
        this.breadCrumbEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.breadCrumbEdit1_ButtonClick);
        this.breadCrumbEdit1.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.breadCrumbEdit1_CustomDisplayText);
        // 
        // tpMain
        // 
        resources.ApplyResources(this.tpMain, "tpMain");
        this.tpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
        new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F)});
        this.tpMain.Controls.Add(this.tablePanel1);
        this.tpMain.Controls.Add(this.tablePanel2);
        this.tpMain.Controls.Add(this.splitContainerControl1);
        this.tpMain.Name = "tpMain";
        this.tpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
        new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 118F),
        new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
        new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 67F)});
        // 
        // tablePanel1
        // 
        resources.ApplyResources(this.tablePanel1, "tablePanel1");
        this.tpMain.SetColumn(this.tablePanel1, 0);
        this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
        new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F),
        new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F),
        new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F)});
        this.tablePanel1.Controls.Add(this.sbClearQueue);
        this.tablePanel1.Controls.Add(this.sbLoad);
        this.tablePanel1.Name = "tablePanel1";
        this.tpMain.SetRow(this.tablePanel1, 2);
        this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
        new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
        // 
        // sbClearQueue
        // 
        this.tablePanel1.SetColumn(this.sbClearQueue, 1);
        resources.ApplyResources(this.sbClearQueue, "sbClearQueue");
        this.sbClearQueue.Name = "sbClearQueue";
        this.tablePanel1.SetRow(this.sbClearQueue, 0);
        this.sbClearQueue.Click += new System.EventHandler(this.sbClearQueue_Click);
        // 
        // sbLoad
        // 
        this.tablePanel1.SetColumn(this.sbLoad, 2);
        resources.ApplyResources(this.sbLoad, "sbLoad");
        this.sbLoad.Name = "sbLoad";
        this.tablePanel1.SetRow(this.sbLoad, 0);
        this.sbLoad.Click += new System.EventHandler(this.sbLoad_Click);
        // 
        // tablePanel2
        // 
        resources.ApplyResources(this.tablePanel2, "tablePanel2");
        this.tpMain.SetColumn(this.tablePanel2, 0);
        this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
        new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 19.2F),
        new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 40.8F),
        new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
        this.tablePanel2.Controls.Add(this.tablePanel3);
        this.tablePanel2.Controls.Add(this.breadCrumbEdit1);
        this.tablePanel2.Name = "tablePanel2";
        this.tpMain.SetRow(this.tablePanel2, 0);
        this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
        new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
        // 
        // tablePanel3
        // 
        resources.ApplyResources(this.tablePanel3, "tablePanel3");
        this.tablePanel2.SetColumn(this.tablePanel3, 0);
        this.tablePanel3.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
        new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F),
        new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F),
        new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F),
        new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F)});
        this.tablePanel3.Controls.Add(this.tpSpin);
        this.tablePanel3.Controls.Add(this.lblSearch);
        this.tablePanel3.Controls.Add(this.txtSearch);
        this.tablePanel3.Controls.Add(this.labelControl1);
        this.tablePanel3.Name = "tablePanel3";
        this.tablePanel2.SetRow(this.tablePanel3, 0);
        this.tablePanel3.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
        new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
        // 
        // tpSpin
        // 
        resources.ApplyResources(this.tpSpin, "tpSpin");
        this.tablePanel3.SetColumn(this.tpSpin, 2);
        this.tpSpin.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
        new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F)});
        this.tpSpin.Controls.Add(this.lcSearchDown);
        this.tpSpin.Controls.Add(this.lcSearchTop);
        this.tpSpin.Name = "tpSpin";
        this.tablePanel3.SetRow(this.tpSpin, 0);
        this.tpSpin.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
        new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
        new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
        new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
        new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
        // 
        // lcSearchDown
        // 
        this.tpSpin.SetColumn(this.lcSearchDown, 0);
        this.lcSearchDown.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
        this.lcSearchDown.ImageOptions.SvgImage = ResourcesFiles.__down;
        this.lcSearchDown.ImageOptions.SvgImageSize = new System.Drawing.Size(12, 9);
        resources.ApplyResources(this.lcSearchDown, "lcSearchDown");
        this.lcSearchDown.Name = "lcSearchDown";
        this.tpSpin.SetRow(this.lcSearchDown, 2);
        this.lcSearchDown.Click += new System.EventHandler(this.lcSearchDown_Click);
        // 
        // lcSearchTop
        // 
        this.tpSpin.SetColumn(this.lcSearchTop, 0);
        this.lcSearchTop.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
        this.lcSearchTop.ImageOptions.SvgImage = ResourcesFiles.__up;
        this.lcSearchTop.ImageOptions.SvgImageSize = new System.Drawing.Size(12, 9);
        resources.ApplyResources(this.lcSearchTop, "lcSearchTop");
        this.lcSearchTop.Name = "lcSearchTop";
        this.tpSpin.SetRow(this.lcSearchTop, 1);
        this.lcSearchTop.Click += new System.EventHandler(this.lcSearchTop_Click);
        // 
        // lblSearch
        // 
        this.tablePanel3.SetColumn(this.lblSearch, 3);
        resources.ApplyResources(this.lblSearch, "lblSearch");
        this.lblSearch.Name = "lblSearch";
        this.tablePanel3.SetRow(this.lblSearch, 0);
        // 
        // txtSearch
        // 
        this.tablePanel3.SetColumn(this.txtSearch, 1);
        resources.ApplyResources(this.txtSearch, "txtSearch");
        this.txtSearch.Name = "txtSearch";
        this.txtSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("txtSearch.Properties.Buttons"))))});
        this.txtSearch.Properties.EditValueChangedDelay = 500;
        this.txtSearch.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
        this.tablePanel3.SetRow(this.txtSearch, 0);
        this.txtSearch.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtSearch_ButtonClick);
        this.txtSearch.EditValueChanged += new System.EventHandler(this.txtSearch_EditValueChanged);
        // 
        // labelControl1
        // 
        this.tablePanel3.SetColumn(this.labelControl1, 0);
        resources.ApplyResources(this.labelControl1, "labelControl1");
        this.labelControl1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
        this.labelControl1.ImageOptions.SvgImage = Resources.about;
        this.labelControl1.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
        this.labelControl1.Name = "labelControl1";
        this.tablePanel3.SetRow(this.labelControl1, 0);
        this.labelControl1.ToolTipController = this.toolTipControllerCustom1;
        // 
        // toolTipControllerCustom1
        // 
        this.toolTipControllerCustom1.LongDuration = 30000;
        // 
        // RemoteLogFileBrowserControl
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.tpMain);
        this.Name = "RemoteLogFileBrowserControl";
        this.Load += new System.EventHandler(this.FileBrowserCustom_Load);
        ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
        this.splitContainerControl1.Panel1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
        this.splitContainerControl1.Panel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
        this.splitContainerControl1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.breadCrumbEdit1.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tpMain)).EndInit();
        this.tpMain.ResumeLayout(false);
        this.tpMain.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
        this.tablePanel1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
        this.tablePanel2.ResumeLayout(false);
        this.tablePanel2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).EndInit();
        this.tablePanel3.ResumeLayout(false);
        this.tablePanel3.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.tpSpin)).EndInit();
        this.tpSpin.ResumeLayout(false);
        this.tpSpin.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    private DevExpress.XtraEditors.ButtonEdit breadCrumbEdit1;
    private GSMConf.CustomControl.TreeListCustom treeList1;
    private DevExpress.XtraGrid.GridControl gridControl1;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private DevExpress.Utils.Layout.TablePanel tablePanel2;
    private DevExpress.Utils.Layout.TablePanel tpMain;
    private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
    private DevExpress.Utils.Layout.TablePanel tablePanel3;
    private DevExpress.Utils.Layout.TablePanel tpSpin;
    private DevExpress.XtraEditors.LabelControl lcSearchDown;
    private DevExpress.XtraEditors.LabelControl lcSearchTop;
    private DevExpress.XtraEditors.LabelControl lblSearch;
    private DevExpress.XtraEditors.ButtonEdit txtSearch;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private GSMConf.CustomControl.ToolTipControllerCustom toolTipControllerCustom1;
    private DevExpress.Utils.Layout.TablePanel tablePanel1;
    private DevExpress.XtraEditors.SimpleButton sbLoad;
    private DevExpress.XtraEditors.SimpleButton sbClearQueue;
}
