using GSMConf.Controls.AuxiliaryUserControl;
using GSMConf.CustomControl;

namespace GSMConf.Controls.AGSTControls {
    partial class AgstMarkerAir {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing) {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgstMarkerAir));
            this.riePeriod = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.riePin = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.agstMarkerAirConfigBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolTipControllerCustom1 = new GSMConf.CustomControl.ToolTipControllerCustom(this.components);
            this.seBleRepeatPeriod = new GSMConf.CustomControl.SpinEditCustom();
            this.cheBleCoordsBool = new DevExpress.XtraEditors.CheckEdit();
            this.cheBleNamesBool = new DevExpress.XtraEditors.CheckEdit();
            this.cheBlueLableBool = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tpMain = new DevExpress.Utils.Layout.TablePanel();
            this.roundPanel1 = new GSMConf.Controls.AuxiliaryUserControl.RoundPanel();
            this.gccBluePin = new GSMConf.CustomControl.GridControlCustom();
            this.gridView1 = new GSMConf.CustomControl.GridViewCustom();
            this.gcNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rimePin = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.tpParameter = new DevExpress.Utils.Layout.TablePanel();
            this.tpParameterLeft = new DevExpress.Utils.Layout.TablePanel();
            this.tpParameterRight = new DevExpress.Utils.Layout.TablePanel();
            this.cheBlueRssi = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.roundPanel2 = new GSMConf.Controls.AuxiliaryUserControl.RoundPanel();
            this.gccBlackList = new GSMConf.CustomControl.GridControlCustom();
            this.gvcBlackList = new GSMConf.CustomControl.GridViewCustom();
            this.gcBlackListName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBlackListSerialNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new GSMConf.CustomControl.RepositoryItemSpinEditCustom();
            ((System.ComponentModel.ISupportInitialize)(this.riePeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riePin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.agstMarkerAirConfigBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seBleRepeatPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheBleCoordsBool.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheBleNamesBool.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheBlueLableBool.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpMain)).BeginInit();
            this.tpMain.SuspendLayout();
            this.roundPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gccBluePin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rimePin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpParameter)).BeginInit();
            this.tpParameter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpParameterLeft)).BeginInit();
            this.tpParameterLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpParameterRight)).BeginInit();
            this.tpParameterRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cheBlueRssi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            this.roundPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gccBlackList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvcBlackList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // riePeriod
            // 
            this.riePeriod.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(208)))));
            this.riePeriod.Appearance.Options.UseBorderColor = true;
            resources.ApplyResources(this.riePeriod, "riePeriod");
            this.riePeriod.Name = "riePeriod";
            // 
            // riePin
            // 
            this.riePin.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(208)))));
            this.riePin.Appearance.Options.UseBorderColor = true;
            resources.ApplyResources(this.riePin, "riePin");
            this.riePin.Name = "riePin";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(208)))));
            this.repositoryItemCheckEdit1.Appearance.Options.UseBorderColor = true;
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "1";
            this.repositoryItemCheckEdit1.ValueUnchecked = "0";
            // 
            // agstMarkerAirConfigBindingSource
            // 
            this.agstMarkerAirConfigBindingSource.DataSource = typeof(GSMConf.Configs.AGST.AgstMarkerAirConfig);
            // 
            // toolTipControllerCustom1
            // 
            this.toolTipControllerCustom1.LongDuration = 30000;
            // 
            // seBleRepeatPeriod
            // 
            this.tpParameterRight.SetColumn(this.seBleRepeatPeriod, 1);
            resources.ApplyResources(this.seBleRepeatPeriod, "seBleRepeatPeriod");
            this.seBleRepeatPeriod.Name = "seBleRepeatPeriod";
            this.seBleRepeatPeriod.Properties.Appearance.Options.UseTextOptions = true;
            this.seBleRepeatPeriod.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.seBleRepeatPeriod.Properties.IsFloatValue = false;
            this.seBleRepeatPeriod.Properties.MaskSettings.Set("mask", "N00");
            this.seBleRepeatPeriod.Properties.MaxValue = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.tpParameterRight.SetRow(this.seBleRepeatPeriod, 1);
            // 
            // cheBleCoordsBool
            // 
            this.tpParameterRight.SetColumn(this.cheBleCoordsBool, 1);
            resources.ApplyResources(this.cheBleCoordsBool, "cheBleCoordsBool");
            this.cheBleCoordsBool.Name = "cheBleCoordsBool";
            this.cheBleCoordsBool.Properties.AutoWidth = true;
            this.cheBleCoordsBool.Properties.Caption = resources.GetString("cheBleCoordsBool.Properties.Caption");
            this.tpParameterRight.SetRow(this.cheBleCoordsBool, 0);
            // 
            // cheBleNamesBool
            // 
            this.tpParameterLeft.SetColumn(this.cheBleNamesBool, 1);
            resources.ApplyResources(this.cheBleNamesBool, "cheBleNamesBool");
            this.cheBleNamesBool.Name = "cheBleNamesBool";
            this.cheBleNamesBool.Properties.AutoWidth = true;
            this.cheBleNamesBool.Properties.Caption = resources.GetString("cheBleNamesBool.Properties.Caption");
            this.tpParameterLeft.SetRow(this.cheBleNamesBool, 1);
            // 
            // cheBlueLableBool
            // 
            this.tpParameterLeft.SetColumn(this.cheBlueLableBool, 1);
            resources.ApplyResources(this.cheBlueLableBool, "cheBlueLableBool");
            this.cheBlueLableBool.Name = "cheBlueLableBool";
            this.cheBlueLableBool.Properties.AutoWidth = true;
            this.cheBlueLableBool.Properties.Caption = resources.GetString("cheBlueLableBool.Properties.Caption");
            this.tpParameterLeft.SetRow(this.cheBlueLableBool, 0);
            // 
            // labelControl4
            // 
            this.tpParameterRight.SetColumn(this.labelControl4, 0);
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl4.ImageOptions.SvgImage = global::GSMConf.Resources.about;
            this.labelControl4.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.labelControl4.Name = "labelControl4";
            this.tpParameterRight.SetRow(this.labelControl4, 1);
            this.labelControl4.ToolTipController = this.toolTipControllerCustom1;
            // 
            // labelControl3
            // 
            this.tpParameterRight.SetColumn(this.labelControl3, 0);
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl3.ImageOptions.SvgImage = global::GSMConf.Resources.about;
            this.labelControl3.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.labelControl3.Name = "labelControl3";
            this.tpParameterRight.SetRow(this.labelControl3, 0);
            this.labelControl3.ToolTipController = this.toolTipControllerCustom1;
            // 
            // labelControl2
            // 
            this.tpParameterLeft.SetColumn(this.labelControl2, 0);
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl2.ImageOptions.SvgImage = global::GSMConf.Resources.about;
            this.labelControl2.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.labelControl2.Name = "labelControl2";
            this.tpParameterLeft.SetRow(this.labelControl2, 1);
            this.labelControl2.ToolTipController = this.toolTipControllerCustom1;
            // 
            // labelControl1
            // 
            this.tpParameterLeft.SetColumn(this.labelControl1, 0);
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            this.tpParameterLeft.SetRow(this.labelControl1, 0);
            // 
            // tpMain
            // 
            resources.ApplyResources(this.tpMain, "tpMain");
            this.tpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tpMain.Controls.Add(this.roundPanel1);
            this.tpMain.Controls.Add(this.tpParameter);
            this.tpMain.Name = "tpMain";
            this.tpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 41F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // roundPanel1
            // 
            this.roundPanel1.BorderStyle = DevExpress.XtraEditors.RoundedSkinPanel.RoundedBorderStyle.None;
            this.tpMain.SetColumn(this.roundPanel1, 0);
            this.roundPanel1.Controls.Add(this.gccBluePin);
            resources.ApplyResources(this.roundPanel1, "roundPanel1");
            this.roundPanel1.Name = "roundPanel1";
            this.tpMain.SetRow(this.roundPanel1, 1);
            this.roundPanel1.TabStop = false;
            // 
            // gccBluePin
            // 
            resources.ApplyResources(this.gccBluePin, "gccBluePin");
            this.gccBluePin.MainView = this.gridView1;
            this.gccBluePin.Name = "gccBluePin";
            this.gccBluePin.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rimePin});
            this.gccBluePin.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcNumber,
            this.gcPin});
            this.gridView1.GridControl = this.gccBluePin;
            this.gridView1.Name = "gridView1";
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            // 
            // gcNumber
            // 
            this.gcNumber.AppearanceCell.Options.UseTextOptions = true;
            this.gcNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcNumber, "gcNumber");
            this.gcNumber.Name = "gcNumber";
            this.gcNumber.OptionsColumn.AllowEdit = false;
            this.gcNumber.OptionsColumn.AllowFocus = false;
            this.gcNumber.OptionsColumn.AllowShowHide = false;
            this.gcNumber.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gcPin
            // 
            this.gcPin.AppearanceCell.Options.UseTextOptions = true;
            this.gcPin.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcPin, "gcPin");
            this.gcPin.ColumnEdit = this.rimePin;
            this.gcPin.Name = "gcPin";
            this.gcPin.OptionsColumn.AllowShowHide = false;
            this.gcPin.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // rimePin
            // 
            this.rimePin.MaxLength = 4;
            this.rimePin.Name = "rimePin";
            // 
            // tpParameter
            // 
            resources.ApplyResources(this.tpParameter, "tpParameter");
            this.tpMain.SetColumn(this.tpParameter, 0);
            this.tpParameter.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 42.38F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 15F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 51.36F)});
            this.tpParameter.Controls.Add(this.tpParameterLeft);
            this.tpParameter.Controls.Add(this.tpParameterRight);
            this.tpParameter.Name = "tpParameter";
            this.tpMain.SetRow(this.tpParameter, 0);
            this.tpParameter.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // tpParameterLeft
            // 
            resources.ApplyResources(this.tpParameterLeft, "tpParameterLeft");
            this.tpParameter.SetColumn(this.tpParameterLeft, 0);
            this.tpParameterLeft.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 29.03F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 30.97F)});
            this.tpParameterLeft.Controls.Add(this.labelControl1);
            this.tpParameterLeft.Controls.Add(this.cheBlueLableBool);
            this.tpParameterLeft.Controls.Add(this.cheBleNamesBool);
            this.tpParameterLeft.Controls.Add(this.labelControl2);
            this.tpParameterLeft.Name = "tpParameterLeft";
            this.tpParameter.SetRow(this.tpParameterLeft, 0);
            this.tpParameterLeft.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // tpParameterRight
            // 
            resources.ApplyResources(this.tpParameterRight, "tpParameterRight");
            this.tpParameter.SetColumn(this.tpParameterRight, 2);
            this.tpParameterRight.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 29.64F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 30.36F)});
            this.tpParameterRight.Controls.Add(this.cheBlueRssi);
            this.tpParameterRight.Controls.Add(this.labelControl5);
            this.tpParameterRight.Controls.Add(this.seBleRepeatPeriod);
            this.tpParameterRight.Controls.Add(this.labelControl3);
            this.tpParameterRight.Controls.Add(this.cheBleCoordsBool);
            this.tpParameterRight.Controls.Add(this.labelControl4);
            this.tpParameterRight.Name = "tpParameterRight";
            this.tpParameter.SetRow(this.tpParameterRight, 0);
            this.tpParameterRight.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            // 
            // cheBlueRssi
            // 
            this.tpParameterRight.SetColumn(this.cheBlueRssi, 1);
            resources.ApplyResources(this.cheBlueRssi, "cheBlueRssi");
            this.cheBlueRssi.Name = "cheBlueRssi";
            this.cheBlueRssi.Properties.AutoWidth = true;
            this.cheBlueRssi.Properties.Caption = resources.GetString("cheBlueRssi.Properties.Caption");
            this.tpParameterRight.SetRow(this.cheBlueRssi, 2);
            // 
            // labelControl5
            // 
            this.tpParameterRight.SetColumn(this.labelControl5, 0);
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl5.ImageOptions.SvgImage = global::GSMConf.Resources.about;
            this.labelControl5.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.labelControl5.Name = "labelControl5";
            this.tpParameterRight.SetRow(this.labelControl5, 2);
            this.labelControl5.ToolTipController = this.toolTipControllerCustom1;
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
            this.xtraTabPage1.Controls.Add(this.tpMain);
            this.xtraTabPage1.Name = "xtraTabPage1";
            resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.tablePanel1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            resources.ApplyResources(this.xtraTabPage2, "xtraTabPage2");
            // 
            // tablePanel1
            // 
            resources.ApplyResources(this.tablePanel1, "tablePanel1");
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tablePanel1.Controls.Add(this.tablePanel2);
            this.tablePanel1.Controls.Add(this.roundPanel2);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F, false),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // tablePanel2
            // 
            resources.ApplyResources(this.tablePanel2, "tablePanel2");
            this.tablePanel1.SetColumn(this.tablePanel2, 0);
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 23.72F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 36.28F)});
            this.tablePanel2.Controls.Add(this.labelControl6);
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel1.SetRow(this.tablePanel2, 0);
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            // 
            // labelControl6
            // 
            this.tablePanel2.SetColumn(this.labelControl6, 0);
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl6.ImageOptions.SvgImage = global::GSMConf.Resources.about;
            this.labelControl6.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.labelControl6.Name = "labelControl6";
            this.tablePanel2.SetRow(this.labelControl6, 0);
            this.labelControl6.ToolTipController = this.toolTipControllerCustom1;
            // 
            // roundPanel2
            // 
            this.roundPanel2.BorderStyle = DevExpress.XtraEditors.RoundedSkinPanel.RoundedBorderStyle.None;
            this.tablePanel1.SetColumn(this.roundPanel2, 0);
            this.roundPanel2.Controls.Add(this.gccBlackList);
            resources.ApplyResources(this.roundPanel2, "roundPanel2");
            this.roundPanel2.Name = "roundPanel2";
            this.tablePanel1.SetRow(this.roundPanel2, 1);
            this.roundPanel2.TabStop = false;
            // 
            // gccBlackList
            // 
            resources.ApplyResources(this.gccBlackList, "gccBlackList");
            this.gccBlackList.MainView = this.gvcBlackList;
            this.gccBlackList.Name = "gccBlackList";
            this.gccBlackList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1});
            this.gccBlackList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvcBlackList});
            // 
            // gvcBlackList
            // 
            this.gvcBlackList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvcBlackList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcBlackListName,
            this.gcBlackListSerialNumber});
            this.gvcBlackList.GridControl = this.gccBlackList;
            this.gvcBlackList.Name = "gvcBlackList";
            this.gvcBlackList.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvcBlackList_CustomDrawCell);
            // 
            // gcBlackListName
            // 
            this.gcBlackListName.AppearanceCell.Options.UseTextOptions = true;
            this.gcBlackListName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcBlackListName, "gcBlackListName");
            this.gcBlackListName.Name = "gcBlackListName";
            this.gcBlackListName.OptionsColumn.AllowEdit = false;
            this.gcBlackListName.OptionsColumn.AllowFocus = false;
            this.gcBlackListName.OptionsColumn.AllowShowHide = false;
            this.gcBlackListName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gcBlackListSerialNumber
            // 
            this.gcBlackListSerialNumber.AppearanceCell.Options.UseTextOptions = true;
            this.gcBlackListSerialNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcBlackListSerialNumber.ColumnEdit = this.repositoryItemSpinEdit1;
            resources.ApplyResources(this.gcBlackListSerialNumber, "gcBlackListSerialNumber");
            this.gcBlackListSerialNumber.ImageOptions.SvgImage = global::GSMConf.Resources.about;
            this.gcBlackListSerialNumber.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.gcBlackListSerialNumber.Name = "gcBlackListSerialNumber";
            this.gcBlackListSerialNumber.OptionsColumn.AllowShowHide = false;
            this.gcBlackListSerialNumber.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // repositoryItemSpinEdit1
            // 
            resources.ApplyResources(this.repositoryItemSpinEdit1, "repositoryItemSpinEdit1");
            this.repositoryItemSpinEdit1.IsFloatValue = false;
            this.repositoryItemSpinEdit1.MaskSettings.Set("mask", "N00");
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // AgstMarkerAir
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "AgstMarkerAir";
            this.Load += new System.EventHandler(this.AgstMarkerAir_Load);
            ((System.ComponentModel.ISupportInitialize)(this.riePeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riePin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.agstMarkerAirConfigBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seBleRepeatPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheBleCoordsBool.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheBleNamesBool.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheBlueLableBool.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpMain)).EndInit();
            this.tpMain.ResumeLayout(false);
            this.tpMain.PerformLayout();
            this.roundPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gccBluePin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rimePin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpParameter)).EndInit();
            this.tpParameter.ResumeLayout(false);
            this.tpParameter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpParameterLeft)).EndInit();
            this.tpParameterLeft.ResumeLayout(false);
            this.tpParameterLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpParameterRight)).EndInit();
            this.tpParameterRight.ResumeLayout(false);
            this.tpParameterRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cheBlueRssi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            this.tablePanel2.PerformLayout();
            this.roundPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gccBlackList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvcBlackList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riePeriod;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riePin;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private System.Windows.Forms.BindingSource agstMarkerAirConfigBindingSource;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private ToolTipControllerCustom toolTipControllerCustom1;

        private SpinEditCustom seBleRepeatPeriod;
        private DevExpress.XtraEditors.CheckEdit cheBleCoordsBool;
        private DevExpress.XtraEditors.CheckEdit cheBleNamesBool;
        private DevExpress.XtraEditors.CheckEdit cheBlueLableBool;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.Utils.Layout.TablePanel tpMain;
        private DevExpress.Utils.Layout.TablePanel tpParameter;
        private DevExpress.Utils.Layout.TablePanel tpParameterLeft;
        private DevExpress.Utils.Layout.TablePanel tpParameterRight;
        private GridControlCustom gccBluePin;
        private GridViewCustom gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gcNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcPin;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit rimePin;
        private RoundPanel roundPanel1;
        private DevExpress.XtraEditors.CheckEdit cheBlueRssi;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private RoundPanel roundPanel2;
        private GridControlCustom gccBlackList;
        private GridViewCustom gvcBlackList;
        private DevExpress.XtraGrid.Columns.GridColumn gcBlackListName;
        private DevExpress.XtraGrid.Columns.GridColumn gcBlackListSerialNumber;
        private RepositoryItemSpinEditCustom repositoryItemSpinEdit1;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private DevExpress.XtraEditors.LabelControl labelControl6;
    }
}
