namespace GSMConf.Controls.AGSTControls
{
    partial class AgstTkamSettings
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgstTkamSettings));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridView1 = new GSMConf.CustomControl.GridViewCustom();
            this.gcNameParam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcParamVal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTkam = new GSMConf.CustomControl.GridControlCustom();
            this.gvTkam = new GSMConf.Controls.AuxiliaryUserControl.DisableRowGridView();
            this.gcNmb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAddr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieCmbAddress = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcTkamOut1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTkamOut2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAngle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSerial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieClrBtn = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.rieEmptyBtn = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.toolTipControllerCustom1 = new GSMConf.CustomControl.ToolTipControllerCustom(this.components);
            this.btnCollapse = new DevExpress.XtraEditors.SimpleButton();
            this.tePeriod = new DevExpress.XtraEditors.TextEdit();
            this.lcTkamPeriod = new DevExpress.XtraEditors.LabelControl();
            this.roundPanel1 = new GSMConf.Controls.AuxiliaryUserControl.RoundPanel();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel3 = new DevExpress.Utils.Layout.TablePanel();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTkam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTkam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCmbAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieClrBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieEmptyBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePeriod.Properties)).BeginInit();
            this.roundPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).BeginInit();
            this.tablePanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcNameParam,
            this.gcParamVal});
            this.gridView1.GridControl = this.gcTkam;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowColumnResizing = false;
            this.gridView1.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.None;
            // 
            // gcNameParam
            // 
            this.gcNameParam.AppearanceCell.Options.UseTextOptions = true;
            this.gcNameParam.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcNameParam, "gcNameParam");
            this.gcNameParam.FieldName = "paramName";
            this.gcNameParam.MaxWidth = 150;
            this.gcNameParam.Name = "gcNameParam";
            this.gcNameParam.OptionsColumn.AllowShowHide = false;
            this.gcNameParam.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gcParamVal
            // 
            this.gcParamVal.AppearanceCell.Options.UseTextOptions = true;
            this.gcParamVal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcParamVal, "gcParamVal");
            this.gcParamVal.FieldName = "value";
            this.gcParamVal.Name = "gcParamVal";
            this.gcParamVal.OptionsColumn.AllowShowHide = false;
            this.gcParamVal.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gcTkam
            // 
            resources.ApplyResources(this.gcTkam, "gcTkam");
            gridLevelNode1.LevelTemplate = this.gridView1;
            gridLevelNode1.RelationName = "Level1";
            this.gcTkam.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gcTkam.MainView = this.gvTkam;
            this.gcTkam.Name = "gcTkam";
            this.gcTkam.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rieClrBtn,
            this.rieEmptyBtn,
            this.rieCmbAddress});
            this.gcTkam.ToolTipController = this.toolTipControllerCustom1;
            this.gcTkam.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTkam,
            this.gridView1});
            // 
            // gvTkam
            // 
            this.gvTkam.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvTkam.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcNmb,
            this.gcAddr,
            this.gcTkamOut1,
            this.gcTkamOut2,
            this.gcAngle,
            this.gcVersion,
            this.gcSerial,
            this.gcClr});
            this.gvTkam.GridControl = this.gcTkam;
            this.gvTkam.Name = "gvTkam";
            this.gvTkam.OptionsCustomization.AllowFilter = false;
            this.gvTkam.OptionsCustomization.AllowSort = false;
            this.gvTkam.OptionsDetail.ShowDetailTabs = false;
            this.gvTkam.OptionsMenu.EnableColumnMenu = false;
            this.gvTkam.OptionsMenu.EnableFooterMenu = false;
            this.gvTkam.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvTkam.OptionsNavigation.UseTabKey = false;
            this.gvTkam.OptionsView.ShowGroupPanel = false;
            this.gvTkam.OptionsView.ShowIndicator = false;
            this.gvTkam.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvTkam_CustomDrawCell);
            this.gvTkam.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gvTkam_CustomRowCellEdit);
            this.gvTkam.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvTkam_CellValueChanged);
            // 
            // gcNmb
            // 
            this.gcNmb.AppearanceCell.Options.UseTextOptions = true;
            this.gcNmb.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcNmb, "gcNmb");
            this.gcNmb.FieldName = "nmb";
            this.gcNmb.MaxWidth = 55;
            this.gcNmb.Name = "gcNmb";
            this.gcNmb.OptionsColumn.AllowFocus = false;
            this.gcNmb.OptionsColumn.AllowShowHide = false;
            this.gcNmb.OptionsColumn.AllowSize = false;
            this.gcNmb.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcNmb.OptionsColumn.FixedWidth = true;
            this.gcNmb.OptionsColumn.ReadOnly = true;
            this.gcNmb.OptionsFilter.AllowFilter = false;
            // 
            // gcAddr
            // 
            this.gcAddr.AppearanceCell.Options.UseTextOptions = true;
            this.gcAddr.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcAddr, "gcAddr");
            this.gcAddr.ColumnEdit = this.rieCmbAddress;
            this.gcAddr.FieldName = "addr";
            this.gcAddr.ImageOptions.SvgImage = Resources.about;
            this.gcAddr.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.gcAddr.MaxWidth = 160;
            this.gcAddr.MinWidth = 120;
            this.gcAddr.Name = "gcAddr";
            this.gcAddr.OptionsColumn.AllowShowHide = false;
            this.gcAddr.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcAddr.OptionsFilter.AllowFilter = false;
            // 
            // rieCmbAddress
            // 
            resources.ApplyResources(this.rieCmbAddress, "rieCmbAddress");
            this.rieCmbAddress.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieCmbAddress.Buttons"))))});
            this.rieCmbAddress.Name = "rieCmbAddress";
            // 
            // gcTkamOut1
            // 
            this.gcTkamOut1.AppearanceCell.Options.UseTextOptions = true;
            this.gcTkamOut1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcTkamOut1, "gcTkamOut1");
            this.gcTkamOut1.FieldName = "tkamOut1";
            this.gcTkamOut1.MaxWidth = 65;
            this.gcTkamOut1.Name = "gcTkamOut1";
            this.gcTkamOut1.OptionsColumn.AllowFocus = false;
            this.gcTkamOut1.OptionsColumn.AllowShowHide = false;
            this.gcTkamOut1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcTkamOut1.OptionsColumn.ReadOnly = true;
            this.gcTkamOut1.OptionsColumn.TabStop = false;
            this.gcTkamOut1.OptionsFilter.AllowFilter = false;
            // 
            // gcTkamOut2
            // 
            this.gcTkamOut2.AppearanceCell.Options.UseTextOptions = true;
            this.gcTkamOut2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcTkamOut2, "gcTkamOut2");
            this.gcTkamOut2.FieldName = "tkamOut2";
            this.gcTkamOut2.MaxWidth = 65;
            this.gcTkamOut2.Name = "gcTkamOut2";
            this.gcTkamOut2.OptionsColumn.AllowFocus = false;
            this.gcTkamOut2.OptionsColumn.AllowShowHide = false;
            this.gcTkamOut2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcTkamOut2.OptionsColumn.ReadOnly = true;
            this.gcTkamOut2.OptionsColumn.TabStop = false;
            this.gcTkamOut2.OptionsFilter.AllowFilter = false;
            // 
            // gcAngle
            // 
            this.gcAngle.AppearanceCell.Options.UseTextOptions = true;
            this.gcAngle.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcAngle, "gcAngle");
            this.gcAngle.FieldName = "angle";
            this.gcAngle.MaxWidth = 80;
            this.gcAngle.MinWidth = 80;
            this.gcAngle.Name = "gcAngle";
            this.gcAngle.OptionsColumn.AllowShowHide = false;
            this.gcAngle.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcAngle.OptionsColumn.ReadOnly = true;
            this.gcAngle.OptionsColumn.TabStop = false;
            this.gcAngle.OptionsFilter.AllowFilter = false;
            // 
            // gcVersion
            // 
            this.gcVersion.AppearanceCell.Options.UseTextOptions = true;
            this.gcVersion.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcVersion, "gcVersion");
            this.gcVersion.FieldName = "fwVersion";
            this.gcVersion.Name = "gcVersion";
            this.gcVersion.OptionsColumn.AllowShowHide = false;
            this.gcVersion.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gcSerial
            // 
            this.gcSerial.AppearanceCell.Options.UseTextOptions = true;
            this.gcSerial.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcSerial, "gcSerial");
            this.gcSerial.FieldName = "serial";
            this.gcSerial.MaxWidth = 110;
            this.gcSerial.MinWidth = 70;
            this.gcSerial.Name = "gcSerial";
            this.gcSerial.OptionsColumn.AllowShowHide = false;
            this.gcSerial.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gcClr
            // 
            this.gcClr.AppearanceCell.Options.UseTextOptions = true;
            this.gcClr.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcClr, "gcClr");
            this.gcClr.ColumnEdit = this.rieClrBtn;
            this.gcClr.MaxWidth = 70;
            this.gcClr.Name = "gcClr";
            this.gcClr.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gcClr.OptionsColumn.AllowShowHide = false;
            this.gcClr.OptionsColumn.AllowSize = false;
            this.gcClr.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcClr.OptionsColumn.FixedWidth = true;
            this.gcClr.OptionsFilter.AllowFilter = false;
            // 
            // rieClrBtn
            // 
            resources.ApplyResources(this.rieClrBtn, "rieClrBtn");
            this.rieClrBtn.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieClrBtn.Buttons"))))});
            this.rieClrBtn.Name = "rieClrBtn";
            this.rieClrBtn.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.rieClrBtn.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rieClrBtn_ButtonClick);
            // 
            // rieEmptyBtn
            // 
            resources.ApplyResources(this.rieEmptyBtn, "rieEmptyBtn");
            this.rieEmptyBtn.Name = "rieEmptyBtn";
            this.rieEmptyBtn.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // toolTipControllerCustom1
            // 
            this.toolTipControllerCustom1.LongDuration = 30000;
            // 
            // btnCollapse
            // 
            this.tablePanel1.SetColumn(this.btnCollapse, 0);
            resources.ApplyResources(this.btnCollapse, "btnCollapse");
            this.btnCollapse.Name = "btnCollapse";
            this.tablePanel1.SetRow(this.btnCollapse, 1);
            this.btnCollapse.Click += new System.EventHandler(this.btnCollapse_Click);
            // 
            // tePeriod
            // 
            this.tablePanel2.SetColumn(this.tePeriod, 1);
            resources.ApplyResources(this.tePeriod, "tePeriod");
            this.tePeriod.Name = "tePeriod";
            this.tablePanel2.SetRow(this.tePeriod, 0);
            this.tePeriod.ToolTipController = this.toolTipControllerCustom1;
            // 
            // lcTkamPeriod
            // 
            this.tablePanel2.SetColumn(this.lcTkamPeriod, 0);
            resources.ApplyResources(this.lcTkamPeriod, "lcTkamPeriod");
            this.lcTkamPeriod.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lcTkamPeriod.ImageOptions.SvgImage = Resources.about;
            this.lcTkamPeriod.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.lcTkamPeriod.Name = "lcTkamPeriod";
            this.tablePanel2.SetRow(this.lcTkamPeriod, 0);
            this.lcTkamPeriod.ToolTipController = this.toolTipControllerCustom1;
            // 
            // roundPanel1
            // 
            this.roundPanel1.BorderStyle = default(DevExpress.XtraEditors.RoundedSkinPanel.RoundedBorderStyle);
            this.tablePanel3.SetColumn(this.roundPanel1, 0);
            this.roundPanel1.Controls.Add(this.gcTkam);
            resources.ApplyResources(this.roundPanel1, "roundPanel1");
            this.roundPanel1.Name = "roundPanel1";
            this.tablePanel3.SetRow(this.roundPanel1, 1);
            this.roundPanel1.TabStop = false;
            // 
            // tablePanel1
            // 
            resources.ApplyResources(this.tablePanel1, "tablePanel1");
            this.tablePanel3.SetColumn(this.tablePanel1, 0);
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tablePanel1.Controls.Add(this.btnCollapse);
            this.tablePanel1.Controls.Add(this.tablePanel2);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel3.SetRow(this.tablePanel1, 0);
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 94F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // tablePanel2
            // 
            resources.ApplyResources(this.tablePanel2, "tablePanel2");
            this.tablePanel1.SetColumn(this.tablePanel2, 0);
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.tablePanel2.Controls.Add(this.lcTkamPeriod);
            this.tablePanel2.Controls.Add(this.tePeriod);
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel1.SetRow(this.tablePanel2, 0);
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // tablePanel3
            // 
            this.tablePanel3.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tablePanel3.Controls.Add(this.roundPanel1);
            this.tablePanel3.Controls.Add(this.tablePanel1);
            resources.ApplyResources(this.tablePanel3, "tablePanel3");
            this.tablePanel3.Name = "tablePanel3";
            this.tablePanel3.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // AgstTkamSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel3);
            this.Name = "AgstTkamSettings";
            this.Load += new System.EventHandler(this.AgstTkamSettings_Load);
            this.VisibleChanged += new System.EventHandler(this.AgstTkamSettings_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTkam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTkam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCmbAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieClrBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieEmptyBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePeriod.Properties)).EndInit();
            this.roundPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            this.tablePanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).EndInit();
            this.tablePanel3.ResumeLayout(false);
            this.tablePanel3.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.TextEdit tePeriod;
        private DevExpress.XtraEditors.LabelControl lcTkamPeriod;
        private GSMConf.CustomControl.GridControlCustom gcTkam;
        private GSMConf.Controls.AuxiliaryUserControl.DisableRowGridView gvTkam;
        private DevExpress.XtraGrid.Columns.GridColumn gcNmb;
        private DevExpress.XtraGrid.Columns.GridColumn gcAddr;
        private DevExpress.XtraGrid.Columns.GridColumn gcTkamOut1;
        private DevExpress.XtraGrid.Columns.GridColumn gcTkamOut2;
        private DevExpress.XtraGrid.Columns.GridColumn gcAngle;
        private DevExpress.XtraGrid.Columns.GridColumn gcClr;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rieClrBtn;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rieEmptyBtn;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rieCmbAddress;
        private DevExpress.XtraGrid.Columns.GridColumn gcVersion;
        private DevExpress.XtraGrid.Columns.GridColumn gcSerial;
        private GSMConf.CustomControl.GridViewCustom gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gcNameParam;
        private DevExpress.XtraGrid.Columns.GridColumn gcParamVal;
        private GSMConf.Controls.AuxiliaryUserControl.RoundPanel roundPanel1;
        private DevExpress.XtraEditors.SimpleButton btnCollapse;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.TablePanel tablePanel3;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private GSMConf.CustomControl.ToolTipControllerCustom toolTipControllerCustom1;
    }
}
