namespace GSMConf.Controls.AGSTControls {
    partial class AgstModbusParamsSettings {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgstModbusParamsSettings));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.roundPanel1 = new GSMConf.Controls.AuxiliaryUserControl.RoundPanel();
            this.gcMb = new GSMConf.CustomControl.GridControlCustom();
            this.gvMb = new GSMConf.CustomControl.GridViewCustom();
            this.gcNmb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAddr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieAddrTe = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcReg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieRegTe = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcCmd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieLenTe = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcConv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcVal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCheckChanging = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcClr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieAddress = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.rieReg = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.toolTipControllerCustom1 = new GSMConf.CustomControl.ToolTipControllerCustom(this.components);
            this.tpMain = new DevExpress.Utils.Layout.TablePanel();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            this.modbusParamDynamicComandControl1 = new GSMConf.Controls.AuxiliaryUserControl.ModbusControl.ModbusParamDynamicComandControl();
            this.dataLayoutControlCustom1 = new GSMConf.CustomControl.DataLayoutControlCustom();
            this.periodTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.agstModbusParamsConfigBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.shortTimeoutTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.longTimeoutTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForperiod = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForshortTimeout = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForlongTimeout = new DevExpress.XtraLayout.LayoutControlItem();
            this.roundPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieAddrTe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieRegTe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieLenTe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieReg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpMain)).BeginInit();
            this.tpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControlCustom1)).BeginInit();
            this.dataLayoutControlCustom1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.periodTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.agstModbusParamsConfigBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shortTimeoutTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.longTimeoutTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForperiod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForshortTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForlongTimeout)).BeginInit();
            this.SuspendLayout();
            // 
            // roundPanel1
            // 
            this.roundPanel1.BorderStyle = DevExpress.XtraEditors.RoundedSkinPanel.RoundedBorderStyle.None;
            this.tpMain.SetColumn(this.roundPanel1, 0);
            this.roundPanel1.Controls.Add(this.gcMb);
            resources.ApplyResources(this.roundPanel1, "roundPanel1");
            this.roundPanel1.Name = "roundPanel1";
            this.tpMain.SetRow(this.roundPanel1, 2);
            this.roundPanel1.TabStop = false;
            // 
            // gcMb
            // 
            resources.ApplyResources(this.gcMb, "gcMb");
            this.gcMb.MainView = this.gvMb;
            this.gcMb.Name = "gcMb";
            this.gcMb.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rieAddrTe,
            this.rieLenTe,
            this.rieRegTe,
            this.rieAddress,
            this.rieReg,
            this.rieCheck});
            this.gcMb.ToolTipController = this.toolTipControllerCustom1;
            this.gcMb.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMb});
            this.gcMb.Load += new System.EventHandler(this.gcMb_Load);
            // 
            // gvMb
            // 
            this.gvMb.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvMb.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcNmb,
            this.gcAddr,
            this.gcReg,
            this.gcCmd,
            this.gcType,
            this.gcLen,
            this.gcConv,
            this.gcVal,
            this.gcCheckChanging,
            this.gcClr});
            this.gvMb.GridControl = this.gcMb;
            this.gvMb.Name = "gvMb";
            this.gvMb.OptionsNavigation.UseTabKey = false;
            this.gvMb.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvMb_CustomDrawCell);
            this.gvMb.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gvMb_CustomRowCellEdit);
            // 
            // gcNmb
            // 
            this.gcNmb.AppearanceCell.Options.UseTextOptions = true;
            this.gcNmb.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcNmb, "gcNmb");
            this.gcNmb.FieldName = "nmb";
            this.gcNmb.MaxWidth = 35;
            this.gcNmb.Name = "gcNmb";
            this.gcNmb.OptionsColumn.AllowEdit = false;
            this.gcNmb.OptionsColumn.AllowShowHide = false;
            this.gcNmb.OptionsColumn.AllowSize = false;
            this.gcNmb.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcNmb.OptionsColumn.FixedWidth = true;
            this.gcNmb.OptionsFilter.AllowFilter = false;
            // 
            // gcAddr
            // 
            this.gcAddr.AppearanceCell.Options.UseTextOptions = true;
            this.gcAddr.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcAddr, "gcAddr");
            this.gcAddr.ColumnEdit = this.rieAddrTe;
            this.gcAddr.FieldName = "addr";
            this.gcAddr.ImageOptions.SvgImage = global::GSMConf.Resources.about;
            this.gcAddr.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.gcAddr.MaxWidth = 140;
            this.gcAddr.Name = "gcAddr";
            this.gcAddr.OptionsColumn.AllowShowHide = false;
            this.gcAddr.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcAddr.OptionsFilter.AllowFilter = false;
            // 
            // rieAddrTe
            // 
            resources.ApplyResources(this.rieAddrTe, "rieAddrTe");
            this.rieAddrTe.Name = "rieAddrTe";
            this.rieAddrTe.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.rieAddrTe_EditValueChanging);
            this.rieAddrTe.Click += new System.EventHandler(this.rieAddrTe_Click);
            // 
            // gcReg
            // 
            this.gcReg.AppearanceCell.Options.UseTextOptions = true;
            this.gcReg.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcReg, "gcReg");
            this.gcReg.ColumnEdit = this.rieRegTe;
            this.gcReg.DisplayFormat.FormatString = "X";
            this.gcReg.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcReg.FieldName = "reg";
            this.gcReg.ImageOptions.SvgImage = global::GSMConf.Resources.about;
            this.gcReg.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.gcReg.MaxWidth = 110;
            this.gcReg.Name = "gcReg";
            this.gcReg.OptionsColumn.AllowShowHide = false;
            this.gcReg.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcReg.OptionsFilter.AllowFilter = false;
            // 
            // rieRegTe
            // 
            resources.ApplyResources(this.rieRegTe, "rieRegTe");
            this.rieRegTe.DisplayFormat.FormatString = "X";
            this.rieRegTe.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rieRegTe.EditFormat.FormatString = "X";
            this.rieRegTe.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rieRegTe.Name = "rieRegTe";
            this.rieRegTe.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.rieRegTe_EditValueChanging);
            this.rieRegTe.Click += new System.EventHandler(this.rieRegTe_Click);
            // 
            // gcCmd
            // 
            this.gcCmd.AppearanceCell.Options.UseTextOptions = true;
            this.gcCmd.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcCmd, "gcCmd");
            this.gcCmd.FieldName = "cmd";
            this.gcCmd.MaxWidth = 400;
            this.gcCmd.Name = "gcCmd";
            this.gcCmd.OptionsColumn.AllowShowHide = false;
            this.gcCmd.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcCmd.OptionsFilter.AllowFilter = false;
            // 
            // gcType
            // 
            this.gcType.AppearanceCell.Options.UseTextOptions = true;
            this.gcType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcType, "gcType");
            this.gcType.FieldName = "type";
            this.gcType.MaxWidth = 400;
            this.gcType.Name = "gcType";
            this.gcType.OptionsColumn.AllowShowHide = false;
            this.gcType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcType.OptionsFilter.AllowFilter = false;
            // 
            // gcLen
            // 
            this.gcLen.AppearanceCell.Options.UseTextOptions = true;
            this.gcLen.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcLen, "gcLen");
            this.gcLen.ColumnEdit = this.rieLenTe;
            this.gcLen.FieldName = "len";
            this.gcLen.ImageOptions.SvgImage = global::GSMConf.Resources.about;
            this.gcLen.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.gcLen.MaxWidth = 125;
            this.gcLen.Name = "gcLen";
            this.gcLen.OptionsColumn.AllowShowHide = false;
            this.gcLen.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcLen.OptionsFilter.AllowFilter = false;
            // 
            // rieLenTe
            // 
            resources.ApplyResources(this.rieLenTe, "rieLenTe");
            this.rieLenTe.Name = "rieLenTe";
            this.rieLenTe.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.rieLenTe_EditValueChanging);
            this.rieLenTe.Click += new System.EventHandler(this.rieLenTe_Click);
            // 
            // gcConv
            // 
            this.gcConv.AppearanceCell.Options.UseTextOptions = true;
            this.gcConv.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcConv, "gcConv");
            this.gcConv.FieldName = "conv";
            this.gcConv.MaxWidth = 400;
            this.gcConv.Name = "gcConv";
            this.gcConv.OptionsColumn.AllowShowHide = false;
            this.gcConv.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcConv.OptionsFilter.AllowFilter = false;
            // 
            // gcVal
            // 
            this.gcVal.AppearanceCell.Options.UseTextOptions = true;
            this.gcVal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcVal, "gcVal");
            this.gcVal.FieldName = "lastVal";
            this.gcVal.MaxWidth = 125;
            this.gcVal.Name = "gcVal";
            this.gcVal.OptionsColumn.AllowEdit = false;
            this.gcVal.OptionsColumn.AllowShowHide = false;
            this.gcVal.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcVal.OptionsFilter.AllowFilter = false;
            // 
            // gcCheckChanging
            // 
            this.gcCheckChanging.AppearanceCell.Options.UseTextOptions = true;
            this.gcCheckChanging.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcCheckChanging, "gcCheckChanging");
            this.gcCheckChanging.ColumnEdit = this.rieCheck;
            this.gcCheckChanging.FieldName = "saveLongAdaptive";
            this.gcCheckChanging.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("gcCheckChanging.ImageOptions.SvgImage")));
            this.gcCheckChanging.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.gcCheckChanging.Name = "gcCheckChanging";
            this.gcCheckChanging.OptionsColumn.AllowShowHide = false;
            this.gcCheckChanging.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // rieCheck
            // 
            resources.ApplyResources(this.rieCheck, "rieCheck");
            this.rieCheck.Name = "rieCheck";
            this.rieCheck.ValueChecked = 1;
            this.rieCheck.ValueUnchecked = 0;
            // 
            // gcClr
            // 
            this.gcClr.AppearanceCell.Options.UseTextOptions = true;
            this.gcClr.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcClr, "gcClr");
            this.gcClr.MaxWidth = 70;
            this.gcClr.Name = "gcClr";
            this.gcClr.OptionsColumn.AllowShowHide = false;
            this.gcClr.OptionsColumn.AllowSize = false;
            this.gcClr.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // rieAddress
            // 
            resources.ApplyResources(this.rieAddress, "rieAddress");
            this.rieAddress.Name = "rieAddress";
            // 
            // rieReg
            // 
            resources.ApplyResources(this.rieReg, "rieReg");
            this.rieReg.Name = "rieReg";
            // 
            // toolTipControllerCustom1
            // 
            this.toolTipControllerCustom1.LongDuration = 30000;
            // 
            // tpMain
            // 
            this.tpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tpMain.Controls.Add(this.groupControl1);
            this.tpMain.Controls.Add(this.roundPanel1);
            this.tpMain.Controls.Add(this.dataLayoutControlCustom1);
            resources.ApplyResources(this.tpMain, "tpMain");
            this.tpMain.Name = "tpMain";
            this.tpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // groupControl1
            // 
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.tpMain.SetColumn(this.groupControl1, 0);
            this.groupControl1.Controls.Add(this.tablePanel2);
            this.groupControl1.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton(resources.GetString("groupControl1.CustomHeaderButtons"), ((bool)(resources.GetObject("groupControl1.CustomHeaderButtons1"))), buttonImageOptions1, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("groupControl1.CustomHeaderButtons2"))), resources.GetString("groupControl1.CustomHeaderButtons3"), ((int)(resources.GetObject("groupControl1.CustomHeaderButtons4"))), ((bool)(resources.GetObject("groupControl1.CustomHeaderButtons5"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("groupControl1.CustomHeaderButtons6"))), ((bool)(resources.GetObject("groupControl1.CustomHeaderButtons7"))), ((bool)(resources.GetObject("groupControl1.CustomHeaderButtons8"))), ((bool)(resources.GetObject("groupControl1.CustomHeaderButtons9"))), resources.GetObject("groupControl1.CustomHeaderButtons10"), ((int)(resources.GetObject("groupControl1.CustomHeaderButtons11"))))});
            this.groupControl1.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupControl1.Name = "groupControl1";
            this.tpMain.SetRow(this.groupControl1, 1);
            this.groupControl1.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl1_CustomButtonClick);
            // 
            // tablePanel2
            // 
            resources.ApplyResources(this.tablePanel2, "tablePanel2");
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 35.96F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 24.04F)});
            this.tablePanel2.Controls.Add(this.modbusParamDynamicComandControl1);
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 85F)});
            // 
            // modbusParamDynamicComandControl1
            // 
            resources.ApplyResources(this.modbusParamDynamicComandControl1, "modbusParamDynamicComandControl1");
            this.tablePanel2.SetColumn(this.modbusParamDynamicComandControl1, 0);
            this.modbusParamDynamicComandControl1.Name = "modbusParamDynamicComandControl1";
            this.tablePanel2.SetRow(this.modbusParamDynamicComandControl1, 0);
            // 
            // dataLayoutControlCustom1
            // 
            this.tpMain.SetColumn(this.dataLayoutControlCustom1, 0);
            this.dataLayoutControlCustom1.Controls.Add(this.periodTextEdit);
            this.dataLayoutControlCustom1.Controls.Add(this.shortTimeoutTextEdit);
            this.dataLayoutControlCustom1.Controls.Add(this.longTimeoutTextEdit);
            this.dataLayoutControlCustom1.DataSource = this.agstModbusParamsConfigBindingSource;
            resources.ApplyResources(this.dataLayoutControlCustom1, "dataLayoutControlCustom1");
            this.dataLayoutControlCustom1.Name = "dataLayoutControlCustom1";
            this.dataLayoutControlCustom1.Root = this.Root;
            this.tpMain.SetRow(this.dataLayoutControlCustom1, 0);
            this.dataLayoutControlCustom1.ToolTipController = this.toolTipControllerCustom1;
            // 
            // periodTextEdit
            // 
            this.periodTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.agstModbusParamsConfigBindingSource, "period", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.periodTextEdit, "periodTextEdit");
            this.periodTextEdit.Name = "periodTextEdit";
            this.periodTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.periodTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.periodTextEdit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("periodTextEdit.Properties.Mask.UseMaskAsDisplayFormat")));
            this.periodTextEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.periodTextEdit.Properties.MaskSettings.Set("mask", "N0");
            this.periodTextEdit.StyleController = this.dataLayoutControlCustom1;
            // 
            // agstModbusParamsConfigBindingSource
            // 
            this.agstModbusParamsConfigBindingSource.DataSource = typeof(GSMConf.Configs.AGST.AgstModbusParamsConfig);
            // 
            // shortTimeoutTextEdit
            // 
            this.shortTimeoutTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.agstModbusParamsConfigBindingSource, "shortTimeout", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.shortTimeoutTextEdit, "shortTimeoutTextEdit");
            this.shortTimeoutTextEdit.Name = "shortTimeoutTextEdit";
            this.shortTimeoutTextEdit.StyleController = this.dataLayoutControlCustom1;
            // 
            // longTimeoutTextEdit
            // 
            this.longTimeoutTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.agstModbusParamsConfigBindingSource, "longTimeout", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.longTimeoutTextEdit, "longTimeoutTextEdit");
            this.longTimeoutTextEdit.Name = "longTimeoutTextEdit";
            this.longTimeoutTextEdit.StyleController = this.dataLayoutControlCustom1;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            this.Root.Size = new System.Drawing.Size(468, 56);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForperiod,
            this.ItemForshortTimeout,
            this.emptySpaceItem1,
            this.ItemForlongTimeout});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(468, 56);
            // 
            // ItemForperiod
            // 
            this.ItemForperiod.Control = this.periodTextEdit;
            this.ItemForperiod.ImageOptions.SvgImage = global::GSMConf.Resources.about;
            this.ItemForperiod.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.ItemForperiod.Location = new System.Drawing.Point(0, 0);
            this.ItemForperiod.Name = "ItemForperiod";
            this.ItemForperiod.OptionsToolTip.ToolTip = resources.GetString("resource.ToolTip");
            this.ItemForperiod.Size = new System.Drawing.Size(166, 56);
            resources.ApplyResources(this.ItemForperiod, "ItemForperiod");
            this.ItemForperiod.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForperiod.TextSize = new System.Drawing.Size(105, 13);
            this.ItemForperiod.TextToControlDistance = 5;
            // 
            // ItemForshortTimeout
            // 
            this.ItemForshortTimeout.Control = this.shortTimeoutTextEdit;
            this.ItemForshortTimeout.Location = new System.Drawing.Point(181, 0);
            this.ItemForshortTimeout.Name = "ItemForshortTimeout";
            this.ItemForshortTimeout.Size = new System.Drawing.Size(287, 28);
            resources.ApplyResources(this.ItemForshortTimeout, "ItemForshortTimeout");
            this.ItemForshortTimeout.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForshortTimeout.TextSize = new System.Drawing.Size(216, 13);
            this.ItemForshortTimeout.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(166, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(15, 56);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForlongTimeout
            // 
            this.ItemForlongTimeout.Control = this.longTimeoutTextEdit;
            this.ItemForlongTimeout.Location = new System.Drawing.Point(181, 28);
            this.ItemForlongTimeout.Name = "ItemForlongTimeout";
            this.ItemForlongTimeout.Size = new System.Drawing.Size(287, 28);
            resources.ApplyResources(this.ItemForlongTimeout, "ItemForlongTimeout");
            this.ItemForlongTimeout.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForlongTimeout.TextSize = new System.Drawing.Size(216, 13);
            this.ItemForlongTimeout.TextToControlDistance = 5;
            // 
            // AgstModbusParamsSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tpMain);
            this.Name = "AgstModbusParamsSettings";
            this.Load += new System.EventHandler(this.AgstModbusParamsSettings_Load);
            this.VisibleChanged += new System.EventHandler(this.AgstModbusParamsSettings_VisibleChanged);
            this.roundPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcMb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieAddrTe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieRegTe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieLenTe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieReg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpMain)).EndInit();
            this.tpMain.ResumeLayout(false);
            this.tpMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            this.tablePanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControlCustom1)).EndInit();
            this.dataLayoutControlCustom1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.periodTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.agstModbusParamsConfigBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shortTimeoutTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.longTimeoutTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForperiod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForshortTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForlongTimeout)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GSMConf.CustomControl.GridControlCustom gcMb;
        private GSMConf.CustomControl.GridViewCustom gvMb;
        private DevExpress.XtraGrid.Columns.GridColumn gcNmb;
        private DevExpress.XtraGrid.Columns.GridColumn gcAddr;
        private DevExpress.XtraGrid.Columns.GridColumn gcReg;
        private DevExpress.XtraGrid.Columns.GridColumn gcCmd;
        private DevExpress.XtraGrid.Columns.GridColumn gcType;
        private DevExpress.XtraGrid.Columns.GridColumn gcLen;
        private DevExpress.XtraGrid.Columns.GridColumn gcConv;
        private DevExpress.XtraGrid.Columns.GridColumn gcVal;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rieAddrTe;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rieLenTe;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rieRegTe;
        private DevExpress.XtraGrid.Columns.GridColumn gcClr;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rieAddress;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rieReg;
        private DevExpress.XtraGrid.Columns.GridColumn gcCheckChanging;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rieCheck;
        private GSMConf.Controls.AuxiliaryUserControl.RoundPanel roundPanel1;
        private DevExpress.Utils.Layout.TablePanel tpMain;
        private GSMConf.CustomControl.DataLayoutControlCustom dataLayoutControlCustom1;
        private DevExpress.XtraEditors.TextEdit periodTextEdit;
        private System.Windows.Forms.BindingSource agstModbusParamsConfigBindingSource;
        private DevExpress.XtraEditors.TextEdit shortTimeoutTextEdit;
        private DevExpress.XtraEditors.TextEdit longTimeoutTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForperiod;
        private DevExpress.XtraLayout.LayoutControlItem ItemForshortTimeout;
        private DevExpress.XtraLayout.LayoutControlItem ItemForlongTimeout;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private GSMConf.CustomControl.ToolTipControllerCustom toolTipControllerCustom1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private GSMConf.Controls.AuxiliaryUserControl.ModbusControl.ModbusParamDynamicComandControl modbusParamDynamicComandControl1;
    }
}
