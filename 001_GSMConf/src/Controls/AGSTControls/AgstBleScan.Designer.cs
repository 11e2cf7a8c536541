namespace GSMConf.Controls.AGSTControls;

partial class AgstBleScan
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgstBleScan));
        this.gcBleScan = new GSMConf.CustomControl.GridControlCustom();
        this.gvBle = new GSMConf.CustomControl.GridViewCustom();
        this.gcNmb = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gcSerial = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gcType = new DevExpress.XtraGrid.Columns.GridColumn();
        this.rieLuTypes = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
        this.gcPin = new DevExpress.XtraGrid.Columns.GridColumn();
        this.cUnsequre = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gcBat = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gcRssi = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gcCntr = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gcFastConf = new DevExpress.XtraGrid.Columns.GridColumn();
        this.rieBtnSetConf = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
        this.riebtnEmpty = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
        this.toolTipControllerCustom1 = new GSMConf.CustomControl.ToolTipControllerCustom(this.components);
        this.roundPanel1 = new GSMConf.Controls.AuxiliaryUserControl.RoundPanel();
        this.clearTable = new DevExpress.XtraEditors.SimpleButton();
        this.dlccParameters = new GSMConf.CustomControl.DataLayoutControlCustom();
        this.searchTextEdit = new DevExpress.XtraEditors.TextEdit();
        this.agstBleScanConfigBindingSource = new System.Windows.Forms.BindingSource(this.components);
        this.IsBlueDisableCheckEdit = new DevExpress.XtraEditors.CheckEdit();
        this.IsPeriphLongCheckEdit = new DevExpress.XtraEditors.CheckEdit();
        this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
        this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
        this.ItemForIsBlueDisable = new DevExpress.XtraLayout.LayoutControlItem();
        this.ItemForsearch = new DevExpress.XtraLayout.LayoutControlItem();
        this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
        this.ItemForIsPeriphLong = new DevExpress.XtraLayout.LayoutControlItem();
        this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
        this.row = new DevExpress.XtraVerticalGrid.Rows.PGridTextEditorRow();
        this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
        ((System.ComponentModel.ISupportInitialize)(this.gcBleScan)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvBle)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.rieLuTypes)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.rieBtnSetConf)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.riebtnEmpty)).BeginInit();
        this.roundPanel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dlccParameters)).BeginInit();
        this.dlccParameters.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.searchTextEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.agstBleScanConfigBindingSource)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.IsBlueDisableCheckEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.IsPeriphLongCheckEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ItemForIsBlueDisable)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ItemForsearch)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ItemForIsPeriphLong)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
        this.tablePanel1.SuspendLayout();
        this.SuspendLayout();
        // 
        // gcBleScan
        // 
        resources.ApplyResources(this.gcBleScan, "gcBleScan");
        this.gcBleScan.MainView = this.gvBle;
        this.gcBleScan.Name = "gcBleScan";
        this.gcBleScan.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rieBtnSetConf,
            this.rieLuTypes,
            this.riebtnEmpty});
        this.gcBleScan.ToolTipController = this.toolTipControllerCustom1;
        this.gcBleScan.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBle});
        // 
        // gvBle
        // 
        this.gvBle.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.gvBle.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcNmb,
            this.gcSerial,
            this.gcType,
            this.gcPin,
            this.cUnsequre,
            this.gcBat,
            this.gcRssi,
            this.gcCntr,
            this.gcFastConf});
        this.gvBle.GridControl = this.gcBleScan;
        this.gvBle.Name = "gvBle";
        this.gvBle.OptionsCustomization.AllowSort = false;
        this.gvBle.OptionsLayout.StoreDataSettings = false;
        this.gvBle.OptionsLayout.StoreVisualOptions = false;
        this.gvBle.OptionsNavigation.UseTabKey = false;
        this.gvBle.OptionsView.ShowDetailButtons = false;
        this.gvBle.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvBle_CustomDrawCell);
        this.gvBle.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gvBle_CustomRowCellEdit);
        this.gvBle.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvBle_CellValueChanged);
        // 
        // gcNmb
        // 
        this.gcNmb.AppearanceCell.Options.UseTextOptions = true;
        this.gcNmb.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        resources.ApplyResources(this.gcNmb, "gcNmb");
        this.gcNmb.FieldName = "nmb";
        this.gcNmb.MaxWidth = 40;
        this.gcNmb.Name = "gcNmb";
        this.gcNmb.OptionsColumn.AllowEdit = false;
        this.gcNmb.OptionsColumn.AllowFocus = false;
        this.gcNmb.OptionsColumn.AllowShowHide = false;
        this.gcNmb.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.gcNmb.OptionsColumn.ReadOnly = true;
        this.gcNmb.OptionsFilter.AllowFilter = false;
        // 
        // gcSerial
        // 
        this.gcSerial.AppearanceCell.Options.UseTextOptions = true;
        this.gcSerial.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        resources.ApplyResources(this.gcSerial, "gcSerial");
        this.gcSerial.FieldName = "serNum";
        this.gcSerial.MaxWidth = 90;
        this.gcSerial.Name = "gcSerial";
        this.gcSerial.OptionsColumn.AllowEdit = false;
        this.gcSerial.OptionsColumn.AllowFocus = false;
        this.gcSerial.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
        this.gcSerial.OptionsColumn.AllowShowHide = false;
        this.gcSerial.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.gcSerial.OptionsColumn.ReadOnly = true;
        this.gcSerial.OptionsFilter.AllowFilter = false;
        // 
        // gcType
        // 
        this.gcType.AppearanceCell.Options.UseTextOptions = true;
        this.gcType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        resources.ApplyResources(this.gcType, "gcType");
        this.gcType.ColumnEdit = this.rieLuTypes;
        this.gcType.FieldName = "type";
        this.gcType.MaxWidth = 110;
        this.gcType.Name = "gcType";
        this.gcType.OptionsColumn.AllowEdit = false;
        this.gcType.OptionsColumn.AllowFocus = false;
        this.gcType.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
        this.gcType.OptionsColumn.AllowShowHide = false;
        this.gcType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.gcType.OptionsColumn.ReadOnly = true;
        this.gcType.OptionsFilter.AllowFilter = false;
        // 
        // rieLuTypes
        // 
        resources.ApplyResources(this.rieLuTypes, "rieLuTypes");
        this.rieLuTypes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieLuTypes.Buttons"))))});
        this.rieLuTypes.Name = "rieLuTypes";
        // 
        // gcPin
        // 
        this.gcPin.AppearanceCell.Options.UseTextOptions = true;
        this.gcPin.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        resources.ApplyResources(this.gcPin, "gcPin");
        this.gcPin.FieldName = "pin";
        this.gcPin.MaxWidth = 60;
        this.gcPin.Name = "gcPin";
        this.gcPin.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
        this.gcPin.OptionsColumn.AllowShowHide = false;
        this.gcPin.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.gcPin.OptionsFilter.AllowFilter = false;
        // 
        // cUnsequre
        // 
        this.cUnsequre.AppearanceCell.Options.UseTextOptions = true;
        this.cUnsequre.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        resources.ApplyResources(this.cUnsequre, "cUnsequre");
        this.cUnsequre.FieldName = "UnsequreState";
        this.cUnsequre.Name = "cUnsequre";
        this.cUnsequre.OptionsColumn.AllowFocus = false;
        this.cUnsequre.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
        this.cUnsequre.OptionsColumn.AllowShowHide = false;
        this.cUnsequre.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.cUnsequre.OptionsFilter.AllowFilter = false;
        // 
        // gcBat
        // 
        this.gcBat.AppearanceCell.Options.UseTextOptions = true;
        this.gcBat.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        resources.ApplyResources(this.gcBat, "gcBat");
        this.gcBat.FieldName = "bat";
        this.gcBat.MaxWidth = 140;
        this.gcBat.Name = "gcBat";
        this.gcBat.OptionsColumn.AllowEdit = false;
        this.gcBat.OptionsColumn.AllowFocus = false;
        this.gcBat.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
        this.gcBat.OptionsColumn.AllowShowHide = false;
        this.gcBat.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.gcBat.OptionsColumn.ReadOnly = true;
        this.gcBat.OptionsFilter.AllowFilter = false;
        // 
        // gcRssi
        // 
        this.gcRssi.AppearanceCell.Options.UseTextOptions = true;
        this.gcRssi.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        resources.ApplyResources(this.gcRssi, "gcRssi");
        this.gcRssi.FieldName = "rssi";
        this.gcRssi.MaxWidth = 45;
        this.gcRssi.Name = "gcRssi";
        this.gcRssi.OptionsColumn.AllowEdit = false;
        this.gcRssi.OptionsColumn.AllowFocus = false;
        this.gcRssi.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
        this.gcRssi.OptionsColumn.AllowShowHide = false;
        this.gcRssi.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.gcRssi.OptionsColumn.ReadOnly = true;
        this.gcRssi.OptionsFilter.AllowFilter = false;
        // 
        // gcCntr
        // 
        this.gcCntr.AppearanceCell.Options.UseTextOptions = true;
        this.gcCntr.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
        resources.ApplyResources(this.gcCntr, "gcCntr");
        this.gcCntr.FieldName = "actualCntr";
        this.gcCntr.MaxWidth = 110;
        this.gcCntr.Name = "gcCntr";
        this.gcCntr.OptionsColumn.AllowFocus = false;
        this.gcCntr.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
        this.gcCntr.OptionsColumn.AllowShowHide = false;
        this.gcCntr.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.gcCntr.OptionsColumn.ReadOnly = true;
        this.gcCntr.OptionsFilter.AllowFilter = false;
        // 
        // gcFastConf
        // 
        this.gcFastConf.AppearanceCell.Options.UseTextOptions = true;
        this.gcFastConf.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        resources.ApplyResources(this.gcFastConf, "gcFastConf");
        this.gcFastConf.ColumnEdit = this.rieBtnSetConf;
        this.gcFastConf.MaxWidth = 80;
        this.gcFastConf.Name = "gcFastConf";
        this.gcFastConf.OptionsColumn.AllowShowHide = false;
        this.gcFastConf.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        this.gcFastConf.OptionsFilter.AllowFilter = false;
        // 
        // rieBtnSetConf
        // 
        resources.ApplyResources(this.rieBtnSetConf, "rieBtnSetConf");
        this.rieBtnSetConf.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieBtnSetConf.Buttons"))))});
        this.rieBtnSetConf.Name = "rieBtnSetConf";
        this.rieBtnSetConf.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        this.rieBtnSetConf.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rieBtnSetConf_ButtonClick);
        // 
        // riebtnEmpty
        // 
        resources.ApplyResources(this.riebtnEmpty, "riebtnEmpty");
        this.riebtnEmpty.Name = "riebtnEmpty";
        this.riebtnEmpty.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        // 
        // toolTipControllerCustom1
        // 
        this.toolTipControllerCustom1.LongDuration = 30000;
        // 
        // roundPanel1
        // 
        this.roundPanel1.BorderStyle = default(DevExpress.XtraEditors.RoundedSkinPanel.RoundedBorderStyle);
        this.tablePanel1.SetColumn(this.roundPanel1, 0);
        this.roundPanel1.Controls.Add(this.gcBleScan);
        resources.ApplyResources(this.roundPanel1, "roundPanel1");
        this.roundPanel1.Name = "roundPanel1";
        this.tablePanel1.SetRow(this.roundPanel1, 1);
        this.roundPanel1.TabStop = false;
        // 
        // clearTable
        // 
        resources.ApplyResources(this.clearTable, "clearTable");
        this.clearTable.Name = "clearTable";
        this.clearTable.StyleController = this.dlccParameters;
        this.clearTable.Click += new System.EventHandler(this.clearTable_Click);
        // 
        // dlccParameters
        // 
        this.tablePanel1.SetColumn(this.dlccParameters, 0);
        this.dlccParameters.Controls.Add(this.clearTable);
        this.dlccParameters.Controls.Add(this.searchTextEdit);
        this.dlccParameters.Controls.Add(this.IsBlueDisableCheckEdit);
        this.dlccParameters.Controls.Add(this.IsPeriphLongCheckEdit);
        this.dlccParameters.DataSource = this.agstBleScanConfigBindingSource;
        resources.ApplyResources(this.dlccParameters, "dlccParameters");
        this.dlccParameters.Name = "dlccParameters";
        this.dlccParameters.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(945, 0, 952, 1051);
        this.dlccParameters.Root = this.Root;
        this.tablePanel1.SetRow(this.dlccParameters, 0);
        this.dlccParameters.ToolTipController = this.toolTipControllerCustom1;
        // 
        // searchTextEdit
        // 
        this.searchTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.agstBleScanConfigBindingSource, "search", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
        resources.ApplyResources(this.searchTextEdit, "searchTextEdit");
        this.searchTextEdit.Name = "searchTextEdit";
        this.searchTextEdit.StyleController = this.dlccParameters;
        this.searchTextEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.searchTextEdit_EditValueChanging);
        // 
        // agstBleScanConfigBindingSource
        // 
        this.agstBleScanConfigBindingSource.DataSource = typeof(GSMConf.Configs.AGST.AgstBleScanConfig);
        // 
        // IsBlueDisableCheckEdit
        // 
        this.IsBlueDisableCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.agstBleScanConfigBindingSource, "IsBlueEnable", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
        resources.ApplyResources(this.IsBlueDisableCheckEdit, "IsBlueDisableCheckEdit");
        this.IsBlueDisableCheckEdit.Name = "IsBlueDisableCheckEdit";
        this.IsBlueDisableCheckEdit.Properties.Caption = resources.GetString("IsBlueDisableCheckEdit.Properties.Caption");
        this.IsBlueDisableCheckEdit.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("IsBlueDisableCheckEdit.Properties.GlyphAlignment")));
        this.IsBlueDisableCheckEdit.StyleController = this.dlccParameters;
        // 
        // IsPeriphLongCheckEdit
        // 
        this.IsPeriphLongCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.agstBleScanConfigBindingSource, "IsPeriphLong", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
        resources.ApplyResources(this.IsPeriphLongCheckEdit, "IsPeriphLongCheckEdit");
        this.IsPeriphLongCheckEdit.Name = "IsPeriphLongCheckEdit";
        this.IsPeriphLongCheckEdit.Properties.Caption = resources.GetString("IsPeriphLongCheckEdit.Properties.Caption");
        this.IsPeriphLongCheckEdit.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("IsPeriphLongCheckEdit.Properties.GlyphAlignment")));
        this.IsPeriphLongCheckEdit.StyleController = this.dlccParameters;
        // 
        // Root
        // 
        this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
        this.Root.GroupBordersVisible = false;
        this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
        this.Root.Name = "Root";
        this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
        this.Root.Size = new System.Drawing.Size(531, 57);
        this.Root.TextVisible = false;
        // 
        // layoutControlGroup1
        // 
        this.layoutControlGroup1.AllowDrawBackground = false;
        this.layoutControlGroup1.GroupBordersVisible = false;
        this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForIsBlueDisable,
            this.ItemForsearch,
            this.layoutControlItem1,
            this.ItemForIsPeriphLong,
            this.emptySpaceItem1});
        this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
        this.layoutControlGroup1.Name = "autoGeneratedGroup0";
        this.layoutControlGroup1.Size = new System.Drawing.Size(531, 57);
        // 
        // ItemForIsBlueDisable
        // 
        this.ItemForIsBlueDisable.Control = this.IsBlueDisableCheckEdit;
        this.ItemForIsBlueDisable.Location = new System.Drawing.Point(0, 0);
        this.ItemForIsBlueDisable.Name = "ItemForIsBlueDisable";
        this.ItemForIsBlueDisable.Size = new System.Drawing.Size(317, 28);
        resources.ApplyResources(this.ItemForIsBlueDisable, "ItemForIsBlueDisable");
        this.ItemForIsBlueDisable.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
        this.ItemForIsBlueDisable.TextSize = new System.Drawing.Size(165, 13);
        this.ItemForIsBlueDisable.TextToControlDistance = 5;
        // 
        // ItemForsearch
        // 
        this.ItemForsearch.Control = this.searchTextEdit;
        this.ItemForsearch.Location = new System.Drawing.Point(0, 28);
        this.ItemForsearch.Name = "ItemForsearch";
        this.ItemForsearch.Size = new System.Drawing.Size(317, 29);
        resources.ApplyResources(this.ItemForsearch, "ItemForsearch");
        this.ItemForsearch.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
        this.ItemForsearch.TextSize = new System.Drawing.Size(165, 13);
        this.ItemForsearch.TextToControlDistance = 5;
        // 
        // layoutControlItem1
        // 
        this.layoutControlItem1.Control = this.clearTable;
        this.layoutControlItem1.Location = new System.Drawing.Point(332, 28);
        this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 34);
        this.layoutControlItem1.MinSize = new System.Drawing.Size(109, 28);
        this.layoutControlItem1.Name = "layoutControlItem1";
        this.layoutControlItem1.Size = new System.Drawing.Size(199, 29);
        this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
        this.layoutControlItem1.TextVisible = false;
        // 
        // ItemForIsPeriphLong
        // 
        this.ItemForIsPeriphLong.Control = this.IsPeriphLongCheckEdit;
        this.ItemForIsPeriphLong.ImageOptions.SvgImage = Resources.about;
        this.ItemForIsPeriphLong.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
        this.ItemForIsPeriphLong.Location = new System.Drawing.Point(332, 0);
        this.ItemForIsPeriphLong.Name = "ItemForIsPeriphLong";
        this.ItemForIsPeriphLong.OptionsToolTip.ToolTip = resources.GetString("resource.ToolTip");
        this.ItemForIsPeriphLong.Size = new System.Drawing.Size(199, 28);
        resources.ApplyResources(this.ItemForIsPeriphLong, "ItemForIsPeriphLong");
        this.ItemForIsPeriphLong.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
        this.ItemForIsPeriphLong.TextSize = new System.Drawing.Size(165, 13);
        this.ItemForIsPeriphLong.TextToControlDistance = 5;
        // 
        // emptySpaceItem1
        // 
        this.emptySpaceItem1.AllowHotTrack = false;
        this.emptySpaceItem1.Location = new System.Drawing.Point(317, 0);
        this.emptySpaceItem1.Name = "emptySpaceItem1";
        this.emptySpaceItem1.Size = new System.Drawing.Size(15, 57);
        this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
        // 
        // row
        // 
        this.row.Name = "row";
        // 
        // tablePanel1
        // 
        this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
        this.tablePanel1.Controls.Add(this.roundPanel1);
        this.tablePanel1.Controls.Add(this.dlccParameters);
        resources.ApplyResources(this.tablePanel1, "tablePanel1");
        this.tablePanel1.Name = "tablePanel1";
        this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 74F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
        // 
        // AgstBleScan
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.tablePanel1);
        this.Name = "AgstBleScan";
        this.Load += new System.EventHandler(this.AgstBleScan_Load);
        this.VisibleChanged += new System.EventHandler(this.AgstBleScan_VisibleChanged);
        ((System.ComponentModel.ISupportInitialize)(this.gcBleScan)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gvBle)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.rieLuTypes)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.rieBtnSetConf)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.riebtnEmpty)).EndInit();
        this.roundPanel1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.dlccParameters)).EndInit();
        this.dlccParameters.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.searchTextEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.agstBleScanConfigBindingSource)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.IsBlueDisableCheckEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.IsPeriphLongCheckEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ItemForIsBlueDisable)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ItemForsearch)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ItemForIsPeriphLong)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
        this.tablePanel1.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    #endregion

    private GSMConf.CustomControl.GridControlCustom gcBleScan;
    private GSMConf.CustomControl.GridViewCustom gvBle;
    private DevExpress.XtraGrid.Columns.GridColumn gcNmb;
    private DevExpress.XtraGrid.Columns.GridColumn gcSerial;
    private DevExpress.XtraGrid.Columns.GridColumn gcType;
    private DevExpress.XtraGrid.Columns.GridColumn gcBat;
    private DevExpress.XtraGrid.Columns.GridColumn gcRssi;
    private DevExpress.XtraGrid.Columns.GridColumn gcFastConf;
    private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rieBtnSetConf;
    private LookUpEditWithHints.RepositoryItemLookUpEditHints rieLuTypes;
    private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit riebtnEmpty;
    private DevExpress.XtraGrid.Columns.GridColumn gcCntr;
    private DevExpress.XtraGrid.Columns.GridColumn gcPin;
    private DevExpress.XtraGrid.Columns.GridColumn cUnsequre;
    private DevExpress.XtraEditors.SimpleButton clearTable;
    private DevExpress.XtraVerticalGrid.Rows.PGridTextEditorRow row;
    private GSMConf.Controls.AuxiliaryUserControl.RoundPanel roundPanel1;
    private GSMConf.CustomControl.DataLayoutControlCustom dlccParameters;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private System.Windows.Forms.BindingSource agstBleScanConfigBindingSource;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraEditors.TextEdit searchTextEdit;
    private DevExpress.XtraLayout.LayoutControlItem ItemForsearch;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraEditors.CheckEdit IsBlueDisableCheckEdit;
    private DevExpress.XtraLayout.LayoutControlItem ItemForIsBlueDisable;
    private DevExpress.XtraEditors.CheckEdit IsPeriphLongCheckEdit;
    private DevExpress.XtraLayout.LayoutControlItem ItemForIsPeriphLong;
    private DevExpress.Utils.Layout.TablePanel tablePanel1;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private GSMConf.CustomControl.ToolTipControllerCustom toolTipControllerCustom1;
}
