namespace GSMConf.Controls.AGSTControls
{
    partial class AgstRoamingSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgstRoamingSettings));
            this.gcRoaming = new GSMConf.CustomControl.GridControlCustom();
            this.gvRoaming = new GSMConf.CustomControl.GridViewCustom();
            this.gcPRnmb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSim1Priority = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSim2Priority = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSim3Priority = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcConfig = new GSMConf.CustomControl.GridControlCustom();
            this.gvConfig = new GSMConf.CustomControl.GridViewCustom();
            this.gcCFnmb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSim1Home = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSim2Home = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcForbiddenSim1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcForbiddenSim2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSim3Home = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcForbiddenSim3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.disableRowGridView1 = new GSMConf.Controls.AuxiliaryUserControl.DisableRowGridView();
            this.gcHomeSim1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcHomeSim2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkColSim3 = new DevExpress.XtraEditors.CheckEdit();
            this.rieSelectMode3 = new DevExpress.XtraEditors.LookUpEdit();
            this.rieSelectMode2 = new DevExpress.XtraEditors.LookUpEdit();
            this.rieSelectMode1 = new DevExpress.XtraEditors.LookUpEdit();
            this.chkColSim2 = new DevExpress.XtraEditors.CheckEdit();
            this.chkColSim1 = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.tpParametrs = new DevExpress.Utils.Layout.TablePanel();
            this.tpSelectMode = new DevExpress.Utils.Layout.TablePanel();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.tpSelectModeButtons = new DevExpress.Utils.Layout.TablePanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gcRoaming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRoaming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.disableRowGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkColSim3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieSelectMode3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieSelectMode2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieSelectMode1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkColSim2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkColSim1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel1)).BeginInit();
            this.splitContainerControl2.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel2)).BeginInit();
            this.splitContainerControl2.Panel2.SuspendLayout();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpParametrs)).BeginInit();
            this.tpParametrs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpSelectMode)).BeginInit();
            this.tpSelectMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpSelectModeButtons)).BeginInit();
            this.tpSelectModeButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcRoaming
            // 
            resources.ApplyResources(this.gcRoaming, "gcRoaming");
            this.gcRoaming.MainView = this.gvRoaming;
            this.gcRoaming.Name = "gcRoaming";
            this.gcRoaming.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemComboBox1});
            this.gcRoaming.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRoaming});
            // 
            // gvRoaming
            // 
            this.gvRoaming.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcPRnmb,
            this.gcSim1Priority,
            this.gcSim2Priority,
            this.gcSim3Priority});
            this.gvRoaming.GridControl = this.gcRoaming;
            this.gvRoaming.Name = "gvRoaming";
            this.gvRoaming.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.gvRoaming.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
            this.gvRoaming.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.gvRoaming.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Update;
            this.gvRoaming.OptionsNavigation.UseTabKey = false;
            this.gvRoaming.OptionsView.ShowViewCaption = true;
            resources.ApplyResources(this.gvRoaming, "gvRoaming");
            this.gvRoaming.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvRoaming_CustomDrawCell);
            // 
            // gcPRnmb
            // 
            this.gcPRnmb.AppearanceCell.Options.UseTextOptions = true;
            this.gcPRnmb.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcPRnmb, "gcPRnmb");
            this.gcPRnmb.Name = "gcPRnmb";
            this.gcPRnmb.OptionsColumn.AllowEdit = false;
            this.gcPRnmb.OptionsColumn.AllowFocus = false;
            this.gcPRnmb.OptionsColumn.AllowShowHide = false;
            this.gcPRnmb.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcPRnmb.OptionsColumn.FixedWidth = true;
            this.gcPRnmb.OptionsColumn.ReadOnly = true;
            // 
            // gcSim1Priority
            // 
            this.gcSim1Priority.AppearanceCell.Options.UseTextOptions = true;
            this.gcSim1Priority.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcSim1Priority, "gcSim1Priority");
            this.gcSim1Priority.FieldName = "sim1Priority";
            this.gcSim1Priority.Name = "gcSim1Priority";
            this.gcSim1Priority.OptionsColumn.AllowShowHide = false;
            this.gcSim1Priority.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcSim1Priority.OptionsColumn.FixedWidth = true;
            // 
            // gcSim2Priority
            // 
            this.gcSim2Priority.AppearanceCell.Options.UseTextOptions = true;
            this.gcSim2Priority.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcSim2Priority, "gcSim2Priority");
            this.gcSim2Priority.FieldName = "sim2Priority";
            this.gcSim2Priority.Name = "gcSim2Priority";
            this.gcSim2Priority.OptionsColumn.AllowShowHide = false;
            this.gcSim2Priority.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcSim2Priority.OptionsColumn.FixedWidth = true;
            // 
            // gcSim3Priority
            // 
            this.gcSim3Priority.AppearanceCell.Options.UseTextOptions = true;
            this.gcSim3Priority.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcSim3Priority, "gcSim3Priority");
            this.gcSim3Priority.FieldName = "sim3Priority";
            this.gcSim3Priority.Name = "gcSim3Priority";
            this.gcSim3Priority.OptionsColumn.AllowShowHide = false;
            this.gcSim3Priority.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcSim3Priority.OptionsColumn.FixedWidth = true;
            // 
            // repositoryItemButtonEdit1
            // 
            resources.ApplyResources(this.repositoryItemButtonEdit1, "repositoryItemButtonEdit1");
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemButtonEdit1.Buttons"))))});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ButtonClick_Operator);
            // 
            // repositoryItemLookUpEdit1
            // 
            resources.ApplyResources(this.repositoryItemLookUpEdit1, "repositoryItemLookUpEdit1");
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEdit1.Buttons"))))});
            this.repositoryItemLookUpEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // repositoryItemComboBox1
            // 
            resources.ApplyResources(this.repositoryItemComboBox1, "repositoryItemComboBox1");
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox1.Buttons"))))});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // gcConfig
            // 
            resources.ApplyResources(this.gcConfig, "gcConfig");
            this.gcConfig.MainView = this.gvConfig;
            this.gcConfig.Name = "gcConfig";
            this.gcConfig.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConfig});
            // 
            // gvConfig
            // 
            this.gvConfig.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcCFnmb,
            this.gcSim1Home,
            this.gcSim2Home,
            this.gcForbiddenSim1,
            this.gcForbiddenSim2,
            this.gcSim3Home,
            this.gcForbiddenSim3});
            this.gvConfig.GridControl = this.gcConfig;
            this.gvConfig.Name = "gvConfig";
            this.gvConfig.OptionsClipboard.AllowCopy = DevExpress.Utils.DefaultBoolean.True;
            this.gvConfig.OptionsClipboard.AllowCsvFormat = DevExpress.Utils.DefaultBoolean.True;
            this.gvConfig.OptionsClipboard.AllowExcelFormat = DevExpress.Utils.DefaultBoolean.True;
            this.gvConfig.OptionsClipboard.AllowHtmlFormat = DevExpress.Utils.DefaultBoolean.True;
            this.gvConfig.OptionsClipboard.AllowRtfFormat = DevExpress.Utils.DefaultBoolean.True;
            this.gvConfig.OptionsClipboard.AllowTxtFormat = DevExpress.Utils.DefaultBoolean.True;
            this.gvConfig.OptionsClipboard.ClipboardMode = DevExpress.Export.ClipboardMode.Formatted;
            this.gvConfig.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.gvConfig.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.Update;
            this.gvConfig.OptionsView.ShowViewCaption = true;
            resources.ApplyResources(this.gvConfig, "gvConfig");
            this.gvConfig.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvConfig_CustomDrawCell);
            // 
            // gcCFnmb
            // 
            this.gcCFnmb.AppearanceCell.Options.UseTextOptions = true;
            this.gcCFnmb.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcCFnmb, "gcCFnmb");
            this.gcCFnmb.Name = "gcCFnmb";
            this.gcCFnmb.OptionsColumn.AllowEdit = false;
            this.gcCFnmb.OptionsColumn.AllowFocus = false;
            this.gcCFnmb.OptionsColumn.AllowShowHide = false;
            this.gcCFnmb.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcCFnmb.OptionsColumn.FixedWidth = true;
            this.gcCFnmb.OptionsColumn.ReadOnly = true;
            // 
            // gcSim1Home
            // 
            this.gcSim1Home.AppearanceCell.Options.UseTextOptions = true;
            this.gcSim1Home.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcSim1Home, "gcSim1Home");
            this.gcSim1Home.FieldName = "sim1Home";
            this.gcSim1Home.Name = "gcSim1Home";
            this.gcSim1Home.OptionsColumn.AllowShowHide = false;
            this.gcSim1Home.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcSim1Home.OptionsColumn.FixedWidth = true;
            // 
            // gcSim2Home
            // 
            this.gcSim2Home.AppearanceCell.Options.UseTextOptions = true;
            this.gcSim2Home.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcSim2Home, "gcSim2Home");
            this.gcSim2Home.FieldName = "sim2Home";
            this.gcSim2Home.Name = "gcSim2Home";
            this.gcSim2Home.OptionsColumn.AllowShowHide = false;
            this.gcSim2Home.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcSim2Home.OptionsColumn.FixedWidth = true;
            // 
            // gcForbiddenSim1
            // 
            this.gcForbiddenSim1.AppearanceCell.Options.UseTextOptions = true;
            this.gcForbiddenSim1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcForbiddenSim1, "gcForbiddenSim1");
            this.gcForbiddenSim1.FieldName = "sim1Forbidden";
            this.gcForbiddenSim1.Name = "gcForbiddenSim1";
            this.gcForbiddenSim1.OptionsColumn.AllowShowHide = false;
            this.gcForbiddenSim1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcForbiddenSim1.OptionsColumn.FixedWidth = true;
            // 
            // gcForbiddenSim2
            // 
            this.gcForbiddenSim2.AppearanceCell.Options.UseTextOptions = true;
            this.gcForbiddenSim2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcForbiddenSim2, "gcForbiddenSim2");
            this.gcForbiddenSim2.FieldName = "sim2Forbidden";
            this.gcForbiddenSim2.Name = "gcForbiddenSim2";
            this.gcForbiddenSim2.OptionsColumn.AllowShowHide = false;
            this.gcForbiddenSim2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcForbiddenSim2.OptionsColumn.FixedWidth = true;
            // 
            // gcSim3Home
            // 
            this.gcSim3Home.AppearanceCell.Options.UseTextOptions = true;
            this.gcSim3Home.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcSim3Home, "gcSim3Home");
            this.gcSim3Home.FieldName = "sim3Home";
            this.gcSim3Home.Name = "gcSim3Home";
            this.gcSim3Home.OptionsColumn.AllowShowHide = false;
            this.gcSim3Home.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcSim3Home.OptionsColumn.FixedWidth = true;
            // 
            // gcForbiddenSim3
            // 
            this.gcForbiddenSim3.AppearanceCell.Options.UseTextOptions = true;
            this.gcForbiddenSim3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcForbiddenSim3, "gcForbiddenSim3");
            this.gcForbiddenSim3.FieldName = "sim3Forbidden";
            this.gcForbiddenSim3.Name = "gcForbiddenSim3";
            this.gcForbiddenSim3.OptionsColumn.AllowShowHide = false;
            this.gcForbiddenSim3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcForbiddenSim3.OptionsColumn.FixedWidth = true;
            // 
            // disableRowGridView1
            // 
            this.disableRowGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcHomeSim1,
            this.gcHomeSim2});
            this.disableRowGridView1.Name = "disableRowGridView1";
            this.disableRowGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gcHomeSim1
            // 
            this.gcHomeSim1.AppearanceCell.Options.UseTextOptions = true;
            this.gcHomeSim1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcHomeSim1, "gcHomeSim1");
            this.gcHomeSim1.Name = "gcHomeSim1";
            this.gcHomeSim1.OptionsColumn.AllowShowHide = false;
            this.gcHomeSim1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gcHomeSim2
            // 
            this.gcHomeSim2.AppearanceCell.Options.UseTextOptions = true;
            this.gcHomeSim2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcHomeSim2, "gcHomeSim2");
            this.gcHomeSim2.Name = "gcHomeSim2";
            this.gcHomeSim2.OptionsColumn.AllowShowHide = false;
            this.gcHomeSim2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // chkColSim3
            // 
            this.tpSelectModeButtons.SetColumn(this.chkColSim3, 6);
            resources.ApplyResources(this.chkColSim3, "chkColSim3");
            this.chkColSim3.Name = "chkColSim3";
            this.chkColSim3.Properties.AutoWidth = true;
            this.chkColSim3.Properties.Caption = resources.GetString("chkColSim3.Properties.Caption");
            this.tpSelectModeButtons.SetRow(this.chkColSim3, 0);
            // 
            // rieSelectMode3
            // 
            this.tpSelectMode.SetColumn(this.rieSelectMode3, 1);
            resources.ApplyResources(this.rieSelectMode3, "rieSelectMode3");
            this.rieSelectMode3.Name = "rieSelectMode3";
            this.rieSelectMode3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieSelectMode3.Properties.Buttons"))))});
            this.tpSelectMode.SetRow(this.rieSelectMode3, 2);
            // 
            // rieSelectMode2
            // 
            this.tpSelectMode.SetColumn(this.rieSelectMode2, 1);
            resources.ApplyResources(this.rieSelectMode2, "rieSelectMode2");
            this.rieSelectMode2.Name = "rieSelectMode2";
            this.rieSelectMode2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieSelectMode2.Properties.Buttons"))))});
            this.tpSelectMode.SetRow(this.rieSelectMode2, 1);
            // 
            // rieSelectMode1
            // 
            this.tpSelectMode.SetColumn(this.rieSelectMode1, 1);
            resources.ApplyResources(this.rieSelectMode1, "rieSelectMode1");
            this.rieSelectMode1.Name = "rieSelectMode1";
            this.rieSelectMode1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieSelectMode1.Properties.Buttons"))))});
            this.tpSelectMode.SetRow(this.rieSelectMode1, 0);
            // 
            // chkColSim2
            // 
            this.tpSelectModeButtons.SetColumn(this.chkColSim2, 5);
            resources.ApplyResources(this.chkColSim2, "chkColSim2");
            this.chkColSim2.Name = "chkColSim2";
            this.chkColSim2.Properties.AutoWidth = true;
            this.chkColSim2.Properties.Caption = resources.GetString("chkColSim2.Properties.Caption");
            this.tpSelectModeButtons.SetRow(this.chkColSim2, 0);
            // 
            // chkColSim1
            // 
            this.tpSelectModeButtons.SetColumn(this.chkColSim1, 4);
            resources.ApplyResources(this.chkColSim1, "chkColSim1");
            this.chkColSim1.Name = "chkColSim1";
            this.chkColSim1.Properties.AutoWidth = true;
            this.chkColSim1.Properties.Caption = resources.GetString("chkColSim1.Properties.Caption");
            this.tpSelectModeButtons.SetRow(this.chkColSim1, 0);
            // 
            // simpleButton1
            // 
            this.tpSelectModeButtons.SetColumn(this.simpleButton1, 0);
            resources.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.Name = "simpleButton1";
            this.tpSelectModeButtons.SetRow(this.simpleButton1, 0);
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton2
            // 
            this.tpSelectModeButtons.SetColumn(this.simpleButton2, 1);
            resources.ApplyResources(this.simpleButton2, "simpleButton2");
            this.simpleButton2.Name = "simpleButton2";
            this.tpSelectModeButtons.SetRow(this.simpleButton2, 0);
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // splitContainerControl2
            // 
            this.tablePanel1.SetColumn(this.splitContainerControl2, 0);
            resources.ApplyResources(this.splitContainerControl2, "splitContainerControl2");
            this.splitContainerControl2.Name = "splitContainerControl2";
            // 
            // splitContainerControl2.Panel1
            // 
            this.splitContainerControl2.Panel1.Controls.Add(this.gcRoaming);
            resources.ApplyResources(this.splitContainerControl2.Panel1, "splitContainerControl2.Panel1");
            // 
            // splitContainerControl2.Panel2
            // 
            this.splitContainerControl2.Panel2.Controls.Add(this.gcConfig);
            resources.ApplyResources(this.splitContainerControl2.Panel2, "splitContainerControl2.Panel2");
            this.tablePanel1.SetRow(this.splitContainerControl2, 1);
            this.splitContainerControl2.SplitterPosition = 277;
            // 
            // tablePanel1
            // 
            resources.ApplyResources(this.tablePanel1, "tablePanel1");
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tablePanel1.Controls.Add(this.tpParametrs);
            this.tablePanel1.Controls.Add(this.splitContainerControl2);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 133F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // tpParametrs
            // 
            resources.ApplyResources(this.tpParametrs, "tpParametrs");
            this.tablePanel1.SetColumn(this.tpParametrs, 0);
            this.tpParametrs.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.tpParametrs.Controls.Add(this.tpSelectMode);
            this.tpParametrs.Controls.Add(this.tpSelectModeButtons);
            this.tpParametrs.Name = "tpParametrs";
            this.tablePanel1.SetRow(this.tpParametrs, 0);
            this.tpParametrs.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 81F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // tpSelectMode
            // 
            resources.ApplyResources(this.tpSelectMode, "tpSelectMode");
            this.tpParametrs.SetColumn(this.tpSelectMode, 0);
            this.tpSelectMode.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 14.1F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 45.9F)});
            this.tpSelectMode.Controls.Add(this.labelControl4);
            this.tpSelectMode.Controls.Add(this.labelControl3);
            this.tpSelectMode.Controls.Add(this.labelControl2);
            this.tpSelectMode.Controls.Add(this.rieSelectMode1);
            this.tpSelectMode.Controls.Add(this.rieSelectMode3);
            this.tpSelectMode.Controls.Add(this.rieSelectMode2);
            this.tpSelectMode.Name = "tpSelectMode";
            this.tpParametrs.SetRow(this.tpSelectMode, 1);
            this.tpSelectMode.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // labelControl4
            // 
            this.tpSelectMode.SetColumn(this.labelControl4, 0);
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            this.tpSelectMode.SetRow(this.labelControl4, 2);
            // 
            // labelControl3
            // 
            this.tpSelectMode.SetColumn(this.labelControl3, 0);
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            this.tpSelectMode.SetRow(this.labelControl3, 1);
            // 
            // labelControl2
            // 
            this.tpSelectMode.SetColumn(this.labelControl2, 0);
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            this.tpSelectMode.SetRow(this.labelControl2, 0);
            // 
            // tpSelectModeButtons
            // 
            resources.ApplyResources(this.tpSelectModeButtons, "tpSelectModeButtons");
            this.tpParametrs.SetColumn(this.tpSelectModeButtons, 0);
            this.tpSelectModeButtons.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 23.04F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 43.4F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 15F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 38.56F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tpSelectModeButtons.Controls.Add(this.labelControl1);
            this.tpSelectModeButtons.Controls.Add(this.simpleButton1);
            this.tpSelectModeButtons.Controls.Add(this.chkColSim3);
            this.tpSelectModeButtons.Controls.Add(this.simpleButton2);
            this.tpSelectModeButtons.Controls.Add(this.chkColSim1);
            this.tpSelectModeButtons.Controls.Add(this.chkColSim2);
            this.tpSelectModeButtons.Name = "tpSelectModeButtons";
            this.tpParametrs.SetRow(this.tpSelectModeButtons, 0);
            this.tpSelectModeButtons.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // labelControl1
            // 
            this.tpSelectModeButtons.SetColumn(this.labelControl1, 3);
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            this.tpSelectModeButtons.SetRow(this.labelControl1, 0);
            // 
            // AgstRoamingSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.Name = "AgstRoamingSettings";
            this.Load += new System.EventHandler(this.AgstRoamingSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcRoaming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRoaming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConfig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.disableRowGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkColSim3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieSelectMode3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieSelectMode2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieSelectMode1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkColSim2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkColSim1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel1)).EndInit();
            this.splitContainerControl2.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel2)).EndInit();
            this.splitContainerControl2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpParametrs)).EndInit();
            this.tpParametrs.ResumeLayout(false);
            this.tpParametrs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpSelectMode)).EndInit();
            this.tpSelectMode.ResumeLayout(false);
            this.tpSelectMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpSelectModeButtons)).EndInit();
            this.tpSelectModeButtons.ResumeLayout(false);
            this.tpSelectModeButtons.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private GSMConf.CustomControl.GridControlCustom gcRoaming;
        private GSMConf.CustomControl.GridViewCustom gvRoaming;
        private DevExpress.XtraGrid.Columns.GridColumn gcSim1Priority;
        private DevExpress.XtraGrid.Columns.GridColumn gcSim2Priority;
        private GSMConf.Controls.AuxiliaryUserControl.DisableRowGridView disableRowGridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gcHomeSim1;
        private DevExpress.XtraGrid.Columns.GridColumn gcHomeSim2;
        private GSMConf.CustomControl.GridControlCustom gcConfig;
        private GSMConf.CustomControl.GridViewCustom gvConfig;
        private DevExpress.XtraGrid.Columns.GridColumn gcSim1Home;
        private DevExpress.XtraGrid.Columns.GridColumn gcSim2Home;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraGrid.Columns.GridColumn gcForbiddenSim1;
        private DevExpress.XtraGrid.Columns.GridColumn gcForbiddenSim2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraGrid.Columns.GridColumn gcPRnmb;
        private DevExpress.XtraGrid.Columns.GridColumn gcCFnmb;
        private DevExpress.XtraEditors.LookUpEdit rieSelectMode1;
        private DevExpress.XtraEditors.LookUpEdit rieSelectMode3;
        private DevExpress.XtraEditors.LookUpEdit rieSelectMode2;
        private DevExpress.XtraEditors.CheckEdit chkColSim3;
        private DevExpress.XtraEditors.CheckEdit chkColSim2;
        private DevExpress.XtraEditors.CheckEdit chkColSim1;
        private DevExpress.XtraGrid.Columns.GridColumn gcSim3Priority;
        private DevExpress.XtraGrid.Columns.GridColumn gcSim3Home;
        private DevExpress.XtraGrid.Columns.GridColumn gcForbiddenSim3;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.TablePanel tpSelectModeButtons;
        private DevExpress.Utils.Layout.TablePanel tpParametrs;
        private DevExpress.Utils.Layout.TablePanel tpSelectMode;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
