namespace GSMConf.Forms.License
{
    partial class LicenseLoadForm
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicenseLoadForm));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gcUnlimited = new DevExpress.XtraEditors.GroupControl();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.gccUnlimited = new CustomControl.GridControlCustom();
            this.gvcUnlimitedDetail = new CustomControl.GridViewCustom();
            this.gcParameterNameUnlimited = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcValueUnlimited = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcUnlimitedMain = new CustomControl.GridViewCustom();
            this.gcNumberUnlimited = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNameLicenseUnlimited = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEditUnlimited = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeEditUnlimited = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcRestoreUnlimited = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeRestoreUnlimited = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcDeleteUnlimited = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeDeleteUnlimited = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ribeDisabledRestoreUnlimited = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.toolTipController1 = new CustomControl.ToolTipControllerCustom(this.components);
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel4 = new DevExpress.Utils.Layout.TablePanel();
            this.lcNotFind = new DevExpress.XtraEditors.LabelControl();
            this.sccNumberLicense = new CustomControl.SearchControlCustom();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gccList = new CustomControl.GridControlCustom();
            this.gvcListDetail = new CustomControl.GridViewCustom();
            this.gcParameterNameList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcValueList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvcListMain = new CustomControl.GridViewCustom();
            this.gcNumberList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNameLicenseList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEditList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeEditList = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcRestoreList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeRestoreList = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcDeleteList = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeDeletedList = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ribeDisabledRestoreList = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcList = new DevExpress.XtraEditors.GroupControl();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bsiInformation = new DevExpress.XtraBars.BarSubItem();
            this.bbiLog = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dragAndDropAssistant1 = new GSMConf.Controls.ControlAssistant.DragAndDropAssistant(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcUnlimited)).BeginInit();
            this.gcUnlimited.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gccUnlimited)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvcUnlimitedDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvcUnlimitedMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeEditUnlimited)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeRestoreUnlimited)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeDeleteUnlimited)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeDisabledRestoreUnlimited)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel4)).BeginInit();
            this.tablePanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sccNumberLicense.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvcListDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvcListMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeEditList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeRestoreList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeDeletedList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeDisabledRestoreList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcList)).BeginInit();
            this.gcList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.gcUnlimited);
            resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.gcList);
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.SplitterPosition = 277;
            // 
            // gcUnlimited
            // 
            this.gcUnlimited.AllowDrop = true;
            this.gcUnlimited.CaptionImageOptions.SvgImage = Resources.about;
            this.gcUnlimited.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.gcUnlimited.Controls.Add(this.tablePanel1);
            resources.ApplyResources(buttonImageOptions1, "buttonImageOptions1");
            buttonImageOptions1.SvgImageSize = new System.Drawing.Size(13, 13);
            this.gcUnlimited.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton(((string)(resources.GetObject("gcUnlimited.CustomHeaderButtons"))), ((bool)(resources.GetObject("gcUnlimited.CustomHeaderButtons1"))), buttonImageOptions1, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("gcUnlimited.CustomHeaderButtons2"))), ((string)(resources.GetObject("gcUnlimited.CustomHeaderButtons3"))), ((int)(resources.GetObject("gcUnlimited.CustomHeaderButtons4"))), ((bool)(resources.GetObject("gcUnlimited.CustomHeaderButtons5"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("gcUnlimited.CustomHeaderButtons6"))), ((bool)(resources.GetObject("gcUnlimited.CustomHeaderButtons7"))), ((bool)(resources.GetObject("gcUnlimited.CustomHeaderButtons8"))), ((bool)(resources.GetObject("gcUnlimited.CustomHeaderButtons9"))), ((object)(resources.GetObject("gcUnlimited.CustomHeaderButtons10"))), ((int)(resources.GetObject("gcUnlimited.CustomHeaderButtons11"))))});
            this.gcUnlimited.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            resources.ApplyResources(this.gcUnlimited, "gcUnlimited");
            this.gcUnlimited.Name = "gcUnlimited";
            this.gcUnlimited.ToolTipController = this.toolTipController1;
            this.gcUnlimited.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.gcUnlimited_CustomButtonClickAsync);
            this.gcUnlimited.DragDrop += new System.Windows.Forms.DragEventHandler(this.gccUnlimited_DragDrop);
            this.gcUnlimited.DragEnter += new System.Windows.Forms.DragEventHandler(this.gccUnlimited_DragEnter);
            this.gcUnlimited.DragOver += new System.Windows.Forms.DragEventHandler(this.gccUnlimited_DragOver);
            // 
            // tablePanel1
            // 
            resources.ApplyResources(this.tablePanel1, "tablePanel1");
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tablePanel1.Controls.Add(this.gccUnlimited);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            // 
            // gccUnlimited
            // 
            this.gccUnlimited.AllowDrop = true;
            this.tablePanel1.SetColumn(this.gccUnlimited, 0);
            resources.ApplyResources(this.gccUnlimited, "gccUnlimited");
            gridLevelNode1.LevelTemplate = this.gvcUnlimitedDetail;
            gridLevelNode1.RelationName = "Level1";
            this.gccUnlimited.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gccUnlimited.MainView = this.gvcUnlimitedMain;
            this.gccUnlimited.Name = "gccUnlimited";
            this.gccUnlimited.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ribeDeleteUnlimited,
            this.ribeEditUnlimited,
            this.ribeDisabledRestoreUnlimited,
            this.ribeRestoreUnlimited});
            this.tablePanel1.SetRow(this.gccUnlimited, 0);
            this.gccUnlimited.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvcUnlimitedDetail,
            this.gvcUnlimitedMain,
            this.gridView2});
            this.gccUnlimited.Load += new System.EventHandler(this.gridControlCustom1_Load);
            this.gccUnlimited.DragDrop += new System.Windows.Forms.DragEventHandler(this.gccUnlimited_DragDrop);
            this.gccUnlimited.DragEnter += new System.Windows.Forms.DragEventHandler(this.gccUnlimited_DragEnter);
            this.gccUnlimited.DragOver += new System.Windows.Forms.DragEventHandler(this.gccUnlimited_DragOver);
            // 
            // gvcUnlimitedDetail
            // 
            this.gvcUnlimitedDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcParameterNameUnlimited,
            this.gcValueUnlimited});
            this.gvcUnlimitedDetail.GridControl = this.gccUnlimited;
            this.gvcUnlimitedDetail.Name = "gvcUnlimitedDetail";
            this.gvcUnlimitedDetail.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.gvcUnlimitedDetail.OptionsSelection.MultiSelect = true;
            this.gvcUnlimitedDetail.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gvcUnlimitedDetail.OptionsView.ShowColumnHeaders = false;
            // 
            // gcParameterNameUnlimited
            // 
            this.gcParameterNameUnlimited.AppearanceCell.Options.UseTextOptions = true;
            this.gcParameterNameUnlimited.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcParameterNameUnlimited, "gcParameterNameUnlimited");
            this.gcParameterNameUnlimited.MaxWidth = 100;
            this.gcParameterNameUnlimited.Name = "gcParameterNameUnlimited";
            this.gcParameterNameUnlimited.OptionsColumn.AllowFocus = false;
            this.gcParameterNameUnlimited.OptionsColumn.AllowShowHide = false;
            this.gcParameterNameUnlimited.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcParameterNameUnlimited.OptionsColumn.ReadOnly = true;
            // 
            // gcValueUnlimited
            // 
            this.gcValueUnlimited.AppearanceCell.Options.UseTextOptions = true;
            this.gcValueUnlimited.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcValueUnlimited, "gcValueUnlimited");
            this.gcValueUnlimited.Name = "gcValueUnlimited";
            this.gcValueUnlimited.OptionsColumn.AllowShowHide = false;
            this.gcValueUnlimited.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcValueUnlimited.OptionsColumn.ReadOnly = true;
            // 
            // gvcUnlimitedMain
            // 
            this.gvcUnlimitedMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcNumberUnlimited,
            this.gcNameLicenseUnlimited,
            this.gcEditUnlimited,
            this.gcRestoreUnlimited,
            this.gcDeleteUnlimited});
            this.gvcUnlimitedMain.GridControl = this.gccUnlimited;
            this.gvcUnlimitedMain.Name = "gvcUnlimitedMain";
            this.gvcUnlimitedMain.OptionsBehavior.EditingMode = DevExpress.XtraGrid.Views.Grid.GridEditingMode.EditForm;
            this.gvcUnlimitedMain.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.gvcUnlimitedMain.OptionsDetail.ShowDetailTabs = false;
            this.gvcUnlimitedMain.OptionsDetail.SmartDetailHeight = true;
            this.gvcUnlimitedMain.OptionsEditForm.ShowOnDoubleClick = DevExpress.Utils.DefaultBoolean.False;
            this.gvcUnlimitedMain.OptionsEditForm.ShowOnEnterKey = DevExpress.Utils.DefaultBoolean.False;
            this.gvcUnlimitedMain.OptionsEditForm.ShowOnF2Key = DevExpress.Utils.DefaultBoolean.False;
            this.gvcUnlimitedMain.OptionsSelection.MultiSelect = true;
            this.gvcUnlimitedMain.OptionsView.ShowColumnHeaders = false;
            this.gvcUnlimitedMain.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvcUnlimitedMain_RowStyle);
            this.gvcUnlimitedMain.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gvcUnlimitedMain_CustomRowCellEdit);
            this.gvcUnlimitedMain.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvcUnlimitedMain_CellValueChanged);
            // 
            // gcNumberUnlimited
            // 
            this.gcNumberUnlimited.AppearanceCell.Options.UseTextOptions = true;
            this.gcNumberUnlimited.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcNumberUnlimited, "gcNumberUnlimited");
            this.gcNumberUnlimited.MaxWidth = 40;
            this.gcNumberUnlimited.MinWidth = 40;
            this.gcNumberUnlimited.Name = "gcNumberUnlimited";
            this.gcNumberUnlimited.OptionsColumn.AllowEdit = false;
            this.gcNumberUnlimited.OptionsColumn.AllowFocus = false;
            this.gcNumberUnlimited.OptionsColumn.AllowShowHide = false;
            this.gcNumberUnlimited.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcNumberUnlimited.OptionsColumn.ReadOnly = true;
            this.gcNumberUnlimited.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gcNameLicenseUnlimited
            // 
            this.gcNameLicenseUnlimited.AppearanceCell.Options.UseTextOptions = true;
            this.gcNameLicenseUnlimited.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcNameLicenseUnlimited, "gcNameLicenseUnlimited");
            this.gcNameLicenseUnlimited.Name = "gcNameLicenseUnlimited";
            this.gcNameLicenseUnlimited.OptionsColumn.AllowShowHide = false;
            this.gcNameLicenseUnlimited.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gcEditUnlimited
            // 
            this.gcEditUnlimited.AppearanceCell.Options.UseTextOptions = true;
            this.gcEditUnlimited.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcEditUnlimited, "gcEditUnlimited");
            this.gcEditUnlimited.ColumnEdit = this.ribeEditUnlimited;
            this.gcEditUnlimited.MaxWidth = 32;
            this.gcEditUnlimited.MinWidth = 32;
            this.gcEditUnlimited.Name = "gcEditUnlimited";
            this.gcEditUnlimited.OptionsColumn.AllowShowHide = false;
            this.gcEditUnlimited.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // ribeEditUnlimited
            // 
            resources.ApplyResources(this.ribeEditUnlimited, "ribeEditUnlimited");
            editorButtonImageOptions1.EnableTransparency = false;
            editorButtonImageOptions1.Image = Resources.edit_13;
            editorButtonImageOptions1.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.ribeEditUnlimited.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ribeEditUnlimited.Buttons"))), resources.GetString("ribeEditUnlimited.Buttons1"), ((int)(resources.GetObject("ribeEditUnlimited.Buttons2"))), ((bool)(resources.GetObject("ribeEditUnlimited.Buttons3"))), ((bool)(resources.GetObject("ribeEditUnlimited.Buttons4"))), ((bool)(resources.GetObject("ribeEditUnlimited.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("ribeEditUnlimited.Buttons6"), resources.GetObject("ribeEditUnlimited.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ribeEditUnlimited.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("ribeEditUnlimited.Buttons9"))))});
            this.ribeEditUnlimited.Name = "ribeEditUnlimited";
            this.ribeEditUnlimited.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ribeEditUnlimited.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ribeEditUnlimited_ButtonClick);
            // 
            // gcRestoreUnlimited
            // 
            this.gcRestoreUnlimited.AppearanceCell.Options.UseTextOptions = true;
            this.gcRestoreUnlimited.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcRestoreUnlimited, "gcRestoreUnlimited");
            this.gcRestoreUnlimited.ColumnEdit = this.ribeRestoreUnlimited;
            this.gcRestoreUnlimited.MaxWidth = 34;
            this.gcRestoreUnlimited.MinWidth = 34;
            this.gcRestoreUnlimited.Name = "gcRestoreUnlimited";
            this.gcRestoreUnlimited.OptionsColumn.AllowShowHide = false;
            this.gcRestoreUnlimited.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // ribeRestoreUnlimited
            // 
            resources.ApplyResources(this.ribeRestoreUnlimited, "ribeRestoreUnlimited");
            this.ribeRestoreUnlimited.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ribeRestoreUnlimited.Buttons"))), resources.GetString("ribeRestoreUnlimited.Buttons1"), ((int)(resources.GetObject("ribeRestoreUnlimited.Buttons2"))), ((bool)(resources.GetObject("ribeRestoreUnlimited.Buttons3"))), ((bool)(resources.GetObject("ribeRestoreUnlimited.Buttons4"))), ((bool)(resources.GetObject("ribeRestoreUnlimited.Buttons5"))), editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, resources.GetString("ribeRestoreUnlimited.Buttons6"), resources.GetObject("ribeRestoreUnlimited.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ribeRestoreUnlimited.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("ribeRestoreUnlimited.Buttons9"))))});
            this.ribeRestoreUnlimited.Name = "ribeRestoreUnlimited";
            this.ribeRestoreUnlimited.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ribeRestoreUnlimited.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ribeRestoreUnlimited_ButtonClick);
            // 
            // gcDeleteUnlimited
            // 
            this.gcDeleteUnlimited.AppearanceCell.Options.UseTextOptions = true;
            this.gcDeleteUnlimited.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcDeleteUnlimited, "gcDeleteUnlimited");
            this.gcDeleteUnlimited.ColumnEdit = this.ribeDeleteUnlimited;
            this.gcDeleteUnlimited.MaxWidth = 32;
            this.gcDeleteUnlimited.MinWidth = 32;
            this.gcDeleteUnlimited.Name = "gcDeleteUnlimited";
            this.gcDeleteUnlimited.OptionsColumn.AllowShowHide = false;
            this.gcDeleteUnlimited.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // ribeDeleteUnlimited
            // 
            resources.ApplyResources(this.ribeDeleteUnlimited, "ribeDeleteUnlimited");
            this.ribeDeleteUnlimited.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ribeDeleteUnlimited.Buttons"))), resources.GetString("ribeDeleteUnlimited.Buttons1"), ((int)(resources.GetObject("ribeDeleteUnlimited.Buttons2"))), ((bool)(resources.GetObject("ribeDeleteUnlimited.Buttons3"))), ((bool)(resources.GetObject("ribeDeleteUnlimited.Buttons4"))), ((bool)(resources.GetObject("ribeDeleteUnlimited.Buttons5"))), editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, resources.GetString("ribeDeleteUnlimited.Buttons6"), resources.GetObject("ribeDeleteUnlimited.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ribeDeleteUnlimited.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("ribeDeleteUnlimited.Buttons9"))))});
            this.ribeDeleteUnlimited.Name = "ribeDeleteUnlimited";
            this.ribeDeleteUnlimited.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ribeDeleteUnlimited.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ribeDeleteUnlimited_ButtonClick);
            // 
            // ribeDisabledRestoreUnlimited
            // 
            resources.ApplyResources(this.ribeDisabledRestoreUnlimited, "ribeDisabledRestoreUnlimited");
            this.ribeDisabledRestoreUnlimited.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ribeDisabledRestoreUnlimited.Buttons"))), resources.GetString("ribeDisabledRestoreUnlimited.Buttons1"), ((int)(resources.GetObject("ribeDisabledRestoreUnlimited.Buttons2"))), ((bool)(resources.GetObject("ribeDisabledRestoreUnlimited.Buttons3"))), ((bool)(resources.GetObject("ribeDisabledRestoreUnlimited.Buttons4"))), ((bool)(resources.GetObject("ribeDisabledRestoreUnlimited.Buttons5"))), editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, resources.GetString("ribeDisabledRestoreUnlimited.Buttons6"), resources.GetObject("ribeDisabledRestoreUnlimited.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ribeDisabledRestoreUnlimited.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("ribeDisabledRestoreUnlimited.Buttons9"))))});
            this.ribeDisabledRestoreUnlimited.Name = "ribeDisabledRestoreUnlimited";
            this.ribeDisabledRestoreUnlimited.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gccUnlimited;
            this.gridView2.Name = "gridView2";
            // 
            // toolTipController1
            // 
            this.toolTipController1.KeepWhileHovered = true;
            this.toolTipController1.LongDuration = 30000;
            // 
            // tablePanel2
            // 
            resources.ApplyResources(this.tablePanel2, "tablePanel2");
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tablePanel2.Controls.Add(this.tablePanel4);
            this.tablePanel2.Controls.Add(this.gccList);
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 90F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            // 
            // tablePanel4
            // 
            resources.ApplyResources(this.tablePanel4, "tablePanel4");
            this.tablePanel2.SetColumn(this.tablePanel4, 0);
            this.tablePanel4.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 19.85F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 40.15F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 50F)});
            this.tablePanel4.Controls.Add(this.lcNotFind);
            this.tablePanel4.Controls.Add(this.sccNumberLicense);
            this.tablePanel4.Controls.Add(this.labelControl1);
            this.tablePanel4.Name = "tablePanel4";
            this.tablePanel2.SetRow(this.tablePanel4, 0);
            this.tablePanel4.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // lcNotFind
            // 
            this.tablePanel4.SetColumn(this.lcNotFind, 2);
            resources.ApplyResources(this.lcNotFind, "lcNotFind");
            this.lcNotFind.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lcNotFind.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lcNotFind.ImageOptions.SvgImage = Resources.bo_attention;
            this.lcNotFind.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.lcNotFind.Name = "lcNotFind";
            this.tablePanel4.SetRow(this.lcNotFind, 0);
            // 
            // sccNumberLicense
            // 
            this.tablePanel4.SetColumn(this.sccNumberLicense, 1);
            resources.ApplyResources(this.sccNumberLicense, "sccNumberLicense");
            this.sccNumberLicense.Name = "sccNumberLicense";
            this.sccNumberLicense.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton()});
            this.sccNumberLicense.Properties.FindDelay = 500;
            this.sccNumberLicense.Properties.NullValuePrompt = resources.GetString("sccNumberLicense.Properties.NullValuePrompt");
            this.sccNumberLicense.Properties.ShowSearchButton = false;
            this.tablePanel4.SetRow(this.sccNumberLicense, 0);
            this.sccNumberLicense.SearchExecuted += new System.EventHandler<CustomControl.Model.SearchExecutedEventArgs>(this.SccNumberLicense_SearchExecuted);
            // 
            // labelControl1
            // 
            this.tablePanel4.SetColumn(this.labelControl1, 0);
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl1.ImageOptions.SvgImage = Resources.about;
            this.labelControl1.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.labelControl1.Name = "labelControl1";
            this.tablePanel4.SetRow(this.labelControl1, 0);
            this.labelControl1.ToolTipController = this.toolTipController1;
            // 
            // gccList
            // 
            this.gccList.AllowDrop = true;
            this.tablePanel2.SetColumn(this.gccList, 0);
            resources.ApplyResources(this.gccList, "gccList");
            gridLevelNode2.LevelTemplate = this.gvcListDetail;
            gridLevelNode2.RelationName = "Level1";
            this.gccList.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.gccList.MainView = this.gvcListMain;
            this.gccList.Name = "gccList";
            this.gccList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ribeDeletedList,
            this.ribeEditList,
            this.ribeRestoreList,
            this.ribeDisabledRestoreList});
            this.tablePanel2.SetRow(this.gccList, 1);
            this.gccList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvcListDetail,
            this.gvcListMain,
            this.gridView1});
            this.gccList.DragDrop += new System.Windows.Forms.DragEventHandler(this.gccList_DragDrop);
            this.gccList.DragEnter += new System.Windows.Forms.DragEventHandler(this.gccList_DragEnter);
            this.gccList.DragOver += new System.Windows.Forms.DragEventHandler(this.gccList_DragOver);
            // 
            // gvcListDetail
            // 
            this.gvcListDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcParameterNameList,
            this.gcValueList});
            this.gvcListDetail.GridControl = this.gccList;
            this.gvcListDetail.Name = "gvcListDetail";
            this.gvcListDetail.OptionsBehavior.ReadOnly = true;
            this.gvcListDetail.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.True;
            this.gvcListDetail.OptionsSelection.MultiSelect = true;
            this.gvcListDetail.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gvcListDetail.OptionsView.ShowColumnHeaders = false;
            // 
            // gcParameterNameList
            // 
            this.gcParameterNameList.AppearanceCell.Options.UseTextOptions = true;
            this.gcParameterNameList.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcParameterNameList, "gcParameterNameList");
            this.gcParameterNameList.Name = "gcParameterNameList";
            this.gcParameterNameList.OptionsColumn.AllowShowHide = false;
            this.gcParameterNameList.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcParameterNameList.OptionsColumn.ReadOnly = true;
            // 
            // gcValueList
            // 
            this.gcValueList.AppearanceCell.Options.UseTextOptions = true;
            this.gcValueList.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcValueList, "gcValueList");
            this.gcValueList.Name = "gcValueList";
            this.gcValueList.OptionsColumn.AllowShowHide = false;
            this.gcValueList.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gvcListMain
            // 
            this.gvcListMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcNumberList,
            this.gcNameLicenseList,
            this.gcEditList,
            this.gcRestoreList,
            this.gcDeleteList});
            this.gvcListMain.GridControl = this.gccList;
            this.gvcListMain.Name = "gvcListMain";
            this.gvcListMain.OptionsBehavior.EditingMode = DevExpress.XtraGrid.Views.Grid.GridEditingMode.EditForm;
            this.gvcListMain.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.True;
            this.gvcListMain.OptionsDetail.ShowDetailTabs = false;
            this.gvcListMain.OptionsDetail.SmartDetailHeight = true;
            this.gvcListMain.OptionsEditForm.ShowOnDoubleClick = DevExpress.Utils.DefaultBoolean.False;
            this.gvcListMain.OptionsEditForm.ShowOnEnterKey = DevExpress.Utils.DefaultBoolean.False;
            this.gvcListMain.OptionsEditForm.ShowOnF2Key = DevExpress.Utils.DefaultBoolean.False;
            this.gvcListMain.OptionsSelection.MultiSelect = true;
            this.gvcListMain.OptionsView.ShowColumnHeaders = false;
            this.gvcListMain.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvcListMain_CustomDrawCell);
            this.gvcListMain.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvcListMain_RowStyle);
            this.gvcListMain.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gvcListMain_CustomRowCellEdit);
            this.gvcListMain.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvcListMain_CellValueChanged);
            // 
            // gcNumberList
            // 
            this.gcNumberList.AppearanceCell.Options.UseTextOptions = true;
            this.gcNumberList.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcNumberList, "gcNumberList");
            this.gcNumberList.MaxWidth = 40;
            this.gcNumberList.MinWidth = 40;
            this.gcNumberList.Name = "gcNumberList";
            this.gcNumberList.OptionsColumn.AllowFocus = false;
            this.gcNumberList.OptionsColumn.AllowShowHide = false;
            this.gcNumberList.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcNumberList.OptionsColumn.ReadOnly = true;
            this.gcNumberList.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gcNameLicenseList
            // 
            this.gcNameLicenseList.AppearanceCell.Options.UseTextOptions = true;
            this.gcNameLicenseList.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcNameLicenseList, "gcNameLicenseList");
            this.gcNameLicenseList.Name = "gcNameLicenseList";
            this.gcNameLicenseList.OptionsColumn.AllowShowHide = false;
            this.gcNameLicenseList.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gcEditList
            // 
            this.gcEditList.AppearanceCell.Options.UseTextOptions = true;
            this.gcEditList.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcEditList, "gcEditList");
            this.gcEditList.ColumnEdit = this.ribeEditList;
            this.gcEditList.MaxWidth = 32;
            this.gcEditList.MinWidth = 32;
            this.gcEditList.Name = "gcEditList";
            this.gcEditList.OptionsColumn.AllowShowHide = false;
            this.gcEditList.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // ribeEditList
            // 
            resources.ApplyResources(this.ribeEditList, "ribeEditList");
            editorButtonImageOptions5.Image = Resources.edit_13;
            this.ribeEditList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ribeEditList.Buttons"))), resources.GetString("ribeEditList.Buttons1"), ((int)(resources.GetObject("ribeEditList.Buttons2"))), ((bool)(resources.GetObject("ribeEditList.Buttons3"))), ((bool)(resources.GetObject("ribeEditList.Buttons4"))), ((bool)(resources.GetObject("ribeEditList.Buttons5"))), editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, resources.GetString("ribeEditList.Buttons6"), resources.GetObject("ribeEditList.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ribeEditList.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("ribeEditList.Buttons9"))))});
            this.ribeEditList.Name = "ribeEditList";
            this.ribeEditList.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ribeEditList.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ribeEditList_ButtonClick);
            // 
            // gcRestoreList
            // 
            this.gcRestoreList.AppearanceCell.Options.UseTextOptions = true;
            this.gcRestoreList.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcRestoreList, "gcRestoreList");
            this.gcRestoreList.ColumnEdit = this.ribeRestoreList;
            this.gcRestoreList.MaxWidth = 34;
            this.gcRestoreList.MinWidth = 34;
            this.gcRestoreList.Name = "gcRestoreList";
            this.gcRestoreList.OptionsColumn.AllowShowHide = false;
            this.gcRestoreList.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // ribeRestoreList
            // 
            resources.ApplyResources(this.ribeRestoreList, "ribeRestoreList");
            this.ribeRestoreList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ribeRestoreList.Buttons"))), resources.GetString("ribeRestoreList.Buttons1"), ((int)(resources.GetObject("ribeRestoreList.Buttons2"))), ((bool)(resources.GetObject("ribeRestoreList.Buttons3"))), ((bool)(resources.GetObject("ribeRestoreList.Buttons4"))), ((bool)(resources.GetObject("ribeRestoreList.Buttons5"))), editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, resources.GetString("ribeRestoreList.Buttons6"), resources.GetObject("ribeRestoreList.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ribeRestoreList.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("ribeRestoreList.Buttons9"))))});
            this.ribeRestoreList.Name = "ribeRestoreList";
            this.ribeRestoreList.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ribeRestoreList.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ribeRestoreList_ButtonClick);
            // 
            // gcDeleteList
            // 
            this.gcDeleteList.AppearanceCell.Options.UseTextOptions = true;
            this.gcDeleteList.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcDeleteList, "gcDeleteList");
            this.gcDeleteList.ColumnEdit = this.ribeDeletedList;
            this.gcDeleteList.MaxWidth = 32;
            this.gcDeleteList.MinWidth = 32;
            this.gcDeleteList.Name = "gcDeleteList";
            this.gcDeleteList.OptionsColumn.AllowShowHide = false;
            this.gcDeleteList.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // ribeDeletedList
            // 
            resources.ApplyResources(this.ribeDeletedList, "ribeDeletedList");
            this.ribeDeletedList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ribeDeletedList.Buttons"))), resources.GetString("ribeDeletedList.Buttons1"), ((int)(resources.GetObject("ribeDeletedList.Buttons2"))), ((bool)(resources.GetObject("ribeDeletedList.Buttons3"))), ((bool)(resources.GetObject("ribeDeletedList.Buttons4"))), ((bool)(resources.GetObject("ribeDeletedList.Buttons5"))), editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, resources.GetString("ribeDeletedList.Buttons6"), resources.GetObject("ribeDeletedList.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ribeDeletedList.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("ribeDeletedList.Buttons9"))))});
            this.ribeDeletedList.Name = "ribeDeletedList";
            this.ribeDeletedList.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ribeDeletedList.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ribeDeletedList_ButtonClick);
            // 
            // ribeDisabledRestoreList
            // 
            resources.ApplyResources(this.ribeDisabledRestoreList, "ribeDisabledRestoreList");
            this.ribeDisabledRestoreList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ribeDisabledRestoreList.Buttons"))), resources.GetString("ribeDisabledRestoreList.Buttons1"), ((int)(resources.GetObject("ribeDisabledRestoreList.Buttons2"))), ((bool)(resources.GetObject("ribeDisabledRestoreList.Buttons3"))), ((bool)(resources.GetObject("ribeDisabledRestoreList.Buttons4"))), ((bool)(resources.GetObject("ribeDisabledRestoreList.Buttons5"))), editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, resources.GetString("ribeDisabledRestoreList.Buttons6"), resources.GetObject("ribeDisabledRestoreList.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ribeDisabledRestoreList.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("ribeDisabledRestoreList.Buttons9"))))});
            this.ribeDisabledRestoreList.Name = "ribeDisabledRestoreList";
            this.ribeDisabledRestoreList.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gccList;
            this.gridView1.Name = "gridView1";
            // 
            // gcList
            // 
            this.gcList.AllowDrop = true;
            this.gcList.CaptionImageOptions.SvgImage = Resources.about;
            this.gcList.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.gcList.Controls.Add(this.tablePanel2);
            resources.ApplyResources(buttonImageOptions2, "buttonImageOptions2");
            buttonImageOptions2.SvgImageSize = new System.Drawing.Size(13, 13);
            this.gcList.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton(((string)(resources.GetObject("gcList.CustomHeaderButtons"))), ((bool)(resources.GetObject("gcList.CustomHeaderButtons1"))), buttonImageOptions2, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("gcList.CustomHeaderButtons2"))), ((string)(resources.GetObject("gcList.CustomHeaderButtons3"))), ((int)(resources.GetObject("gcList.CustomHeaderButtons4"))), ((bool)(resources.GetObject("gcList.CustomHeaderButtons5"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("gcList.CustomHeaderButtons6"))), ((bool)(resources.GetObject("gcList.CustomHeaderButtons7"))), ((bool)(resources.GetObject("gcList.CustomHeaderButtons8"))), ((bool)(resources.GetObject("gcList.CustomHeaderButtons9"))), ((object)(resources.GetObject("gcList.CustomHeaderButtons10"))), ((int)(resources.GetObject("gcList.CustomHeaderButtons11"))))});
            this.gcList.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            resources.ApplyResources(this.gcList, "gcList");
            this.gcList.Name = "gcList";
            this.gcList.ToolTipController = this.toolTipController1;
            this.gcList.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.gcList_CustomButtonClickAsync);
            this.gcList.DragDrop += new System.Windows.Forms.DragEventHandler(this.gccList_DragDrop);
            this.gcList.DragEnter += new System.Windows.Forms.DragEventHandler(this.gccList_DragEnter);
            this.gcList.DragOver += new System.Windows.Forms.DragEventHandler(this.gccList_DragOver);
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            // 
            // repositoryItemButtonEdit3
            // 
            this.repositoryItemButtonEdit3.Name = "repositoryItemButtonEdit3";
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bsiInformation,
            this.bbiLog});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 4;
            this.barManager1.ShowScreenTipsInMenus = true;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiInformation)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            resources.ApplyResources(this.bar2, "bar2");
            // 
            // bsiInformation
            // 
            resources.ApplyResources(this.bsiInformation, "bsiInformation");
            this.bsiInformation.Id = 2;
            this.bsiInformation.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiLog)});
            this.bsiInformation.Name = "bsiInformation";
            // 
            // bbiLog
            // 
            resources.ApplyResources(this.bbiLog, "bbiLog");
            this.bbiLog.Id = 3;
            this.bbiLog.ImageOptions.SvgImage = ResourcesFiles.__op_history;
            this.bbiLog.Name = "bbiLog";
            this.bbiLog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiLog_ItemClick);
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
            // LicenseLoadForm
            // 
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "LicenseLoadForm";
            this.FormClosing += LicenseLoadForm_FormClosing;
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcUnlimited)).EndInit();
            this.gcUnlimited.ResumeLayout(false);
            this.gcUnlimited.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gccUnlimited)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvcUnlimitedDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvcUnlimitedMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeEditUnlimited)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeRestoreUnlimited)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeDeleteUnlimited)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeDisabledRestoreUnlimited)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            this.tablePanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel4)).EndInit();
            this.tablePanel4.ResumeLayout(false);
            this.tablePanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sccNumberLicense.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gccList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvcListDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvcListMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeEditList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeRestoreList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeDeletedList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeDisabledRestoreList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcList)).EndInit();
            this.gcList.ResumeLayout(false);
            this.gcList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CustomControl.ToolTipControllerCustom toolTipController1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit3;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.GroupControl gcUnlimited;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private CustomControl.GridControlCustom gccUnlimited;
        private CustomControl.GridViewCustom gvcUnlimitedDetail;
        private DevExpress.XtraGrid.Columns.GridColumn gcParameterNameUnlimited;
        private DevExpress.XtraGrid.Columns.GridColumn gcValueUnlimited;
        private CustomControl.GridViewCustom gvcUnlimitedMain;
        private DevExpress.XtraGrid.Columns.GridColumn gcNumberUnlimited;
        private DevExpress.XtraGrid.Columns.GridColumn gcNameLicenseUnlimited;
        private DevExpress.XtraGrid.Columns.GridColumn gcEditUnlimited;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribeEditUnlimited;
        private DevExpress.XtraGrid.Columns.GridColumn gcRestoreUnlimited;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribeRestoreUnlimited;
        private DevExpress.XtraGrid.Columns.GridColumn gcDeleteUnlimited;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribeDeleteUnlimited;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribeDisabledRestoreUnlimited;
        private DevExpress.XtraEditors.GroupControl gcList;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private DevExpress.Utils.Layout.TablePanel tablePanel4;
        private DevExpress.XtraEditors.LabelControl lcNotFind;
        private CustomControl.SearchControlCustom sccNumberLicense;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private CustomControl.GridControlCustom gccList;
        private CustomControl.GridViewCustom gvcListDetail;
        private DevExpress.XtraGrid.Columns.GridColumn gcParameterNameList;
        private DevExpress.XtraGrid.Columns.GridColumn gcValueList;
        private CustomControl.GridViewCustom gvcListMain;
        private DevExpress.XtraGrid.Columns.GridColumn gcNumberList;
        private DevExpress.XtraGrid.Columns.GridColumn gcNameLicenseList;
        private DevExpress.XtraGrid.Columns.GridColumn gcEditList;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribeEditList;
        private DevExpress.XtraGrid.Columns.GridColumn gcRestoreList;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribeRestoreList;
        private DevExpress.XtraGrid.Columns.GridColumn gcDeleteList;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribeDeletedList;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribeDisabledRestoreList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraBars.BarSubItem bsiInformation;
        private DevExpress.XtraBars.BarButtonItem bbiLog;
        private Controls.ControlAssistant.DragAndDropAssistant dragAndDropAssistant1;
    }
}
