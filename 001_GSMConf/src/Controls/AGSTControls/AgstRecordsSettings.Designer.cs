namespace GSMConf.Controls.AGSTControls
{
    partial class AgstRecordsSettings
    {
        private System.ComponentModel.IContainer components;
        private GSMConf.CustomControl.PropertyGridControlCustom pgRecords;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit luMedeWrite;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowModeWr;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowModeWide;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPeriodWrite;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ceModeWide;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowAdaptiveSense;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCalcDistance;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit2;
        private GSMConf.CustomControl.GridControlCustom gridControl4;
        private GSMConf.CustomControl.GridViewWithNewRowCellValueEditor gridView4;
        private GSMConf.CustomControl.GridControlCustom gridControl2;
        private GSMConf.CustomControl.GridViewWithNewRowCellValueEditor gridView2;
        private GSMConf.CustomControl.GridControlCustom gridControl1;
        private GSMConf.CustomControl.GridViewWithNewRowCellValueEditor gridView1;
        private GSMConf.CustomControl.GridControlCustom gridControl3;
        private GSMConf.CustomControl.GridViewWithNewRowCellValueEditor gridView3;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private GSMConf.CustomControl.ToolTipControllerCustom toolTipController1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkCoordWrite;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCoordsWrite;
        private LookUpEditWithHints.RepositoryItemLookUpEditHints rieCalcDistance;
        private GSMConf.Controls.AuxiliaryUserControl.RoundPanel roundPanel1;
        private DevExpress.Utils.Layout.TablePanel tpMain;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCourseSense;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSpeedSense;
        private GSMConf.CustomControl.XtraScrollableControlCustom xtraScrollableControl1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgstRecordsSettings));
            this.pgRecords = new GSMConf.CustomControl.PropertyGridControlCustom();
            this.luMedeWrite = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.ceModeWide = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.repositoryItemRichTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.chkCoordWrite = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.rieCalcDistance = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
            this.rowModeWr = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPeriodWrite = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowAdaptiveSense = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowCourseSense = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSpeedSense = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowModeWide = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowCalcDistance = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowCoordsWrite = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.toolTipController1 = new GSMConf.CustomControl.ToolTipControllerCustom(this.components);
            this.gridControl4 = new GSMConf.CustomControl.GridControlCustom();
            this.gridView4 = new GSMConf.CustomControl.GridViewWithNewRowCellValueEditor();
            this.gridControl2 = new GSMConf.CustomControl.GridControlCustom();
            this.gridView2 = new GSMConf.CustomControl.GridViewWithNewRowCellValueEditor();
            this.gridControl1 = new GSMConf.CustomControl.GridControlCustom();
            this.gridView1 = new GSMConf.CustomControl.GridViewWithNewRowCellValueEditor();
            this.gridControl3 = new GSMConf.CustomControl.GridControlCustom();
            this.gridView3 = new GSMConf.CustomControl.GridViewWithNewRowCellValueEditor();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.roundPanel1 = new GSMConf.Controls.AuxiliaryUserControl.RoundPanel();
            this.tpMain = new DevExpress.Utils.Layout.TablePanel();
            this.xtraScrollableControl1 = new GSMConf.CustomControl.XtraScrollableControlCustom();
            ((System.ComponentModel.ISupportInitialize)(this.pgRecords)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luMedeWrite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceModeWide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCoordWrite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCalcDistance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            this.roundPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpMain)).BeginInit();
            this.tpMain.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pgRecords
            // 
            this.pgRecords.Appearance.DisabledRow.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.pgRecords.Appearance.DisabledRow.Options.UseBackColor = true;
            resources.ApplyResources(this.pgRecords, "pgRecords");
            this.pgRecords.Cursor = System.Windows.Forms.Cursors.Default;
            this.pgRecords.Name = "pgRecords";
            this.pgRecords.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.pgRecords.OptionsBehavior.UseTabKey = false;
            this.pgRecords.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.True;
            this.pgRecords.OptionsView.MaxRowAutoHeight = 20;
            this.pgRecords.OptionsView.MinRowAutoHeight = 17;
            this.pgRecords.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.luMedeWrite,
            this.ceModeWide,
            this.repositoryItemRichTextEdit1,
            this.repositoryItemRichTextEdit2,
            this.chkCoordWrite,
            this.rieCalcDistance});
            this.pgRecords.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowModeWr,
            this.rowPeriodWrite,
            this.rowAdaptiveSense,
            this.rowCourseSense,
            this.rowSpeedSense,
            this.rowModeWide,
            this.rowCalcDistance,
            this.rowCoordsWrite});
            this.pgRecords.ToolTipController = this.toolTipController1;
            this.pgRecords.CustomDrawRowValueCell += new DevExpress.XtraVerticalGrid.Events.CustomDrawRowValueCellEventHandler(this.pgRecords_CustomDrawRowValueCell);
            this.pgRecords.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.pgRecords_CellValueChanged);
            // 
            // luMedeWrite
            // 
            resources.ApplyResources(this.luMedeWrite, "luMedeWrite");
            this.luMedeWrite.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("luMedeWrite.Buttons"))))});
            this.luMedeWrite.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("luMedeWrite.Columns"), resources.GetString("luMedeWrite.Columns1"))});
            this.luMedeWrite.DisplayMember = "name";
            this.luMedeWrite.DropDownRows = 2;
            this.luMedeWrite.Name = "luMedeWrite";
            this.luMedeWrite.ShowFooter = false;
            this.luMedeWrite.ShowHeader = false;
            this.luMedeWrite.ValueMember = "id";
            this.luMedeWrite.EditValueChanged += new System.EventHandler(this.luMedeWrite_EditValueChanged);
            // 
            // ceModeWide
            // 
            resources.ApplyResources(this.ceModeWide, "ceModeWide");
            this.ceModeWide.Name = "ceModeWide";
            // 
            // repositoryItemRichTextEdit1
            // 
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            this.repositoryItemRichTextEdit1.ShowCaretInReadOnly = false;
            // 
            // repositoryItemRichTextEdit2
            // 
            this.repositoryItemRichTextEdit2.Name = "repositoryItemRichTextEdit2";
            this.repositoryItemRichTextEdit2.ShowCaretInReadOnly = false;
            // 
            // chkCoordWrite
            // 
            resources.ApplyResources(this.chkCoordWrite, "chkCoordWrite");
            this.chkCoordWrite.Name = "chkCoordWrite";
            this.chkCoordWrite.ValueChecked = "1";
            this.chkCoordWrite.ValueUnchecked = "0";
            // 
            // rieCalcDistance
            // 
            resources.ApplyResources(this.rieCalcDistance, "rieCalcDistance");
            this.rieCalcDistance.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieCalcDistance.Buttons"))))});
            this.rieCalcDistance.Name = "rieCalcDistance";
            // 
            // rowModeWr
            // 
            this.rowModeWr.Name = "rowModeWr";
            this.rowModeWr.OptionsRow.AllowSize = false;
            this.rowModeWr.Properties.Caption = resources.GetString("rowModeWr.Properties.Caption");
            this.rowModeWr.Properties.FieldName = "modeWrite";
            this.rowModeWr.Properties.RowEdit = this.luMedeWrite;
            // 
            // rowPeriodWrite
            // 
            this.rowPeriodWrite.Name = "rowPeriodWrite";
            this.rowPeriodWrite.OptionsRow.AllowSize = false;
            this.rowPeriodWrite.Properties.Caption = resources.GetString("rowPeriodWrite.Properties.Caption");
            this.rowPeriodWrite.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rowPeriodWrite.Properties.FieldName = "periodWrite";
            this.rowPeriodWrite.Properties.ImageOptions.SvgImage = Resources.about;
            this.rowPeriodWrite.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.rowPeriodWrite.Properties.ToolTip = resources.GetString("rowPeriodWrite.Properties.ToolTip");
            // 
            // rowAdaptiveSense
            // 
            this.rowAdaptiveSense.Name = "rowAdaptiveSense";
            this.rowAdaptiveSense.OptionsRow.AllowSize = false;
            this.rowAdaptiveSense.Properties.Caption = resources.GetString("rowAdaptiveSense.Properties.Caption");
            this.rowAdaptiveSense.Properties.FieldName = "sense";
            this.rowAdaptiveSense.Properties.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rowAdaptiveSense.Properties.ImageOptions.SvgImage")));
            this.rowAdaptiveSense.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(12, 12);
            this.rowAdaptiveSense.Properties.ToolTip = resources.GetString("rowAdaptiveSense.Properties.ToolTip");
            // 
            // rowCourseSense
            // 
            this.rowCourseSense.Name = "rowCourseSense";
            this.rowCourseSense.Properties.Caption = resources.GetString("rowCourseSense.Properties.Caption");
            this.rowCourseSense.Properties.ImageOptions.SvgImage = Resources.about;
            this.rowCourseSense.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            // 
            // rowSpeedSense
            // 
            this.rowSpeedSense.Name = "rowSpeedSense";
            this.rowSpeedSense.Properties.Caption = resources.GetString("rowSpeedSense.Properties.Caption");
            this.rowSpeedSense.Properties.ImageOptions.SvgImage = Resources.about;
            this.rowSpeedSense.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            // 
            // rowModeWide
            // 
            this.rowModeWide.Name = "rowModeWide";
            this.rowModeWide.OptionsRow.AllowSize = false;
            this.rowModeWide.Properties.Caption = resources.GetString("rowModeWide.Properties.Caption");
            this.rowModeWide.Properties.FieldName = "isWide";
            this.rowModeWide.Properties.RowEdit = this.ceModeWide;
            // 
            // rowCalcDistance
            // 
            this.rowCalcDistance.Name = "rowCalcDistance";
            this.rowCalcDistance.OptionsRow.AllowSize = false;
            this.rowCalcDistance.Properties.Caption = resources.GetString("rowCalcDistance.Properties.Caption");
            this.rowCalcDistance.Properties.FieldName = "isNeedCalcDistance";
            this.rowCalcDistance.Properties.RowEdit = this.rieCalcDistance;
            // 
            // rowCoordsWrite
            // 
            this.rowCoordsWrite.Name = "rowCoordsWrite";
            this.rowCoordsWrite.Properties.Caption = resources.GetString("rowCoordsWrite.Properties.Caption");
            this.rowCoordsWrite.Properties.FieldName = "modeStick";
            this.rowCoordsWrite.Properties.RowEdit = this.chkCoordWrite;
            // 
            // toolTipController1
            // 
            this.toolTipController1.AutoPopDelay = 30000;
            this.toolTipController1.LongDuration = 30000;
            // 
            // gridControl4
            // 
            resources.ApplyResources(this.gridControl4, "gridControl4");
            this.gridControl4.MainView = this.gridView4;
            this.gridControl4.Name = "gridControl4";
            this.gridControl4.ToolTipController = this.toolTipController1;
            this.gridControl4.UseDirectXPaint = DevExpress.Utils.DefaultBoolean.True;
            this.gridControl4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4});
            // 
            // gridView4
            // 
            this.gridView4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView4.GridControl = this.gridControl4;
            this.gridView4.Name = "gridView4";
            // 
            // gridControl2
            // 
            resources.ApplyResources(this.gridControl2, "gridControl2");
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.ToolTipController = this.toolTipController1;
            this.gridControl2.UseDirectXPaint = DevExpress.Utils.DefaultBoolean.True;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            // 
            // gridControl1
            // 
            resources.ApplyResources(this.gridControl1, "gridControl1");
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ToolTipController = this.toolTipController1;
            this.gridControl1.UseDirectXPaint = DevExpress.Utils.DefaultBoolean.True;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // gridControl3
            // 
            resources.ApplyResources(this.gridControl3, "gridControl3");
            this.gridControl3.MainView = this.gridView3;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.ToolTipController = this.toolTipController1;
            this.gridControl3.UseDirectXPaint = DevExpress.Utils.DefaultBoolean.True;
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView3.GridControl = this.gridControl3;
            this.gridView3.Name = "gridView3";
            // 
            // xtraTabControl1
            // 
            this.tpMain.SetColumn(this.xtraTabControl1, 0);
            resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.tpMain.SetRow(this.xtraTabControl1, 1);
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gridControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gridControl2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            resources.ApplyResources(this.xtraTabPage2, "xtraTabPage2");
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.gridControl3);
            this.xtraTabPage3.Name = "xtraTabPage3";
            resources.ApplyResources(this.xtraTabPage3, "xtraTabPage3");
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.gridControl4);
            this.xtraTabPage4.Name = "xtraTabPage4";
            resources.ApplyResources(this.xtraTabPage4, "xtraTabPage4");
            // 
            // roundPanel1
            // 
            this.roundPanel1.BorderStyle = default(DevExpress.XtraEditors.RoundedSkinPanel.RoundedBorderStyle);
            this.tpMain.SetColumn(this.roundPanel1, 0);
            this.roundPanel1.Controls.Add(this.pgRecords);
            resources.ApplyResources(this.roundPanel1, "roundPanel1");
            this.roundPanel1.Name = "roundPanel1";
            this.tpMain.SetRow(this.roundPanel1, 0);
            this.roundPanel1.TabStop = false;
            // 
            // tpMain
            // 
            this.tpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tpMain.Controls.Add(this.xtraTabControl1);
            this.tpMain.Controls.Add(this.roundPanel1);
            resources.ApplyResources(this.tpMain, "tpMain");
            this.tpMain.Name = "tpMain";
            this.tpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 143F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.tpMain);
            resources.ApplyResources(this.xtraScrollableControl1, "xtraScrollableControl1");
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.TabStop = false;
            // 
            // AgstRecordsSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Name = "AgstRecordsSettings";
            this.Load += new System.EventHandler(this.AgstRecordsSettings_Load);
            this.SizeChanged += new System.EventHandler(this.AgstRecordsSettings_SizeChanged);
            this.StyleChanged += new System.EventHandler(this.AgstRecordsSettings_StyleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.pgRecords)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luMedeWrite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceModeWide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCoordWrite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCalcDistance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            this.roundPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tpMain)).EndInit();
            this.tpMain.ResumeLayout(false);
            this.xtraScrollableControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
