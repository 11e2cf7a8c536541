namespace GSMConf.Controls.AGSTControls
{
    partial class Agst1WireTempSettings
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Agst1WireTempSettings));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.cheSingleTempSensor = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.tePeriodTemp = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.toolTipControllerCustom1 = new GSMConf.CustomControl.ToolTipControllerCustom(this.components);
            this.roundPanel1 = new GSMConf.Controls.AuxiliaryUserControl.RoundPanel();
            this.gcTemps = new GSMConf.CustomControl.GridControlCustom();
            this.gvTemps = new GSMConf.CustomControl.GridViewCustom();
            this.gcNmb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTempAddr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCurrVal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcFind = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieFindTempBtn = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcClr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieClrButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.pgIButtons = new GSMConf.CustomControl.AxuliaryControl.PropertyGridWithOfficeStyleWireTemp();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.rowEnable = new DevExpress.XtraVerticalGrid.Rows.PGridTextEditorRow();
            this.rowRepeatPeriod = new DevExpress.XtraVerticalGrid.Rows.PGridTextEditorRow();
            this.rowOffTimeout = new DevExpress.XtraVerticalGrid.Rows.PGridTextEditorRow();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gccJournal = new GSMConf.CustomControl.GridControlCustom();
            this.gridView1 = new GSMConf.CustomControl.GridViewCustom();
            this.gcId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLastWrite = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCopy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeCopy = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cheSingleTempSensor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tePeriodTemp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.roundPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTemps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTemps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieFindTempBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieClrButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgIButtons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gccJournal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeCopy)).BeginInit();
            this.SuspendLayout();
            // 
            // cheSingleTempSensor
            // 
            resources.ApplyResources(this.cheSingleTempSensor, "cheSingleTempSensor");
            this.cheSingleTempSensor.Name = "cheSingleTempSensor";
            this.cheSingleTempSensor.Properties.Caption = resources.GetString("cheSingleTempSensor.Properties.Caption");
            this.cheSingleTempSensor.StyleController = this.layoutControl1;
            // 
            // layoutControl1
            // 
            this.tablePanel1.SetColumn(this.layoutControl1, 0);
            this.layoutControl1.Controls.Add(this.cheSingleTempSensor);
            this.layoutControl1.Controls.Add(this.tePeriodTemp);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1069, 244, 650, 1032);
            this.layoutControl1.Root = this.Root;
            this.tablePanel1.SetRow(this.layoutControl1, 0);
            this.layoutControl1.ToolTipController = this.toolTipControllerCustom1;
            // 
            // tePeriodTemp
            // 
            resources.ApplyResources(this.tePeriodTemp, "tePeriodTemp");
            this.tePeriodTemp.Name = "tePeriodTemp";
            this.tePeriodTemp.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.tePeriodTemp.Properties.MaskSettings.Set("mask", "([0-9]|[1-8][0-9]|9[0-9]|[1-8][0-9]{2}|9[0-8][0-9]|99[0-9]|[12][0-9]{3}|3[0-5][0-9]{2}|3600)");
            this.tePeriodTemp.StyleController = this.layoutControl1;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AutoSize;
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(543, 28);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.tePeriodTemp;
            this.layoutControlItem1.ImageOptions.SvgImage = Resources.about;
            this.layoutControlItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.OptionsToolTip.ToolTip = resources.GetString("resource.ToolTip");
            this.layoutControlItem1.Size = new System.Drawing.Size(270, 28);
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(105, 13);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.cheSingleTempSensor;
            this.layoutControlItem2.Location = new System.Drawing.Point(284, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem2.Size = new System.Drawing.Size(259, 28);
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(158, 13);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(270, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(14, 28);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // toolTipControllerCustom1
            // 
            this.toolTipControllerCustom1.AutoPopDelay = 30000;
            this.toolTipControllerCustom1.LongDuration = 30000;
            // 
            // roundPanel1
            // 
            this.roundPanel1.BorderStyle = DevExpress.XtraEditors.RoundedSkinPanel.RoundedBorderStyle.None;
            this.tablePanel1.SetColumn(this.roundPanel1, 0);
            this.roundPanel1.Controls.Add(this.gcTemps);
            resources.ApplyResources(this.roundPanel1, "roundPanel1");
            this.roundPanel1.Name = "roundPanel1";
            this.tablePanel1.SetRow(this.roundPanel1, 1);
            this.roundPanel1.TabStop = false;
            // 
            // gcTemps
            // 
            resources.ApplyResources(this.gcTemps, "gcTemps");
            this.gcTemps.MainView = this.gvTemps;
            this.gcTemps.Name = "gcTemps";
            this.gcTemps.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rieFindTempBtn,
            this.rieClrButton});
            this.gcTemps.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTemps});
            // 
            // gvTemps
            // 
            this.gvTemps.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvTemps.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcNmb,
            this.gcTempAddr,
            this.gcCurrVal,
            this.gcFind,
            this.gcClr});
            this.gvTemps.GridControl = this.gcTemps;
            this.gvTemps.Name = "gvTemps";
            this.gvTemps.OptionsNavigation.UseTabKey = false;
            this.gvTemps.OptionsSelection.MultiSelect = true;
            this.gvTemps.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvTemps_CustomDrawCell);
            this.gvTemps.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvTemps_KeyDown);
            // 
            // gcNmb
            // 
            this.gcNmb.AppearanceCell.Options.UseTextOptions = true;
            this.gcNmb.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcNmb, "gcNmb");
            this.gcNmb.FieldName = "nmb";
            this.gcNmb.Name = "gcNmb";
            this.gcNmb.OptionsColumn.AllowEdit = false;
            this.gcNmb.OptionsColumn.AllowFocus = false;
            this.gcNmb.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gcNmb.OptionsColumn.AllowShowHide = false;
            this.gcNmb.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcNmb.OptionsColumn.FixedWidth = true;
            this.gcNmb.OptionsColumn.ReadOnly = true;
            this.gcNmb.OptionsFilter.AllowFilter = false;
            // 
            // gcTempAddr
            // 
            this.gcTempAddr.AppearanceCell.Options.UseTextOptions = true;
            this.gcTempAddr.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcTempAddr, "gcTempAddr");
            this.gcTempAddr.FieldName = "addr";
            this.gcTempAddr.Name = "gcTempAddr";
            this.gcTempAddr.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gcTempAddr.OptionsColumn.AllowShowHide = false;
            this.gcTempAddr.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcTempAddr.OptionsFilter.AllowFilter = false;
            // 
            // gcCurrVal
            // 
            this.gcCurrVal.AppearanceCell.Options.UseTextOptions = true;
            this.gcCurrVal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcCurrVal, "gcCurrVal");
            this.gcCurrVal.FieldName = "currVal";
            this.gcCurrVal.Name = "gcCurrVal";
            this.gcCurrVal.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gcCurrVal.OptionsColumn.AllowShowHide = false;
            this.gcCurrVal.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcCurrVal.OptionsColumn.ReadOnly = true;
            this.gcCurrVal.OptionsFilter.AllowFilter = false;
            // 
            // gcFind
            // 
            this.gcFind.AppearanceCell.Options.UseTextOptions = true;
            this.gcFind.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcFind, "gcFind");
            this.gcFind.ColumnEdit = this.rieFindTempBtn;
            this.gcFind.Name = "gcFind";
            this.gcFind.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gcFind.OptionsColumn.AllowShowHide = false;
            this.gcFind.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcFind.OptionsColumn.FixedWidth = true;
            this.gcFind.OptionsFilter.AllowFilter = false;
            // 
            // rieFindTempBtn
            // 
            resources.ApplyResources(this.rieFindTempBtn, "rieFindTempBtn");
            this.rieFindTempBtn.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieFindTempBtn.Buttons"))))});
            this.rieFindTempBtn.Name = "rieFindTempBtn";
            this.rieFindTempBtn.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.rieFindTempBtn.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rieFindTempBtn_ButtonClick);
            // 
            // gcClr
            // 
            this.gcClr.AppearanceCell.Options.UseTextOptions = true;
            this.gcClr.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcClr, "gcClr");
            this.gcClr.ColumnEdit = this.rieClrButton;
            this.gcClr.ImageOptions.SvgImage = Resources.about;
            this.gcClr.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.gcClr.Name = "gcClr";
            this.gcClr.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gcClr.OptionsColumn.AllowShowHide = false;
            this.gcClr.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcClr.OptionsColumn.FixedWidth = true;
            this.gcClr.OptionsFilter.AllowFilter = false;
            // 
            // rieClrButton
            // 
            resources.ApplyResources(this.rieClrButton, "rieClrButton");
            this.rieClrButton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieClrButton.Buttons"))))});
            this.rieClrButton.Name = "rieClrButton";
            this.rieClrButton.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.rieClrButton.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rieClrButton_ButtonClick);
            // 
            // pgIButtons
            // 
            this.pgIButtons.ActiveViewType = DevExpress.XtraVerticalGrid.PropertyGridView.Office;
            resources.ApplyResources(this.pgIButtons, "pgIButtons");
            this.tablePanel2.SetColumn(this.pgIButtons, 0);
            this.pgIButtons.Cursor = System.Windows.Forms.Cursors.Default;
            this.pgIButtons.Name = "pgIButtons";
            this.pgIButtons.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.pgIButtons.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.True;
            this.pgIButtons.OptionsView.LevelIndent = 0;
            this.pgIButtons.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.tablePanel2.SetRow(this.pgIButtons, 0);
            this.pgIButtons.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowEnable,
            this.rowRepeatPeriod,
            this.rowOffTimeout});
            this.pgIButtons.ToolTipController = this.toolTipControllerCustom1;
            this.pgIButtons.CustomDrawRowValueCell += new DevExpress.XtraVerticalGrid.Events.CustomDrawRowValueCellEventHandler(this.pgIButtons_CustomDrawRowValueCell);
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(208)))));
            this.repositoryItemCheckEdit1.Appearance.Options.UseBorderColor = true;
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // rowEnable
            // 
            this.rowEnable.IsChildRowsLoaded = true;
            this.rowEnable.Name = "rowEnable";
            this.rowEnable.Properties.Caption = resources.GetString("rowEnable.Properties.Caption");
            this.rowEnable.Properties.FieldName = "isIbuttonEnable";
            this.rowEnable.Properties.RowEdit = this.repositoryItemCheckEdit1;
            // 
            // rowRepeatPeriod
            // 
            this.rowRepeatPeriod.IsChildRowsLoaded = true;
            this.rowRepeatPeriod.Name = "rowRepeatPeriod";
            this.rowRepeatPeriod.Properties.Caption = resources.GetString("rowRepeatPeriod.Properties.Caption");
            this.rowRepeatPeriod.Properties.FieldName = "iButtonRepeatPeriod";
            this.rowRepeatPeriod.Properties.ImageOptions.SvgImage = Resources.about;
            this.rowRepeatPeriod.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.rowRepeatPeriod.Properties.ToolTip = resources.GetString("rowRepeatPeriod.Properties.ToolTip");
            // 
            // rowOffTimeout
            // 
            this.rowOffTimeout.IsChildRowsLoaded = true;
            this.rowOffTimeout.Name = "rowOffTimeout";
            this.rowOffTimeout.Properties.Caption = resources.GetString("rowOffTimeout.Properties.Caption");
            this.rowOffTimeout.Properties.FieldName = "iButtonOffTimeout";
            this.rowOffTimeout.Properties.ImageOptions.SvgImage = Resources.about;
            this.rowOffTimeout.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.rowOffTimeout.Properties.ToolTip = resources.GetString("rowOffTimeout.Properties.ToolTip");
            // 
            // xtraTabControl1
            // 
            resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.tablePanel1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
            // 
            // tablePanel1
            // 
            resources.ApplyResources(this.tablePanel1, "tablePanel1");
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tablePanel1.Controls.Add(this.roundPanel1);
            this.tablePanel1.Controls.Add(this.layoutControl1);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 58F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.tablePanel2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            resources.ApplyResources(this.xtraTabPage2, "xtraTabPage2");
            // 
            // tablePanel2
            // 
            resources.ApplyResources(this.tablePanel2, "tablePanel2");
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tablePanel2.Controls.Add(this.groupControl1);
            this.tablePanel2.Controls.Add(this.pgIButtons);
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 85F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("groupControl1.AppearanceCaption.FontStyleDelta")));
            this.groupControl1.AppearanceCaption.Options.UseBorderColor = true;
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.tablePanel2.SetColumn(this.groupControl1, 0);
            this.groupControl1.Controls.Add(this.gccJournal);
            this.groupControl1.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton(resources.GetString("groupControl1.CustomHeaderButtons"), ((bool)(resources.GetObject("groupControl1.CustomHeaderButtons1"))), buttonImageOptions1, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("groupControl1.CustomHeaderButtons2"))), resources.GetString("groupControl1.CustomHeaderButtons3"), ((int)(resources.GetObject("groupControl1.CustomHeaderButtons4"))), ((bool)(resources.GetObject("groupControl1.CustomHeaderButtons5"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("groupControl1.CustomHeaderButtons6"))), ((bool)(resources.GetObject("groupControl1.CustomHeaderButtons7"))), ((bool)(resources.GetObject("groupControl1.CustomHeaderButtons8"))), ((bool)(resources.GetObject("groupControl1.CustomHeaderButtons9"))), resources.GetObject("groupControl1.CustomHeaderButtons10"), ((int)(resources.GetObject("groupControl1.CustomHeaderButtons11"))))});
            this.groupControl1.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Name = "groupControl1";
            this.tablePanel2.SetRow(this.groupControl1, 1);
            this.groupControl1.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl1_CustomButtonClick);
            // 
            // gccJournal
            // 
            resources.ApplyResources(this.gccJournal, "gccJournal");
            this.gccJournal.MainView = this.gridView1;
            this.gccJournal.Name = "gccJournal";
            this.gccJournal.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ribeCopy});
            this.gccJournal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcId,
            this.gcLastWrite,
            this.gcCopy});
            this.gridView1.GridControl = this.gccJournal;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gcId
            // 
            this.gcId.AppearanceCell.Options.UseTextOptions = true;
            this.gcId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcId, "gcId");
            this.gcId.Name = "gcId";
            this.gcId.OptionsColumn.AllowFocus = false;
            this.gcId.OptionsColumn.AllowShowHide = false;
            this.gcId.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gcLastWrite
            // 
            this.gcLastWrite.AppearanceCell.Options.UseTextOptions = true;
            this.gcLastWrite.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcLastWrite, "gcLastWrite");
            this.gcLastWrite.DisplayFormat.FormatString = "HH:mm:ss";
            this.gcLastWrite.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcLastWrite.Name = "gcLastWrite";
            this.gcLastWrite.OptionsColumn.AllowFocus = false;
            this.gcLastWrite.OptionsColumn.AllowShowHide = false;
            this.gcLastWrite.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gcCopy
            // 
            this.gcCopy.AppearanceCell.Options.UseTextOptions = true;
            this.gcCopy.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcCopy.ColumnEdit = this.ribeCopy;
            this.gcCopy.MaxWidth = 35;
            this.gcCopy.MinWidth = 35;
            this.gcCopy.Name = "gcCopy";
            this.gcCopy.OptionsColumn.AllowShowHide = false;
            this.gcCopy.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.gcCopy, "gcCopy");
            // 
            // ribeCopy
            // 
            resources.ApplyResources(this.ribeCopy, "ribeCopy");
            resources.ApplyResources(editorButtonImageOptions1, "editorButtonImageOptions1");
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(13, 13);
            this.ribeCopy.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ribeCopy.Buttons"))), resources.GetString("ribeCopy.Buttons1"), ((int)(resources.GetObject("ribeCopy.Buttons2"))), ((bool)(resources.GetObject("ribeCopy.Buttons3"))), ((bool)(resources.GetObject("ribeCopy.Buttons4"))), ((bool)(resources.GetObject("ribeCopy.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("ribeCopy.Buttons6"), resources.GetObject("ribeCopy.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ribeCopy.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("ribeCopy.Buttons9"))))});
            this.ribeCopy.Name = "ribeCopy";
            this.ribeCopy.ReadOnly = true;
            this.ribeCopy.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ribeCopy.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ribeCopy_ButtonClick);
            // 
            // Agst1WireTempSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "Agst1WireTempSettings";
            this.Load += new System.EventHandler(this.Agst1WireTempSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cheSingleTempSensor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tePeriodTemp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.roundPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcTemps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTemps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieFindTempBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieClrButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgIButtons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gccJournal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeCopy)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GSMConf.CustomControl.GridControlCustom gcTemps;
        private GSMConf.CustomControl.GridViewCustom gvTemps;
        private DevExpress.XtraEditors.TextEdit tePeriodTemp;
        private DevExpress.XtraGrid.Columns.GridColumn gcTempAddr;
        private DevExpress.XtraGrid.Columns.GridColumn gcNmb;
        private DevExpress.XtraGrid.Columns.GridColumn gcCurrVal;
        private DevExpress.XtraGrid.Columns.GridColumn gcFind;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rieFindTempBtn;
        private DevExpress.XtraGrid.Columns.GridColumn gcClr;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rieClrButton;
        private GSMConf.CustomControl.AxuliaryControl.PropertyGridWithOfficeStyleWireTemp pgIButtons;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.CheckEdit cheSingleTempSensor;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraVerticalGrid.Rows.PGridTextEditorRow rowEnable;
        private DevExpress.XtraVerticalGrid.Rows.PGridTextEditorRow rowRepeatPeriod;
        private DevExpress.XtraVerticalGrid.Rows.PGridTextEditorRow rowOffTimeout;
        private GSMConf.Controls.AuxiliaryUserControl.RoundPanel roundPanel1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private GSMConf.CustomControl.ToolTipControllerCustom toolTipControllerCustom1;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private GSMConf.CustomControl.GridControlCustom gccJournal;
        private GSMConf.CustomControl.GridViewCustom gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gcId;
        private DevExpress.XtraGrid.Columns.GridColumn gcLastWrite;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.Columns.GridColumn gcCopy;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribeCopy;
    }
}
