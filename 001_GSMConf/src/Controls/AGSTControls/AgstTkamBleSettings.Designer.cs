namespace GSMConf.Controls.AGSTControls
{
    partial class AgstTkamBleSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgstTkamBleSettings));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridView1 = new GSMConf.CustomControl.GridViewCustom();
            this.gcNameParam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcParamVal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTkam = new GSMConf.CustomControl.GridControlCustom();
            this.gvTkam = new GSMConf.Controls.AuxiliaryUserControl.DisableRowGridView();
            this.gcNmb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSerNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcUnseqState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTkamOut1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTkamOut2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAngle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAddRec = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieCheckAddRec = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcClr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieClrBtn = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.rieEmptyBtn = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.rieCmbAddress = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.toolTipControllerCustom1 = new GSMConf.CustomControl.ToolTipControllerCustom(this.components);
            this.roundPanel1 = new GSMConf.Controls.AuxiliaryUserControl.RoundPanel();
            this.btnCollapse = new DevExpress.XtraEditors.SimpleButton();
            this.tePeriod = new DevExpress.XtraEditors.TextEdit();
            this.lcTkamPeriod = new DevExpress.XtraEditors.LabelControl();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.tpParameter = new DevExpress.Utils.Layout.TablePanel();
            this.cheName = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.tablePanel3 = new DevExpress.Utils.Layout.TablePanel();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTkam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTkam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCheckAddRec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieClrBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieEmptyBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCmbAddress)).BeginInit();
            this.roundPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tePeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpParameter)).BeginInit();
            this.tpParameter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cheName.Properties)).BeginInit();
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
            this.rieCmbAddress,
            this.rieCheckAddRec});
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
            this.gcSerNum,
            this.gcPin,
            this.gcUnseqState,
            this.gcTkamOut1,
            this.gcTkamOut2,
            this.gcAngle,
            this.gcAddRec,
            this.gcClr});
            this.gvTkam.DetailHeight = 50;
            this.gvTkam.GridControl = this.gcTkam;
            this.gvTkam.Name = "gvTkam";
            this.gvTkam.OptionsCustomization.AllowFilter = false;
            this.gvTkam.OptionsCustomization.AllowSort = false;
            this.gvTkam.OptionsDetail.ShowDetailTabs = false;
            this.gvTkam.OptionsDetail.ShowEmbeddedDetailIndent = DevExpress.Utils.DefaultBoolean.False;
            this.gvTkam.OptionsDetail.SmartDetailHeight = true;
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
            this.gcNmb.MaxWidth = 40;
            this.gcNmb.Name = "gcNmb";
            this.gcNmb.OptionsColumn.AllowFocus = false;
            this.gcNmb.OptionsColumn.AllowShowHide = false;
            this.gcNmb.OptionsColumn.AllowSize = false;
            this.gcNmb.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcNmb.OptionsColumn.FixedWidth = true;
            this.gcNmb.OptionsColumn.ReadOnly = true;
            this.gcNmb.OptionsFilter.AllowFilter = false;
            // 
            // gcSerNum
            // 
            this.gcSerNum.AppearanceCell.Options.UseTextOptions = true;
            this.gcSerNum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcSerNum, "gcSerNum");
            this.gcSerNum.FieldName = "serNum";
            this.gcSerNum.ImageOptions.SvgImage = Resources.about;
            this.gcSerNum.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.gcSerNum.MaxWidth = 70;
            this.gcSerNum.Name = "gcSerNum";
            this.gcSerNum.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gcSerNum.OptionsColumn.AllowShowHide = false;
            this.gcSerNum.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcSerNum.OptionsFilter.AllowFilter = false;
            // 
            // gcPin
            // 
            this.gcPin.AppearanceCell.Options.UseTextOptions = true;
            this.gcPin.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcPin, "gcPin");
            this.gcPin.FieldName = "pin";
            this.gcPin.ImageOptions.SvgImage = Resources.about;
            this.gcPin.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.gcPin.MaxWidth = 80;
            this.gcPin.Name = "gcPin";
            this.gcPin.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gcPin.OptionsColumn.AllowShowHide = false;
            this.gcPin.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcPin.OptionsFilter.AllowFilter = false;
            // 
            // gcUnseqState
            // 
            this.gcUnseqState.AppearanceCell.Options.UseTextOptions = true;
            this.gcUnseqState.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcUnseqState, "gcUnseqState");
            this.gcUnseqState.FieldName = "unsequreState";
            this.gcUnseqState.Name = "gcUnseqState";
            this.gcUnseqState.OptionsColumn.AllowFocus = false;
            this.gcUnseqState.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gcUnseqState.OptionsColumn.AllowShowHide = false;
            this.gcUnseqState.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gcUnseqState.OptionsColumn.ReadOnly = true;
            this.gcUnseqState.OptionsFilter.AllowFilter = false;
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
            this.gcAngle.MaxWidth = 75;
            this.gcAngle.Name = "gcAngle";
            this.gcAngle.OptionsColumn.AllowShowHide = false;
            this.gcAngle.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcAngle.OptionsColumn.ReadOnly = true;
            this.gcAngle.OptionsColumn.TabStop = false;
            this.gcAngle.OptionsFilter.AllowFilter = false;
            // 
            // gcAddRec
            // 
            this.gcAddRec.AppearanceCell.Options.UseTextOptions = true;
            this.gcAddRec.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcAddRec, "gcAddRec");
            this.gcAddRec.ColumnEdit = this.rieCheckAddRec;
            this.gcAddRec.FieldName = "addRec";
            this.gcAddRec.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("gcAddRec.ImageOptions.SvgImage")));
            this.gcAddRec.ImageOptions.SvgImageSize = new System.Drawing.Size(14, 14);
            this.gcAddRec.MaxWidth = 140;
            this.gcAddRec.Name = "gcAddRec";
            this.gcAddRec.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gcAddRec.OptionsColumn.AllowShowHide = false;
            this.gcAddRec.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // rieCheckAddRec
            // 
            resources.ApplyResources(this.rieCheckAddRec, "rieCheckAddRec");
            this.rieCheckAddRec.Name = "rieCheckAddRec";
            this.rieCheckAddRec.ValueChecked = 1;
            this.rieCheckAddRec.ValueUnchecked = 0;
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
            // rieCmbAddress
            // 
            resources.ApplyResources(this.rieCmbAddress, "rieCmbAddress");
            this.rieCmbAddress.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieCmbAddress.Buttons"))))});
            this.rieCmbAddress.Name = "rieCmbAddress";
            // 
            // toolTipControllerCustom1
            // 
            this.toolTipControllerCustom1.LongDuration = 30000;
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
            this.tpParameter.SetColumn(this.tePeriod, 1);
            resources.ApplyResources(this.tePeriod, "tePeriod");
            this.tePeriod.Name = "tePeriod";
            this.tpParameter.SetRow(this.tePeriod, 0);
            this.tePeriod.ToolTipController = this.toolTipControllerCustom1;
            // 
            // lcTkamPeriod
            // 
            this.tpParameter.SetColumn(this.lcTkamPeriod, 0);
            resources.ApplyResources(this.lcTkamPeriod, "lcTkamPeriod");
            this.lcTkamPeriod.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lcTkamPeriod.ImageOptions.SvgImage = Resources.about;
            this.lcTkamPeriod.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.lcTkamPeriod.Name = "lcTkamPeriod";
            this.tpParameter.SetRow(this.lcTkamPeriod, 0);
            this.lcTkamPeriod.ToolTipController = this.toolTipControllerCustom1;
            // 
            // tablePanel1
            // 
            resources.ApplyResources(this.tablePanel1, "tablePanel1");
            this.tablePanel3.SetColumn(this.tablePanel1, 0);
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 24.2F)});
            this.tablePanel1.Controls.Add(this.btnCollapse);
            this.tablePanel1.Controls.Add(this.tpParameter);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel3.SetRow(this.tablePanel1, 0);
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 116F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // tpParameter
            // 
            resources.ApplyResources(this.tpParameter, "tpParameter");
            this.tablePanel1.SetColumn(this.tpParameter, 0);
            this.tpParameter.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 36.2F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 23.8F)});
            this.tpParameter.Controls.Add(this.cheName);
            this.tpParameter.Controls.Add(this.labelControl4);
            this.tpParameter.Controls.Add(this.lcTkamPeriod);
            this.tpParameter.Controls.Add(this.tePeriod);
            this.tpParameter.Name = "tpParameter";
            this.tablePanel1.SetRow(this.tpParameter, 0);
            this.tpParameter.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // cheName
            // 
            this.tpParameter.SetColumn(this.cheName, 1);
            resources.ApplyResources(this.cheName, "cheName");
            this.cheName.Name = "cheName";
            this.cheName.Properties.Caption = resources.GetString("cheName.Properties.Caption");
            this.tpParameter.SetRow(this.cheName, 1);
            // 
            // labelControl4
            // 
            this.tpParameter.SetColumn(this.labelControl4, 0);
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl4.ImageOptions.SvgImage = Resources.about;
            this.labelControl4.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.labelControl4.Name = "labelControl4";
            this.tpParameter.SetRow(this.labelControl4, 1);
            this.labelControl4.ToolTipController = this.toolTipControllerCustom1;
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
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 92F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // AgstTkamBleSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel3);
            this.Name = "AgstTkamBleSettings";
            this.Load += new System.EventHandler(this.AgstTkamBleSettings_Load);
            this.VisibleChanged += new System.EventHandler(this.AgstTkamBleSettings_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTkam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTkam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCheckAddRec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieClrBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieEmptyBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCmbAddress)).EndInit();
            this.roundPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tePeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpParameter)).EndInit();
            this.tpParameter.ResumeLayout(false);
            this.tpParameter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cheName.Properties)).EndInit();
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
        private DevExpress.XtraGrid.Columns.GridColumn gcTkamOut1;
        private DevExpress.XtraGrid.Columns.GridColumn gcTkamOut2;
        private DevExpress.XtraGrid.Columns.GridColumn gcAngle;
        private DevExpress.XtraGrid.Columns.GridColumn gcSerNum;
        private DevExpress.XtraGrid.Columns.GridColumn gcPin;
        private DevExpress.XtraGrid.Columns.GridColumn gcUnseqState;
        private DevExpress.XtraGrid.Columns.GridColumn gcClr;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rieClrBtn;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rieEmptyBtn;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rieCmbAddress;
        private DevExpress.XtraGrid.Columns.GridColumn gcAddRec;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rieCheckAddRec;
        private GSMConf.CustomControl.GridViewCustom gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gcNameParam;
        private DevExpress.XtraGrid.Columns.GridColumn gcParamVal;
        private GSMConf.Controls.AuxiliaryUserControl.RoundPanel roundPanel1;
        private DevExpress.XtraEditors.SimpleButton btnCollapse;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.TablePanel tpParameter;
        private DevExpress.Utils.Layout.TablePanel tablePanel3;
        private GSMConf.CustomControl.ToolTipControllerCustom toolTipControllerCustom1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit cheName;
    }
}
