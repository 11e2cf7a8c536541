namespace GSMConf.Controls.AGSTControls
{
    partial class AgstRS232Settings
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgstRS232Settings));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gcRS232 = new GSMConf.CustomControl.GridControlCustom();
            this.gvRS232 = new GSMConf.CustomControl.GridViewCustom();
            this.gcMode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcRxD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTxD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBaudrate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbBaudrate = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcCmd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieCmd = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcFormat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemLookUpEditHints1 = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
            this.repositoryItemLookUpEditHints2 = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
            this.rialuSource = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
            this.rialuFormat = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
            this.toolTipControllerCustom1 = new GSMConf.CustomControl.ToolTipControllerCustom(this.components);
            this.roundPanel4 = new GSMConf.Controls.AuxiliaryUserControl.RoundPanel();
            this.pgControl = new DevExpress.XtraTab.XtraTabControl();
            this.page1 = new DevExpress.XtraTab.XtraTabPage();
            this.roundPanel3 = new GSMConf.Controls.AuxiliaryUserControl.RoundPanel();
            this.gcTKIA = new GSMConf.CustomControl.GridControlCustom();
            this.gvTKIA = new GSMConf.CustomControl.GridViewCustom();
            this.gcModeTKIA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieModeTKIA = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
            this.gcAddr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPeriod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtTKIAPeriod = new DevExpress.XtraEditors.TextEdit();
            this.txtTKIAAdr = new DevExpress.XtraEditors.TextEdit();
            this.rieProtocolTKIA = new DevExpress.XtraEditors.LookUpEdit();
            this.page2 = new DevExpress.XtraTab.XtraTabPage();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            this.roundPanel1 = new GSMConf.Controls.AuxiliaryUserControl.RoundPanel();
            this.vgIGLA = new GSMConf.CustomControl.VGridControlCustom();
            this.riecheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.rieClear = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.row1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowclear = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row3 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row4 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row5 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row6 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row7 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row8 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row9 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row10 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row11 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row12 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row13 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row14 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row15 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row16 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row17 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.tpIglaParameter = new DevExpress.Utils.Layout.TablePanel();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.btnCheckParam = new DevExpress.XtraEditors.SimpleButton();
            this.txtPeriod = new DevExpress.XtraEditors.TextEdit();
            this.chkPassive = new DevExpress.XtraEditors.CheckEdit();
            this.page3 = new DevExpress.XtraTab.XtraTabPage();
            this.roundPanel2 = new GSMConf.Controls.AuxiliaryUserControl.RoundPanel();
            this.pgCamera = new GSMConf.CustomControl.PropertyGridControlCustom();
            this.rieCameraSave = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.riePeriodCamera = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.rieNumber = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.rieClearCamera = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.rieCheckFaceId = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.rieTxt = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.category = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowPeriod = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowNumber = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowCameraSave = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSaveFaceId = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.category1 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowReset = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowStatus = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowCameraState = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowFaceIdName = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.lblMessage = new DevExpress.XtraEditors.LabelControl();
            this.row18 = new DevExpress.XtraVerticalGrid.Rows.PGridTextEditorRow();
            this.row19 = new DevExpress.XtraVerticalGrid.Rows.PGridTextEditorRow();
            this.tablePanel3 = new DevExpress.Utils.Layout.TablePanel();
            this.xtraScrollableControl1 = new GSMConf.CustomControl.XtraScrollableControlCustom();
            ((System.ComponentModel.ISupportInitialize)(this.gcRS232)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRS232)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBaudrate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCmd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditHints1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditHints2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rialuSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rialuFormat)).BeginInit();
            this.roundPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgControl)).BeginInit();
            this.pgControl.SuspendLayout();
            this.page1.SuspendLayout();
            this.roundPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTKIA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTKIA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieModeTKIA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTKIAPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTKIAAdr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieProtocolTKIA.Properties)).BeginInit();
            this.page2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            this.roundPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vgIGLA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riecheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieClear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpIglaParameter)).BeginInit();
            this.tpIglaParameter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPassive.Properties)).BeginInit();
            this.page3.SuspendLayout();
            this.roundPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgCamera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCameraSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riePeriodCamera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieClearCamera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCheckFaceId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieTxt)).BeginInit();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).BeginInit();
            this.tablePanel3.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcRS232
            // 
            resources.ApplyResources(this.gcRS232, "gcRS232");
            this.gcRS232.MainView = this.gvRS232;
            this.gcRS232.Name = "gcRS232";
            this.gcRS232.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemLookUpEditHints1,
            this.repositoryItemLookUpEditHints2,
            this.rialuSource,
            this.rialuFormat,
            this.rieCmd,
            this.cmbBaudrate});
            this.gcRS232.ToolTipController = this.toolTipControllerCustom1;
            this.gcRS232.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRS232});
            // 
            // gvRS232
            // 
            this.gvRS232.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvRS232.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcMode,
            this.gcRxD,
            this.gcTxD,
            this.gcBaudrate,
            this.gcCmd,
            this.gcFormat});
            this.gvRS232.GridControl = this.gcRS232;
            this.gvRS232.Name = "gvRS232";
            this.gvRS232.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvRs232_CustomDrawCell);
            this.gvRS232.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gvRS232_CustomRowCellEdit);
            // 
            // gcMode
            // 
            this.gcMode.AppearanceCell.Options.UseTextOptions = true;
            this.gcMode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcMode, "gcMode");
            this.gcMode.FieldName = "mode";
            this.gcMode.Name = "gcMode";
            this.gcMode.OptionsColumn.AllowShowHide = false;
            this.gcMode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gcRxD
            // 
            this.gcRxD.AppearanceCell.Options.UseTextOptions = true;
            this.gcRxD.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcRxD, "gcRxD");
            this.gcRxD.MaxWidth = 40;
            this.gcRxD.MinWidth = 40;
            this.gcRxD.Name = "gcRxD";
            this.gcRxD.OptionsColumn.AllowEdit = false;
            this.gcRxD.OptionsColumn.AllowFocus = false;
            this.gcRxD.OptionsColumn.AllowShowHide = false;
            this.gcRxD.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcRxD.OptionsColumn.ReadOnly = true;
            // 
            // gcTxD
            // 
            this.gcTxD.AppearanceCell.Options.UseTextOptions = true;
            this.gcTxD.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcTxD, "gcTxD");
            this.gcTxD.MaxWidth = 40;
            this.gcTxD.MinWidth = 40;
            this.gcTxD.Name = "gcTxD";
            this.gcTxD.OptionsColumn.AllowEdit = false;
            this.gcTxD.OptionsColumn.AllowFocus = false;
            this.gcTxD.OptionsColumn.AllowShowHide = false;
            this.gcTxD.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcTxD.OptionsColumn.ReadOnly = true;
            // 
            // gcBaudrate
            // 
            this.gcBaudrate.AppearanceCell.Options.UseTextOptions = true;
            this.gcBaudrate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcBaudrate, "gcBaudrate");
            this.gcBaudrate.ColumnEdit = this.cmbBaudrate;
            this.gcBaudrate.FieldName = "baudrate";
            this.gcBaudrate.MaxWidth = 93;
            this.gcBaudrate.Name = "gcBaudrate";
            this.gcBaudrate.OptionsColumn.AllowShowHide = false;
            this.gcBaudrate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // cmbBaudrate
            // 
            resources.ApplyResources(this.cmbBaudrate, "cmbBaudrate");
            this.cmbBaudrate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbBaudrate.Buttons"))))});
            this.cmbBaudrate.Name = "cmbBaudrate";
            // 
            // gcCmd
            // 
            this.gcCmd.AppearanceCell.Options.UseTextOptions = true;
            this.gcCmd.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcCmd, "gcCmd");
            this.gcCmd.ColumnEdit = this.rieCmd;
            this.gcCmd.FieldName = "cmd";
            this.gcCmd.MaxWidth = 180;
            this.gcCmd.Name = "gcCmd";
            this.gcCmd.OptionsColumn.AllowShowHide = false;
            this.gcCmd.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // rieCmd
            // 
            resources.ApplyResources(this.rieCmd, "rieCmd");
            this.rieCmd.Name = "rieCmd";
            this.rieCmd.ValueChecked = 1;
            this.rieCmd.ValueUnchecked = 0;
            // 
            // gcFormat
            // 
            this.gcFormat.AppearanceCell.Options.UseTextOptions = true;
            this.gcFormat.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcFormat, "gcFormat");
            this.gcFormat.FieldName = "format";
            this.gcFormat.MaxWidth = 80;
            this.gcFormat.Name = "gcFormat";
            this.gcFormat.OptionsColumn.AllowShowHide = false;
            this.gcFormat.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // repositoryItemComboBox1
            // 
            resources.ApplyResources(this.repositoryItemComboBox1, "repositoryItemComboBox1");
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox1.Buttons"))))});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemLookUpEditHints1
            // 
            resources.ApplyResources(this.repositoryItemLookUpEditHints1, "repositoryItemLookUpEditHints1");
            this.repositoryItemLookUpEditHints1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEditHints1.Buttons"))))});
            this.repositoryItemLookUpEditHints1.Name = "repositoryItemLookUpEditHints1";
            this.repositoryItemLookUpEditHints1.EditValueChanged += new System.EventHandler(this.lookUpEdit1_EditValueChanged);
            // 
            // repositoryItemLookUpEditHints2
            // 
            resources.ApplyResources(this.repositoryItemLookUpEditHints2, "repositoryItemLookUpEditHints2");
            this.repositoryItemLookUpEditHints2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEditHints2.Buttons"))))});
            this.repositoryItemLookUpEditHints2.Name = "repositoryItemLookUpEditHints2";
            this.repositoryItemLookUpEditHints2.EditValueChanged += new System.EventHandler(this.repositoryItemLookUpEditHints2_ValueChanged);
            // 
            // rialuSource
            // 
            resources.ApplyResources(this.rialuSource, "rialuSource");
            this.rialuSource.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rialuSource.Buttons"))))});
            this.rialuSource.Name = "rialuSource";
            // 
            // rialuFormat
            // 
            resources.ApplyResources(this.rialuFormat, "rialuFormat");
            this.rialuFormat.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rialuFormat.Buttons"))))});
            this.rialuFormat.Name = "rialuFormat";
            this.rialuFormat.PopupSizeable = false;
            // 
            // toolTipControllerCustom1
            // 
            this.toolTipControllerCustom1.LongDuration = 30000;
            // 
            // roundPanel4
            // 
            this.roundPanel4.BorderStyle = default(DevExpress.XtraEditors.RoundedSkinPanel.RoundedBorderStyle);
            this.tablePanel3.SetColumn(this.roundPanel4, 0);
            this.roundPanel4.Controls.Add(this.gcRS232);
            resources.ApplyResources(this.roundPanel4, "roundPanel4");
            this.roundPanel4.Name = "roundPanel4";
            this.tablePanel3.SetRow(this.roundPanel4, 0);
            this.roundPanel4.TabStop = false;
            // 
            // pgControl
            // 
            this.tablePanel3.SetColumn(this.pgControl, 0);
            resources.ApplyResources(this.pgControl, "pgControl");
            this.pgControl.Name = "pgControl";
            this.tablePanel3.SetRow(this.pgControl, 1);
            this.pgControl.SelectedTabPage = this.page1;
            this.pgControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.page1,
            this.page2,
            this.page3,
            this.xtraTabPage1});
            // 
            // page1
            // 
            this.page1.Controls.Add(this.roundPanel3);
            this.page1.Controls.Add(this.labelControl3);
            this.page1.Controls.Add(this.labelControl2);
            this.page1.Controls.Add(this.labelControl1);
            this.page1.Controls.Add(this.txtTKIAPeriod);
            this.page1.Controls.Add(this.txtTKIAAdr);
            this.page1.Controls.Add(this.rieProtocolTKIA);
            this.page1.Name = "page1";
            resources.ApplyResources(this.page1, "page1");
            // 
            // roundPanel3
            // 
            this.roundPanel3.BorderStyle = default(DevExpress.XtraEditors.RoundedSkinPanel.RoundedBorderStyle);
            this.roundPanel3.Controls.Add(this.gcTKIA);
            resources.ApplyResources(this.roundPanel3, "roundPanel3");
            this.roundPanel3.Name = "roundPanel3";
            this.roundPanel3.TabStop = false;
            // 
            // gcTKIA
            // 
            resources.ApplyResources(this.gcTKIA, "gcTKIA");
            this.gcTKIA.MainView = this.gvTKIA;
            this.gcTKIA.Name = "gcTKIA";
            this.gcTKIA.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rieModeTKIA});
            this.gcTKIA.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTKIA});
            // 
            // gvTKIA
            // 
            this.gvTKIA.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvTKIA.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcModeTKIA,
            this.gcAddr,
            this.gcPeriod});
            this.gvTKIA.GridControl = this.gcTKIA;
            this.gvTKIA.Name = "gvTKIA";
            this.gvTKIA.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvTKIA_CellValueChanged);
            this.gvTKIA.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvTKIA_CellValueChanging);
            // 
            // gcModeTKIA
            // 
            this.gcModeTKIA.AppearanceCell.Options.UseTextOptions = true;
            this.gcModeTKIA.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcModeTKIA, "gcModeTKIA");
            this.gcModeTKIA.ColumnEdit = this.rieModeTKIA;
            this.gcModeTKIA.FieldName = "modeTKIAbuffer";
            this.gcModeTKIA.Name = "gcModeTKIA";
            this.gcModeTKIA.OptionsColumn.AllowShowHide = false;
            this.gcModeTKIA.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // rieModeTKIA
            // 
            resources.ApplyResources(this.rieModeTKIA, "rieModeTKIA");
            this.rieModeTKIA.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieModeTKIA.Buttons"))))});
            this.rieModeTKIA.Name = "rieModeTKIA";
            // 
            // gcAddr
            // 
            this.gcAddr.AppearanceCell.Options.UseTextOptions = true;
            this.gcAddr.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcAddr, "gcAddr");
            this.gcAddr.FieldName = "addrTKIA";
            this.gcAddr.Name = "gcAddr";
            this.gcAddr.OptionsColumn.AllowShowHide = false;
            this.gcAddr.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gcPeriod
            // 
            this.gcPeriod.AppearanceCell.Options.UseTextOptions = true;
            this.gcPeriod.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcPeriod, "gcPeriod");
            this.gcPeriod.FieldName = "periodTKIA";
            this.gcPeriod.Name = "gcPeriod";
            this.gcPeriod.OptionsColumn.AllowShowHide = false;
            this.gcPeriod.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // txtTKIAPeriod
            // 
            resources.ApplyResources(this.txtTKIAPeriod, "txtTKIAPeriod");
            this.txtTKIAPeriod.Name = "txtTKIAPeriod";
            // 
            // txtTKIAAdr
            // 
            resources.ApplyResources(this.txtTKIAAdr, "txtTKIAAdr");
            this.txtTKIAAdr.Name = "txtTKIAAdr";
            // 
            // rieProtocolTKIA
            // 
            resources.ApplyResources(this.rieProtocolTKIA, "rieProtocolTKIA");
            this.rieProtocolTKIA.Name = "rieProtocolTKIA";
            this.rieProtocolTKIA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieProtocolTKIA.Properties.Buttons"))))});
            // 
            // page2
            // 
            this.page2.Controls.Add(this.tablePanel2);
            this.page2.Name = "page2";
            resources.ApplyResources(this.page2, "page2");
            // 
            // tablePanel2
            // 
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tablePanel2.Controls.Add(this.roundPanel1);
            this.tablePanel2.Controls.Add(this.tpIglaParameter);
            resources.ApplyResources(this.tablePanel2, "tablePanel2");
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 113F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // roundPanel1
            // 
            this.roundPanel1.BorderStyle = default(DevExpress.XtraEditors.RoundedSkinPanel.RoundedBorderStyle);
            this.tablePanel2.SetColumn(this.roundPanel1, 0);
            this.roundPanel1.Controls.Add(this.vgIGLA);
            resources.ApplyResources(this.roundPanel1, "roundPanel1");
            this.roundPanel1.Name = "roundPanel1";
            this.tablePanel2.SetRow(this.roundPanel1, 1);
            this.roundPanel1.TabStop = false;
            // 
            // vgIGLA
            // 
            this.vgIGLA.ActiveFilterEnabled = false;
            resources.ApplyResources(this.vgIGLA, "vgIGLA");
            this.vgIGLA.Cursor = System.Windows.Forms.Cursors.Default;
            this.vgIGLA.Name = "vgIGLA";
            this.vgIGLA.OptionsBehavior.AllowSort = false;
            this.vgIGLA.OptionsFilter.AllowFilter = false;
            this.vgIGLA.OptionsFilter.AllowFilterEditor = false;
            this.vgIGLA.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riecheck,
            this.rieClear});
            this.vgIGLA.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.row1,
            this.row,
            this.rowclear,
            this.row2,
            this.row3,
            this.row4,
            this.row5,
            this.row6,
            this.row7,
            this.row8,
            this.row9,
            this.row10,
            this.row11,
            this.row12,
            this.row13,
            this.row14,
            this.row15,
            this.row16,
            this.row17});
            this.vgIGLA.Tag = "resizeRow";
            this.vgIGLA.CellValueChanging += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.vgIGLA_CellValueChanging);
            this.vgIGLA.SizeChanged += new System.EventHandler(this.vgIGLA_SizeChanged);
            // 
            // riecheck
            // 
            resources.ApplyResources(this.riecheck, "riecheck");
            this.riecheck.Name = "riecheck";
            // 
            // rieClear
            // 
            resources.ApplyResources(this.rieClear, "rieClear");
            this.rieClear.Name = "rieClear";
            // 
            // row1
            // 
            this.row1.AppearanceCell.Options.UseTextOptions = true;
            this.row1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.row1.Name = "row1";
            this.row1.OptionsRow.AllowFocus = false;
            this.row1.Properties.AllowEdit = false;
            this.row1.Properties.Caption = resources.GetString("row1.Properties.Caption");
            this.row1.Properties.FieldName = "chanel";
            // 
            // row
            // 
            this.row.AppearanceCell.Options.UseTextOptions = true;
            this.row.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.row, "row");
            this.row.Name = "row";
            this.row.Properties.Caption = resources.GetString("row.Properties.Caption");
            this.row.Properties.FieldName = "addr";
            // 
            // rowclear
            // 
            this.rowclear.Name = "rowclear";
            this.rowclear.Properties.Caption = resources.GetString("rowclear.Properties.Caption");
            this.rowclear.Properties.FieldName = "clear";
            this.rowclear.Properties.RowEdit = this.rieClear;
            // 
            // row2
            // 
            this.row2.Name = "row2";
            this.row2.Properties.Caption = resources.GetString("row2.Properties.Caption");
            this.row2.Properties.RowEdit = this.riecheck;
            // 
            // row3
            // 
            this.row3.Name = "row3";
            this.row3.Properties.Caption = resources.GetString("row3.Properties.Caption");
            // 
            // row4
            // 
            this.row4.Name = "row4";
            this.row4.Properties.Caption = resources.GetString("row4.Properties.Caption");
            // 
            // row5
            // 
            this.row5.Name = "row5";
            this.row5.Properties.Caption = resources.GetString("row5.Properties.Caption");
            // 
            // row6
            // 
            this.row6.Name = "row6";
            this.row6.Properties.Caption = resources.GetString("row6.Properties.Caption");
            // 
            // row7
            // 
            this.row7.Name = "row7";
            this.row7.Properties.Caption = resources.GetString("row7.Properties.Caption");
            // 
            // row8
            // 
            this.row8.Name = "row8";
            this.row8.Properties.Caption = resources.GetString("row8.Properties.Caption");
            // 
            // row9
            // 
            this.row9.Name = "row9";
            this.row9.Properties.Caption = resources.GetString("row9.Properties.Caption");
            // 
            // row10
            // 
            this.row10.Name = "row10";
            this.row10.Properties.Caption = resources.GetString("row10.Properties.Caption");
            // 
            // row11
            // 
            this.row11.Name = "row11";
            this.row11.Properties.Caption = resources.GetString("row11.Properties.Caption");
            // 
            // row12
            // 
            this.row12.Name = "row12";
            this.row12.Properties.Caption = resources.GetString("row12.Properties.Caption");
            // 
            // row13
            // 
            this.row13.Name = "row13";
            this.row13.Properties.Caption = resources.GetString("row13.Properties.Caption");
            // 
            // row14
            // 
            this.row14.Name = "row14";
            this.row14.Properties.Caption = resources.GetString("row14.Properties.Caption");
            // 
            // row15
            // 
            this.row15.Name = "row15";
            this.row15.Properties.Caption = resources.GetString("row15.Properties.Caption");
            // 
            // row16
            // 
            this.row16.Name = "row16";
            this.row16.Properties.Caption = resources.GetString("row16.Properties.Caption");
            // 
            // row17
            // 
            this.row17.Name = "row17";
            this.row17.Properties.Caption = resources.GetString("row17.Properties.Caption");
            // 
            // tpIglaParameter
            // 
            resources.ApplyResources(this.tpIglaParameter, "tpIglaParameter");
            this.tablePanel2.SetColumn(this.tpIglaParameter, 0);
            this.tpIglaParameter.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 22.28F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 60F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 57F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 63F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 138F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F)});
            this.tpIglaParameter.Controls.Add(this.btnClear);
            this.tpIglaParameter.Controls.Add(this.labelControl4);
            this.tpIglaParameter.Controls.Add(this.btnCheckParam);
            this.tpIglaParameter.Controls.Add(this.txtPeriod);
            this.tpIglaParameter.Controls.Add(this.chkPassive);
            this.tpIglaParameter.Name = "tpIglaParameter";
            this.tablePanel2.SetRow(this.tpIglaParameter, 0);
            this.tpIglaParameter.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // btnClear
            // 
            resources.ApplyResources(this.btnClear, "btnClear");
            this.tpIglaParameter.SetColumn(this.btnClear, 4);
            this.btnClear.Name = "btnClear";
            this.tpIglaParameter.SetRow(this.btnClear, 0);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // labelControl4
            // 
            this.tpIglaParameter.SetColumn(this.labelControl4, 0);
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            this.tpIglaParameter.SetRow(this.labelControl4, 0);
            // 
            // btnCheckParam
            // 
            resources.ApplyResources(this.btnCheckParam, "btnCheckParam");
            this.tpIglaParameter.SetColumn(this.btnCheckParam, 3);
            this.btnCheckParam.Name = "btnCheckParam";
            this.tpIglaParameter.SetRow(this.btnCheckParam, 0);
            this.btnCheckParam.Click += new System.EventHandler(this.btnCheckParam_Click);
            // 
            // txtPeriod
            // 
            this.tpIglaParameter.SetColumn(this.txtPeriod, 1);
            resources.ApplyResources(this.txtPeriod, "txtPeriod");
            this.txtPeriod.Name = "txtPeriod";
            this.txtPeriod.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtPeriod.Properties.MaskSettings.Set("mask", "([0-9]|[1-8][0-9]|9[0-9]|[1-8][0-9]{2}|9[0-8][0-9]|99[0-9]|[12][0-9]{3}|3[0-5][0-9]{2}|3600)");
            this.tpIglaParameter.SetRow(this.txtPeriod, 0);
            // 
            // chkPassive
            // 
            this.tpIglaParameter.SetColumn(this.chkPassive, 2);
            resources.ApplyResources(this.chkPassive, "chkPassive");
            this.chkPassive.Name = "chkPassive";
            this.chkPassive.Properties.AutoWidth = true;
            this.chkPassive.Properties.Caption = resources.GetString("chkPassive.Properties.Caption");
            this.tpIglaParameter.SetRow(this.chkPassive, 0);
            // 
            // page3
            // 
            this.page3.Controls.Add(this.roundPanel2);
            this.page3.Name = "page3";
            resources.ApplyResources(this.page3, "page3");
            // 
            // roundPanel2
            // 
            this.roundPanel2.BorderStyle = default(DevExpress.XtraEditors.RoundedSkinPanel.RoundedBorderStyle);
            this.roundPanel2.Controls.Add(this.pgCamera);
            resources.ApplyResources(this.roundPanel2, "roundPanel2");
            this.roundPanel2.Name = "roundPanel2";
            this.roundPanel2.TabStop = false;
            // 
            // pgCamera
            // 
            resources.ApplyResources(this.pgCamera, "pgCamera");
            this.pgCamera.Cursor = System.Windows.Forms.Cursors.Default;
            this.pgCamera.Name = "pgCamera";
            this.pgCamera.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.pgCamera.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.True;
            this.pgCamera.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rieCameraSave,
            this.riePeriodCamera,
            this.rieNumber,
            this.repositoryItemMemoEdit1,
            this.rieClearCamera,
            this.repositoryItemButtonEdit1,
            this.rieCheckFaceId,
            this.rieTxt});
            this.pgCamera.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.category,
            this.rowPeriod,
            this.rowNumber,
            this.rowCameraSave,
            this.rowSaveFaceId,
            this.category1,
            this.rowReset,
            this.rowStatus,
            this.rowCameraState,
            this.rowFaceIdName});
            // 
            // rieCameraSave
            // 
            resources.ApplyResources(this.rieCameraSave, "rieCameraSave");
            this.rieCameraSave.Name = "rieCameraSave";
            this.rieCameraSave.ValueChecked = 1;
            this.rieCameraSave.ValueUnchecked = 0;
            // 
            // riePeriodCamera
            // 
            resources.ApplyResources(this.riePeriodCamera, "riePeriodCamera");
            this.riePeriodCamera.Name = "riePeriodCamera";
            // 
            // rieNumber
            // 
            resources.ApplyResources(this.rieNumber, "rieNumber");
            this.rieNumber.Name = "rieNumber";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // rieClearCamera
            // 
            this.rieClearCamera.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieClearCamera.Buttons"))), resources.GetString("rieClearCamera.Buttons1"), ((int)(resources.GetObject("rieClearCamera.Buttons2"))), ((bool)(resources.GetObject("rieClearCamera.Buttons3"))), ((bool)(resources.GetObject("rieClearCamera.Buttons4"))), ((bool)(resources.GetObject("rieClearCamera.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("rieClearCamera.Buttons6"), resources.GetObject("rieClearCamera.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("rieClearCamera.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("rieClearCamera.Buttons9"))))});
            this.rieClearCamera.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.rieClearCamera.Name = "rieClearCamera";
            this.rieClearCamera.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.rieClearCamera.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rieClearCamera_ButtonClick);
            // 
            // repositoryItemButtonEdit1
            // 
            resources.ApplyResources(this.repositoryItemButtonEdit1, "repositoryItemButtonEdit1");
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // rieCheckFaceId
            // 
            this.rieCheckFaceId.Appearance.BorderColor = System.Drawing.Color.FromArgb(204, 206, 219);
            this.rieCheckFaceId.Appearance.Options.UseBorderColor = true;
            resources.ApplyResources(this.rieCheckFaceId, "rieCheckFaceId");
            this.rieCheckFaceId.Name = "rieCheckFaceId";
            this.rieCheckFaceId.ValueChecked = "1";
            this.rieCheckFaceId.ValueUnchecked = "0";
            // 
            // rieTxt
            // 
            this.rieTxt.AllowFocused = false;
            this.rieTxt.Appearance.BorderColor = System.Drawing.Color.FromArgb(204, 206, 219);
            this.rieTxt.Appearance.Options.UseBorderColor = true;
            resources.ApplyResources(this.rieTxt, "rieTxt");
            this.rieTxt.Name = "rieTxt";
            this.rieTxt.ReadOnly = true;
            this.rieTxt.UseReadOnlyAppearance = false;
            // 
            // category
            // 
            resources.ApplyResources(this.category, "category");
            this.category.Name = "category";
            this.category.OptionsRow.AllowFocus = false;
            this.category.OptionsRow.AllowSize = false;
            this.category.Properties.Caption = resources.GetString("category.Properties.Caption");
            // 
            // rowPeriod
            // 
            resources.ApplyResources(this.rowPeriod, "rowPeriod");
            this.rowPeriod.Name = "rowPeriod";
            this.rowPeriod.Properties.Caption = resources.GetString("rowPeriod.Properties.Caption");
            this.rowPeriod.Properties.FieldName = "cameraPeriod";
            this.rowPeriod.Properties.RowEdit = this.riePeriodCamera;
            this.rowPeriod.Properties.ToolTip = resources.GetString("rowPeriod.Properties.ToolTip");
            // 
            // rowNumber
            // 
            this.rowNumber.Name = "rowNumber";
            this.rowNumber.Properties.Caption = resources.GetString("rowNumber.Properties.Caption");
            this.rowNumber.Properties.FieldName = "cameraNumber";
            this.rowNumber.Properties.RowEdit = this.rieNumber;
            // 
            // rowCameraSave
            // 
            this.rowCameraSave.Name = "rowCameraSave";
            this.rowCameraSave.Properties.Caption = resources.GetString("rowCameraSave.Properties.Caption");
            this.rowCameraSave.Properties.FieldName = "cameraSave";
            this.rowCameraSave.Properties.RowEdit = this.rieCameraSave;
            // 
            // rowSaveFaceId
            // 
            this.rowSaveFaceId.Name = "rowSaveFaceId";
            this.rowSaveFaceId.Properties.Caption = resources.GetString("rowSaveFaceId.Properties.Caption");
            this.rowSaveFaceId.Properties.FieldName = "cameraSaveFaceId";
            this.rowSaveFaceId.Properties.ImageOptions.SvgImage = Resources.about;
            this.rowSaveFaceId.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.rowSaveFaceId.Properties.RowEdit = this.rieCheckFaceId;
            this.rowSaveFaceId.Properties.ToolTip = resources.GetString("rowSaveFaceId.Properties.ToolTip");
            // 
            // category1
            // 
            this.category1.Name = "category1";
            this.category1.OptionsRow.AllowFocus = false;
            this.category1.OptionsRow.AllowSize = false;
            this.category1.Properties.Caption = resources.GetString("category1.Properties.Caption");
            // 
            // rowReset
            // 
            this.rowReset.Name = "rowReset";
            this.rowReset.Properties.Caption = resources.GetString("rowReset.Properties.Caption");
            this.rowReset.Properties.FieldName = "cameraNumber";
            this.rowReset.Properties.RowEdit = this.rieClearCamera;
            // 
            // rowStatus
            // 
            resources.ApplyResources(this.rowStatus, "rowStatus");
            this.rowStatus.Name = "rowStatus";
            this.rowStatus.OptionsRow.AllowFocus = false;
            this.rowStatus.Properties.Caption = resources.GetString("rowStatus.Properties.Caption");
            this.rowStatus.Properties.FieldName = "cameraStatus";
            this.rowStatus.Properties.ReadOnly = false;
            this.rowStatus.Properties.RowEdit = this.repositoryItemMemoEdit1;
            // 
            // rowCameraState
            // 
            resources.ApplyResources(this.rowCameraState, "rowCameraState");
            this.rowCameraState.Name = "rowCameraState";
            this.rowCameraState.OptionsRow.AllowFocus = false;
            this.rowCameraState.Properties.Caption = resources.GetString("rowCameraState.Properties.Caption");
            this.rowCameraState.Properties.FieldName = "cameraState";
            this.rowCameraState.Properties.ReadOnly = false;
            this.rowCameraState.Properties.RowEdit = this.repositoryItemMemoEdit1;
            // 
            // rowFaceIdName
            // 
            this.rowFaceIdName.Name = "rowFaceIdName";
            this.rowFaceIdName.Properties.Caption = resources.GetString("rowFaceIdName.Properties.Caption");
            this.rowFaceIdName.Properties.FieldName = "cameraFaceIdString";
            this.rowFaceIdName.Properties.ReadOnly = false;
            this.rowFaceIdName.Properties.RowEdit = this.rieTxt;
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.lblMessage);
            this.xtraTabPage1.Name = "xtraTabPage1";
            resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
            // 
            // lblMessage
            // 
            this.lblMessage.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblMessage.Appearance.Font")));
            this.lblMessage.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblMessage, "lblMessage");
            this.lblMessage.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblMessage.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblMessage.ImageOptions.SvgImage")));
            this.lblMessage.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            this.lblMessage.Name = "lblMessage";
            // 
            // row18
            // 
            this.row18.Name = "row18";
            // 
            // row19
            // 
            this.row19.Name = "row19";
            // 
            // tablePanel3
            // 
            this.tablePanel3.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tablePanel3.Controls.Add(this.roundPanel4);
            this.tablePanel3.Controls.Add(this.pgControl);
            resources.ApplyResources(this.tablePanel3, "tablePanel3");
            this.tablePanel3.Name = "tablePanel3";
            this.tablePanel3.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.tablePanel3);
            resources.ApplyResources(this.xtraScrollableControl1, "xtraScrollableControl1");
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.TabStop = false;
            // 
            // AgstRS232Settings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Name = "AgstRS232Settings";
            this.Load += new System.EventHandler(this.AgstRS232Settings_Load);
            this.VisibleChanged += new System.EventHandler(this.AgstRS232Settings_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.gcRS232)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRS232)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBaudrate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCmd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditHints1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditHints2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rialuSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rialuFormat)).EndInit();
            this.roundPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pgControl)).EndInit();
            this.pgControl.ResumeLayout(false);
            this.page1.ResumeLayout(false);
            this.page1.PerformLayout();
            this.roundPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcTKIA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTKIA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieModeTKIA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTKIAPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTKIAAdr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieProtocolTKIA.Properties)).EndInit();
            this.page2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            this.tablePanel2.PerformLayout();
            this.roundPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vgIGLA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riecheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieClear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpIglaParameter)).EndInit();
            this.tpIglaParameter.ResumeLayout(false);
            this.tpIglaParameter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPassive.Properties)).EndInit();
            this.page3.ResumeLayout(false);
            this.roundPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pgCamera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCameraSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riePeriodCamera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieClearCamera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCheckFaceId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieTxt)).EndInit();
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).EndInit();
            this.tablePanel3.ResumeLayout(false);
            this.xtraScrollableControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private GSMConf.CustomControl.GridControlCustom gcRS232;
        private GSMConf.CustomControl.GridViewCustom gvRS232;
        private DevExpress.XtraGrid.Columns.GridColumn gcBaudrate;
        private DevExpress.XtraGrid.Columns.GridColumn gcFormat;
        private DevExpress.XtraGrid.Columns.GridColumn gcMode;
        private DevExpress.XtraGrid.Columns.GridColumn gcTxD;
        private DevExpress.XtraGrid.Columns.GridColumn gcRxD;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private LookUpEditWithHints.RepositoryItemLookUpEditHints repositoryItemLookUpEditHints1;
        private LookUpEditWithHints.RepositoryItemLookUpEditHints repositoryItemLookUpEditHints2;
        private LookUpEditWithHints.RepositoryItemLookUpEditHints rialuSource;
        private LookUpEditWithHints.RepositoryItemLookUpEditHints rialuFormat;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtTKIAPeriod;
        private DevExpress.XtraEditors.TextEdit txtTKIAAdr;
        private DevExpress.XtraEditors.LookUpEdit rieProtocolTKIA;
        private DevExpress.XtraTab.XtraTabControl pgControl;
        private DevExpress.XtraTab.XtraTabPage page1;
        private GSMConf.CustomControl.GridControlCustom gcTKIA;
        private GSMConf.CustomControl.GridViewCustom gvTKIA;
        private DevExpress.XtraGrid.Columns.GridColumn gcModeTKIA;
        private LookUpEditWithHints.RepositoryItemLookUpEditHints rieModeTKIA;
        private DevExpress.XtraGrid.Columns.GridColumn gcAddr;
        private DevExpress.XtraGrid.Columns.GridColumn gcPeriod;
        private DevExpress.XtraTab.XtraTabPage page2;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton btnCheckParam;
        private DevExpress.XtraEditors.CheckEdit chkPassive;
        private DevExpress.XtraEditors.TextEdit txtPeriod;
        private GSMConf.CustomControl.VGridControlCustom vgIGLA;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riecheck;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rieClear;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowclear;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row3;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row4;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row5;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row6;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row7;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row8;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row9;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row10;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row11;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row12;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row13;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row14;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row15;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row16;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row17;
        private DevExpress.XtraGrid.Columns.GridColumn gcCmd;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rieCmd;
        public DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbBaudrate;
        private DevExpress.XtraEditors.LabelControl lblMessage;
        private DevExpress.XtraTab.XtraTabPage page3;
        private GSMConf.CustomControl.PropertyGridControlCustom pgCamera;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rieCameraSave;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow category;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPeriod;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowNumber;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCameraSave;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow category1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowStatus;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCameraState;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riePeriodCamera;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rieNumber;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rieClearCamera;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowReset;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rieCheckFaceId;
        private DevExpress.XtraVerticalGrid.Rows.PGridTextEditorRow row18;
        private DevExpress.XtraVerticalGrid.Rows.PGridTextEditorRow row19;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rieTxt;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSaveFaceId;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowFaceIdName;
        private GSMConf.Controls.AuxiliaryUserControl.RoundPanel roundPanel1;
        private GSMConf.Controls.AuxiliaryUserControl.RoundPanel roundPanel2;
        private GSMConf.Controls.AuxiliaryUserControl.RoundPanel roundPanel3;
        private GSMConf.Controls.AuxiliaryUserControl.RoundPanel roundPanel4;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private DevExpress.Utils.Layout.TablePanel tpIglaParameter;
        private DevExpress.Utils.Layout.TablePanel tablePanel3;
        private GSMConf.CustomControl.ToolTipControllerCustom toolTipControllerCustom1;
        private GSMConf.CustomControl.XtraScrollableControlCustom xtraScrollableControl1;
    }
}
