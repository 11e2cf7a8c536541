namespace GSMConf.Controls.AGSTControls
{
    partial class AgstUwbSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgstUwbSettings));
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.toolTipControllerCustom1 = new GSMConf.CustomControl.ToolTipControllerCustom(this.components);
            this.gcUwbScan = new GSMConf.CustomControl.GridControlCustom();
            this.gvUwb = new GSMConf.CustomControl.GridViewCustom();
            this.gcNmb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSerial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDistance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTimestamp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblSoundMode = new DevExpress.XtraEditors.LabelControl();
            this.rieMode = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.tpMain = new DevExpress.Utils.Layout.TablePanel();
            this.tpBleAndUwb = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel3 = new DevExpress.Utils.Layout.TablePanel();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.tpUwb = new DevExpress.Utils.Layout.TablePanel();
            this.teUwbChangeZoneDelay = new DevExpress.XtraEditors.TextEdit();
            this.teUwbBinZoneDelay = new DevExpress.XtraEditors.TextEdit();
            this.teUwbZoneDelay = new DevExpress.XtraEditors.TextEdit();
            this.teUwbSendPeriod = new DevExpress.XtraEditors.TextEdit();
            this.lueUwbTxPower = new DevExpress.XtraEditors.LookUpEdit();
            this.cheUwbMode = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.tpBLE = new DevExpress.Utils.Layout.TablePanel();
            this.gccBlutoothGroup = new GSMConf.CustomControl.GridControlCustom();
            this.gridView1 = new GSMConf.CustomControl.GridViewCustom();
            this.gcNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTagGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ricbTagGroup = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcRssi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riteRssi = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.tablePanel5 = new DevExpress.Utils.Layout.TablePanel();
            this.lueBleTxPower = new DevExpress.XtraEditors.LookUpEdit();
            this.lueBleGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUwbScan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUwb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpMain)).BeginInit();
            this.tpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpBleAndUwb)).BeginInit();
            this.tpBleAndUwb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).BeginInit();
            this.tablePanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpUwb)).BeginInit();
            this.tpUwb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teUwbChangeZoneDelay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUwbBinZoneDelay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUwbZoneDelay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUwbSendPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUwbTxPower.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheUwbMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpBLE)).BeginInit();
            this.tpBLE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gccBlutoothGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricbTagGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riteRssi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel5)).BeginInit();
            this.tablePanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueBleTxPower.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBleGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolTipControllerCustom1
            // 
            this.toolTipControllerCustom1.AutoPopDelay = 30000;
            this.toolTipControllerCustom1.LongDuration = 30000;
            // 
            // gcUwbScan
            // 
            this.tpMain.SetColumn(this.gcUwbScan, 0);
            resources.ApplyResources(this.gcUwbScan, "gcUwbScan");
            this.gcUwbScan.MainView = this.gvUwb;
            this.gcUwbScan.Name = "gcUwbScan";
            this.tpMain.SetRow(this.gcUwbScan, 2);
            this.gcUwbScan.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUwb});
            // 
            // gvUwb
            // 
            this.gvUwb.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcNmb,
            this.gcSerial,
            this.gcDistance,
            this.gcTimestamp});
            this.gvUwb.GridControl = this.gcUwbScan;
            this.gvUwb.Name = "gvUwb";
            this.gvUwb.OptionsNavigation.UseTabKey = false;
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
            this.gcNmb.OptionsColumn.AllowShowHide = false;
            this.gcNmb.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcNmb.OptionsColumn.FixedWidth = true;
            this.gcNmb.OptionsColumn.ReadOnly = true;
            this.gcNmb.OptionsFilter.AllowFilter = false;
            // 
            // gcSerial
            // 
            this.gcSerial.AppearanceCell.Options.UseTextOptions = true;
            this.gcSerial.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcSerial, "gcSerial");
            this.gcSerial.FieldName = "serNum";
            this.gcSerial.Name = "gcSerial";
            this.gcSerial.OptionsColumn.AllowEdit = false;
            this.gcSerial.OptionsColumn.AllowFocus = false;
            this.gcSerial.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gcSerial.OptionsColumn.AllowShowHide = false;
            this.gcSerial.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcSerial.OptionsColumn.ReadOnly = true;
            this.gcSerial.OptionsFilter.AllowFilter = false;
            // 
            // gcDistance
            // 
            this.gcDistance.AppearanceCell.Options.UseTextOptions = true;
            this.gcDistance.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcDistance, "gcDistance");
            this.gcDistance.FieldName = "distance";
            this.gcDistance.Name = "gcDistance";
            this.gcDistance.OptionsColumn.AllowEdit = false;
            this.gcDistance.OptionsColumn.AllowFocus = false;
            this.gcDistance.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gcDistance.OptionsColumn.AllowShowHide = false;
            this.gcDistance.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcDistance.OptionsColumn.ReadOnly = true;
            this.gcDistance.OptionsFilter.AllowFilter = false;
            // 
            // gcTimestamp
            // 
            this.gcTimestamp.AppearanceCell.Options.UseTextOptions = true;
            this.gcTimestamp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcTimestamp, "gcTimestamp");
            this.gcTimestamp.FieldName = "timestamp";
            this.gcTimestamp.Name = "gcTimestamp";
            this.gcTimestamp.OptionsColumn.AllowFocus = false;
            this.gcTimestamp.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gcTimestamp.OptionsColumn.AllowShowHide = false;
            this.gcTimestamp.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcTimestamp.OptionsColumn.ReadOnly = true;
            this.gcTimestamp.OptionsFilter.AllowFilter = false;
            // 
            // lblSoundMode
            // 
            this.tablePanel2.SetColumn(this.lblSoundMode, 0);
            resources.ApplyResources(this.lblSoundMode, "lblSoundMode");
            this.lblSoundMode.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblSoundMode.ImageOptions.SvgImage = Resources.about;
            this.lblSoundMode.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.lblSoundMode.Name = "lblSoundMode";
            this.tablePanel2.SetRow(this.lblSoundMode, 0);
            this.lblSoundMode.ToolTipController = this.toolTipControllerCustom1;
            // 
            // rieMode
            // 
            this.tablePanel2.SetColumn(this.rieMode, 1);
            resources.ApplyResources(this.rieMode, "rieMode");
            this.rieMode.Name = "rieMode";
            this.rieMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieMode.Properties.Buttons"))))});
            this.tablePanel2.SetRow(this.rieMode, 0);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tablePanel1.SetColumn(this.labelControl2, 1);
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            this.tablePanel1.SetRow(this.labelControl2, 0);
            // 
            // tpMain
            // 
            this.tpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 29.36F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tpMain.Controls.Add(this.gcUwbScan);
            this.tpMain.Controls.Add(this.tpBleAndUwb);
            this.tpMain.Controls.Add(this.tablePanel2);
            resources.ApplyResources(this.tpMain, "tpMain");
            this.tpMain.Name = "tpMain";
            this.tpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 145F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 303F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // tpBleAndUwb
            // 
            resources.ApplyResources(this.tpBleAndUwb, "tpBleAndUwb");
            this.tpMain.SetColumn(this.tpBleAndUwb, 0);
            this.tpBleAndUwb.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 15F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F)});
            this.tpBleAndUwb.Controls.Add(this.tablePanel3);
            this.tpBleAndUwb.Controls.Add(this.tablePanel1);
            this.tpBleAndUwb.Controls.Add(this.tpUwb);
            this.tpBleAndUwb.Controls.Add(this.tpBLE);
            this.tpBleAndUwb.Name = "tpBleAndUwb";
            this.tpMain.SetRow(this.tpBleAndUwb, 1);
            this.tpBleAndUwb.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // tablePanel3
            // 
            resources.ApplyResources(this.tablePanel3, "tablePanel3");
            this.tpBleAndUwb.SetColumn(this.tablePanel3, 0);
            this.tablePanel3.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 55F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel3.Controls.Add(this.labelControl11);
            this.tablePanel3.Name = "tablePanel3";
            this.tpBleAndUwb.SetRow(this.tablePanel3, 0);
            this.tablePanel3.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl11.Appearance.Font")));
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tablePanel3.SetColumn(this.labelControl11, 1);
            resources.ApplyResources(this.labelControl11, "labelControl11");
            this.labelControl11.Name = "labelControl11";
            this.tablePanel3.SetRow(this.labelControl11, 0);
            // 
            // tablePanel1
            // 
            resources.ApplyResources(this.tablePanel1, "tablePanel1");
            this.tpBleAndUwb.SetColumn(this.tablePanel1, 2);
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 55F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel1.Controls.Add(this.labelControl2);
            this.tablePanel1.Name = "tablePanel1";
            this.tpBleAndUwb.SetRow(this.tablePanel1, 0);
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            // 
            // tpUwb
            // 
            resources.ApplyResources(this.tpUwb, "tpUwb");
            this.tpBleAndUwb.SetColumn(this.tpUwb, 2);
            this.tpUwb.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 22.51F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 37.49F)});
            this.tpUwb.Controls.Add(this.teUwbChangeZoneDelay);
            this.tpUwb.Controls.Add(this.teUwbBinZoneDelay);
            this.tpUwb.Controls.Add(this.teUwbZoneDelay);
            this.tpUwb.Controls.Add(this.teUwbSendPeriod);
            this.tpUwb.Controls.Add(this.lueUwbTxPower);
            this.tpUwb.Controls.Add(this.cheUwbMode);
            this.tpUwb.Controls.Add(this.labelControl10);
            this.tpUwb.Controls.Add(this.labelControl9);
            this.tpUwb.Controls.Add(this.labelControl8);
            this.tpUwb.Controls.Add(this.labelControl7);
            this.tpUwb.Controls.Add(this.labelControl6);
            this.tpUwb.Controls.Add(this.labelControl5);
            this.tpUwb.Name = "tpUwb";
            this.tpBleAndUwb.SetRow(this.tpUwb, 1);
            this.tpUwb.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // teUwbChangeZoneDelay
            // 
            this.tpUwb.SetColumn(this.teUwbChangeZoneDelay, 1);
            resources.ApplyResources(this.teUwbChangeZoneDelay, "teUwbChangeZoneDelay");
            this.teUwbChangeZoneDelay.Name = "teUwbChangeZoneDelay";
            this.tpUwb.SetRow(this.teUwbChangeZoneDelay, 5);
            // 
            // teUwbBinZoneDelay
            // 
            this.tpUwb.SetColumn(this.teUwbBinZoneDelay, 1);
            resources.ApplyResources(this.teUwbBinZoneDelay, "teUwbBinZoneDelay");
            this.teUwbBinZoneDelay.Name = "teUwbBinZoneDelay";
            this.tpUwb.SetRow(this.teUwbBinZoneDelay, 4);
            // 
            // teUwbZoneDelay
            // 
            this.tpUwb.SetColumn(this.teUwbZoneDelay, 1);
            resources.ApplyResources(this.teUwbZoneDelay, "teUwbZoneDelay");
            this.teUwbZoneDelay.Name = "teUwbZoneDelay";
            this.tpUwb.SetRow(this.teUwbZoneDelay, 3);
            // 
            // teUwbSendPeriod
            // 
            this.tpUwb.SetColumn(this.teUwbSendPeriod, 1);
            resources.ApplyResources(this.teUwbSendPeriod, "teUwbSendPeriod");
            this.teUwbSendPeriod.Name = "teUwbSendPeriod";
            this.tpUwb.SetRow(this.teUwbSendPeriod, 1);
            // 
            // lueUwbTxPower
            // 
            this.tpUwb.SetColumn(this.lueUwbTxPower, 1);
            resources.ApplyResources(this.lueUwbTxPower, "lueUwbTxPower");
            this.lueUwbTxPower.Name = "lueUwbTxPower";
            this.lueUwbTxPower.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lueUwbTxPower.Properties.Buttons"))))});
            this.tpUwb.SetRow(this.lueUwbTxPower, 2);
            // 
            // cheUwbMode
            // 
            this.tpUwb.SetColumn(this.cheUwbMode, 1);
            resources.ApplyResources(this.cheUwbMode, "cheUwbMode");
            this.cheUwbMode.Name = "cheUwbMode";
            this.cheUwbMode.Properties.AutoWidth = true;
            this.cheUwbMode.Properties.Caption = resources.GetString("cheUwbMode.Properties.Caption");
            this.tpUwb.SetRow(this.cheUwbMode, 0);
            // 
            // labelControl10
            // 
            this.tpUwb.SetColumn(this.labelControl10, 0);
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            this.tpUwb.SetRow(this.labelControl10, 0);
            // 
            // labelControl9
            // 
            this.tpUwb.SetColumn(this.labelControl9, 0);
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl9.ImageOptions.SvgImage = Resources.about;
            this.labelControl9.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.labelControl9.Name = "labelControl9";
            this.tpUwb.SetRow(this.labelControl9, 5);
            this.labelControl9.ToolTipController = this.toolTipControllerCustom1;
            // 
            // labelControl8
            // 
            this.tpUwb.SetColumn(this.labelControl8, 0);
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl8.ImageOptions.SvgImage = Resources.about;
            this.labelControl8.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.labelControl8.Name = "labelControl8";
            this.tpUwb.SetRow(this.labelControl8, 4);
            this.labelControl8.ToolTipController = this.toolTipControllerCustom1;
            // 
            // labelControl7
            // 
            this.tpUwb.SetColumn(this.labelControl7, 0);
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl7.ImageOptions.SvgImage = Resources.about;
            this.labelControl7.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.labelControl7.Name = "labelControl7";
            this.tpUwb.SetRow(this.labelControl7, 3);
            this.labelControl7.ToolTipController = this.toolTipControllerCustom1;
            // 
            // labelControl6
            // 
            this.tpUwb.SetColumn(this.labelControl6, 0);
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            this.tpUwb.SetRow(this.labelControl6, 2);
            // 
            // labelControl5
            // 
            this.tpUwb.SetColumn(this.labelControl5, 0);
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl5.ImageOptions.SvgImage = Resources.about;
            this.labelControl5.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.labelControl5.Name = "labelControl5";
            this.tpUwb.SetRow(this.labelControl5, 1);
            this.labelControl5.ToolTipController = this.toolTipControllerCustom1;
            // 
            // tpBLE
            // 
            resources.ApplyResources(this.tpBLE, "tpBLE");
            this.tpBleAndUwb.SetColumn(this.tpBLE, 0);
            this.tpBLE.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F)});
            this.tpBLE.Controls.Add(this.gccBlutoothGroup);
            this.tpBLE.Controls.Add(this.tablePanel5);
            this.tpBLE.Name = "tpBLE";
            this.tpBleAndUwb.SetRow(this.tpBLE, 1);
            this.tpBLE.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 66F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // gccBlutoothGroup
            // 
            this.tpBLE.SetColumn(this.gccBlutoothGroup, 0);
            resources.ApplyResources(this.gccBlutoothGroup, "gccBlutoothGroup");
            this.gccBlutoothGroup.MainView = this.gridView1;
            this.gccBlutoothGroup.Name = "gccBlutoothGroup";
            this.gccBlutoothGroup.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ricbTagGroup,
            this.riteRssi});
            this.tpBLE.SetRow(this.gccBlutoothGroup, 1);
            this.gccBlutoothGroup.ToolTipController = this.toolTipControllerCustom1;
            this.gccBlutoothGroup.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcNumber,
            this.gcTagGroup,
            this.gcRssi});
            this.gridView1.GridControl = this.gccBlutoothGroup;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowViewCaption = true;
            resources.ApplyResources(this.gridView1, "gridView1");
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gccBlutoothGroup_CustomDrawCell);
            // 
            // gcNumber
            // 
            this.gcNumber.AppearanceCell.Options.UseTextOptions = true;
            this.gcNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcNumber, "gcNumber");
            this.gcNumber.Name = "gcNumber";
            this.gcNumber.OptionsColumn.AllowEdit = false;
            this.gcNumber.OptionsColumn.AllowShowHide = false;
            this.gcNumber.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcNumber.OptionsColumn.ReadOnly = true;
            // 
            // gcTagGroup
            // 
            this.gcTagGroup.AppearanceCell.Options.UseTextOptions = true;
            this.gcTagGroup.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcTagGroup, "gcTagGroup");
            this.gcTagGroup.ColumnEdit = this.ricbTagGroup;
            this.gcTagGroup.ImageOptions.SvgImage = Resources.about;
            this.gcTagGroup.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.gcTagGroup.Name = "gcTagGroup";
            this.gcTagGroup.OptionsColumn.AllowShowHide = false;
            this.gcTagGroup.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // ricbTagGroup
            // 
            this.ricbTagGroup.AutoComplete = false;
            resources.ApplyResources(this.ricbTagGroup, "ricbTagGroup");
            this.ricbTagGroup.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ricbTagGroup.Buttons"))))});
            this.ricbTagGroup.Name = "ricbTagGroup";
            // 
            // gcRssi
            // 
            this.gcRssi.AppearanceCell.Options.UseTextOptions = true;
            this.gcRssi.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcRssi, "gcRssi");
            this.gcRssi.ColumnEdit = this.riteRssi;
            this.gcRssi.ImageOptions.SvgImage = Resources.about;
            this.gcRssi.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.gcRssi.Name = "gcRssi";
            this.gcRssi.OptionsColumn.AllowShowHide = false;
            this.gcRssi.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // riteRssi
            // 
            resources.ApplyResources(this.riteRssi, "riteRssi");
            this.riteRssi.Name = "riteRssi";
            // 
            // tablePanel5
            // 
            resources.ApplyResources(this.tablePanel5, "tablePanel5");
            this.tpBLE.SetColumn(this.tablePanel5, 0);
            this.tablePanel5.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 28.22F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 31.78F)});
            this.tablePanel5.Controls.Add(this.lueBleTxPower);
            this.tablePanel5.Controls.Add(this.lueBleGroup);
            this.tablePanel5.Controls.Add(this.labelControl4);
            this.tablePanel5.Controls.Add(this.labelControl3);
            this.tablePanel5.Name = "tablePanel5";
            this.tpBLE.SetRow(this.tablePanel5, 0);
            this.tablePanel5.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 43F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // lueBleTxPower
            // 
            this.tablePanel5.SetColumn(this.lueBleTxPower, 1);
            resources.ApplyResources(this.lueBleTxPower, "lueBleTxPower");
            this.lueBleTxPower.Name = "lueBleTxPower";
            this.lueBleTxPower.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lueBleTxPower.Properties.Buttons"))))});
            this.tablePanel5.SetRow(this.lueBleTxPower, 1);
            // 
            // lueBleGroup
            // 
            this.tablePanel5.SetColumn(this.lueBleGroup, 1);
            resources.ApplyResources(this.lueBleGroup, "lueBleGroup");
            this.lueBleGroup.Name = "lueBleGroup";
            this.lueBleGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lueBleGroup.Properties.Buttons"))))});
            this.tablePanel5.SetRow(this.lueBleGroup, 0);
            // 
            // labelControl4
            // 
            this.tablePanel5.SetColumn(this.labelControl4, 0);
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            this.tablePanel5.SetRow(this.labelControl4, 1);
            // 
            // labelControl3
            // 
            this.tablePanel5.SetColumn(this.labelControl3, 0);
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl3.ImageOptions.SvgImage = Resources.about;
            this.labelControl3.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.labelControl3.Name = "labelControl3";
            this.tablePanel5.SetRow(this.labelControl3, 0);
            this.labelControl3.ToolTipController = this.toolTipControllerCustom1;
            // 
            // tablePanel2
            // 
            resources.ApplyResources(this.tablePanel2, "tablePanel2");
            this.tpMain.SetColumn(this.tablePanel2, 0);
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 24.18F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 35.82F)});
            this.tablePanel2.Controls.Add(this.lblSoundMode);
            this.tablePanel2.Controls.Add(this.rieMode);
            this.tablePanel2.Name = "tablePanel2";
            this.tpMain.SetRow(this.tablePanel2, 0);
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // AgstUwbSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tpMain);
            this.Name = "AgstUwbSettings";
            this.Load += new System.EventHandler(this.AgstUwbSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUwbScan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUwb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpMain)).EndInit();
            this.tpMain.ResumeLayout(false);
            this.tpMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpBleAndUwb)).EndInit();
            this.tpBleAndUwb.ResumeLayout(false);
            this.tpBleAndUwb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).EndInit();
            this.tablePanel3.ResumeLayout(false);
            this.tablePanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpUwb)).EndInit();
            this.tpUwb.ResumeLayout(false);
            this.tpUwb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teUwbChangeZoneDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUwbBinZoneDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUwbZoneDelay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUwbSendPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUwbTxPower.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cheUwbMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpBLE)).EndInit();
            this.tpBLE.ResumeLayout(false);
            this.tpBLE.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gccBlutoothGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ricbTagGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riteRssi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel5)).EndInit();
            this.tablePanel5.ResumeLayout(false);
            this.tablePanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueBleTxPower.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueBleGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            this.tablePanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private GSMConf.CustomControl.GridControlCustom gcUwbScan;
        private GSMConf.CustomControl.GridViewCustom gvUwb;
        private DevExpress.XtraGrid.Columns.GridColumn gcNmb;
        private DevExpress.XtraGrid.Columns.GridColumn gcSerial;
        private DevExpress.XtraGrid.Columns.GridColumn gcDistance;
        private DevExpress.XtraGrid.Columns.GridColumn gcTimestamp;
        private DevExpress.XtraEditors.LabelControl lblSoundMode;
        private DevExpress.XtraEditors.LookUpEdit rieMode;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.Utils.Layout.TablePanel tpBleAndUwb;
        private DevExpress.Utils.Layout.TablePanel tpMain;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private GSMConf.CustomControl.ToolTipControllerCustom toolTipControllerCustom1;
        private DevExpress.Utils.Layout.TablePanel tpBLE;
        private DevExpress.Utils.Layout.TablePanel tablePanel5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LookUpEdit lueBleTxPower;
        private DevExpress.XtraEditors.LookUpEdit lueBleGroup;
        private GSMConf.CustomControl.GridControlCustom gccBlutoothGroup;
        private GSMConf.CustomControl.GridViewCustom gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gcNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcTagGroup;
        private DevExpress.XtraGrid.Columns.GridColumn gcRssi;
        private DevExpress.Utils.Layout.TablePanel tpUwb;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CheckEdit cheUwbMode;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LookUpEdit lueUwbTxPower;
        private DevExpress.XtraEditors.TextEdit teUwbChangeZoneDelay;
        private DevExpress.XtraEditors.TextEdit teUwbBinZoneDelay;
        private DevExpress.XtraEditors.TextEdit teUwbZoneDelay;
        private DevExpress.XtraEditors.TextEdit teUwbSendPeriod;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.TablePanel tablePanel3;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox ricbTagGroup;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riteRssi;
    }
}
