namespace GSMConf.Controls.AGSTControls
{
    partial class AgstCanDB
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        ///  Освободить все используемые ресурсы.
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
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgstCanDB));
            this.rieBtnClr = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.rieBtnEmpty = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcCanDb = new GSMConf.CustomControl.GridControlWhithDellColumn();
            this.gvLevels = new GSMConf.CustomControl.GridViewCustom();
            this.gcNmb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcParamName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieDiscr = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
            this.rieLevel = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
            this.rieLong = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
            this.rieType = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.svgImageBox1 = new GSMConf.CustomControl.SvgImageBoxCustom();
            this.ClrButton = new DevExpress.XtraEditors.SimpleButton();
            this.roundPanel1 = new GSMConf.Controls.AuxiliaryUserControl.RoundPanel();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel3 = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            ((System.ComponentModel.ISupportInitialize)(this.rieBtnClr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieBtnEmpty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCanDb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLevels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieDiscr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieLong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).BeginInit();
            this.roundPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).BeginInit();
            this.tablePanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // rieBtnClr
            // 
            resources.ApplyResources(this.rieBtnClr, "rieBtnClr");
            this.rieBtnClr.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieBtnClr.Buttons"))))});
            this.rieBtnClr.Name = "rieBtnClr";
            this.rieBtnClr.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // rieBtnEmpty
            // 
            resources.ApplyResources(this.rieBtnEmpty, "rieBtnEmpty");
            this.rieBtnEmpty.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieBtnEmpty.Buttons"))))});
            this.rieBtnEmpty.Name = "rieBtnEmpty";
            this.rieBtnEmpty.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gcCanDb
            // 
            resources.ApplyResources(this.gcCanDb, "gcCanDb");
            this.gcCanDb.MainView = this.gvLevels;
            this.gcCanDb.Name = "gcCanDb";
            this.gcCanDb.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rieBtnClr,
            this.rieBtnEmpty,
            this.rieDiscr,
            this.rieLevel,
            this.rieLong,
            this.rieType});
            this.gcCanDb.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLevels});
            // 
            // gvLevels
            // 
            this.gvLevels.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvLevels.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcNmb,
            this.gcType,
            this.gcParamName,
            this.gcValue});
            this.gvLevels.GridControl = this.gcCanDb;
            this.gvLevels.Name = "gvLevels";
            this.gvLevels.OptionsNavigation.UseTabKey = false;
            this.gvLevels.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvLevels_CustomDrawCell);
            this.gvLevels.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gvLevels_CustomRowCellEdit);
            this.gvLevels.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvLevels_KeyDown);
            // 
            // gcNmb
            // 
            this.gcNmb.AppearanceCell.Options.UseTextOptions = true;
            this.gcNmb.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcNmb, "gcNmb");
            this.gcNmb.FieldName = "nmb";
            this.gcNmb.Name = "gcNmb";
            this.gcNmb.OptionsColumn.AllowFocus = false;
            this.gcNmb.OptionsColumn.AllowShowHide = false;
            this.gcNmb.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcNmb.OptionsColumn.FixedWidth = true;
            this.gcNmb.OptionsColumn.ReadOnly = true;
            this.gcNmb.OptionsColumn.TabStop = false;
            this.gcNmb.OptionsFilter.AllowFilter = false;
            // 
            // gcType
            // 
            this.gcType.AppearanceCell.Options.UseTextOptions = true;
            this.gcType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcType, "gcType");
            this.gcType.FieldName = "typeParam";
            this.gcType.Name = "gcType";
            this.gcType.OptionsColumn.AllowShowHide = false;
            this.gcType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcType.OptionsColumn.ReadOnly = true;
            // 
            // gcParamName
            // 
            this.gcParamName.AppearanceCell.Options.UseTextOptions = true;
            this.gcParamName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcParamName, "gcParamName");
            this.gcParamName.FieldName = "hardNumber";
            this.gcParamName.Name = "gcParamName";
            this.gcParamName.OptionsColumn.AllowShowHide = false;
            this.gcParamName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcParamName.OptionsColumn.ReadOnly = true;
            this.gcParamName.OptionsFilter.AllowFilter = false;
            // 
            // gcValue
            // 
            this.gcValue.AppearanceCell.Options.UseTextOptions = true;
            this.gcValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcValue, "gcValue");
            this.gcValue.FieldName = "control";
            this.gcValue.Name = "gcValue";
            this.gcValue.OptionsColumn.AllowFocus = false;
            this.gcValue.OptionsColumn.AllowShowHide = false;
            this.gcValue.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gcValue.OptionsColumn.ReadOnly = true;
            this.gcValue.OptionsColumn.TabStop = false;
            // 
            // rieDiscr
            // 
            resources.ApplyResources(this.rieDiscr, "rieDiscr");
            this.rieDiscr.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.rieDiscr.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieDiscr.Buttons"))))});
            this.rieDiscr.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rieDiscr.Columns"), resources.GetString("rieDiscr.Columns1"))});
            this.rieDiscr.DisplayMember = "name";
            this.rieDiscr.DropDownRows = 10;
            this.rieDiscr.Name = "rieDiscr";
            this.rieDiscr.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            this.rieDiscr.ShowFooter = false;
            this.rieDiscr.ShowHeader = false;
            this.rieDiscr.ValueMember = "id";
            this.rieDiscr.BeforeShowingTooltip += new LookUpEditWithHints.BeforeShowHintEventHandler(this.rieParamsHints_BeforeShowingTooltip);
            // 
            // rieLevel
            // 
            resources.ApplyResources(this.rieLevel, "rieLevel");
            this.rieLevel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieLevel.Buttons"))))});
            this.rieLevel.Name = "rieLevel";
            // 
            // rieLong
            // 
            resources.ApplyResources(this.rieLong, "rieLong");
            this.rieLong.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieLong.Buttons"))))});
            this.rieLong.Name = "rieLong";
            // 
            // rieType
            // 
            resources.ApplyResources(this.rieType, "rieType");
            this.rieType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieType.Buttons"))))});
            this.rieType.Name = "rieType";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.tablePanel1.SetColumn(this.labelControl1, 0);
            this.labelControl1.Name = "labelControl1";
            this.tablePanel1.SetRow(this.labelControl1, 0);
            // 
            // svgImageBox1
            // 
            this.tablePanel1.SetColumn(this.svgImageBox1, 1);
            this.svgImageBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.svgImageBox1, "svgImageBox1");
            this.svgImageBox1.Name = "svgImageBox1";
            this.tablePanel1.SetRow(this.svgImageBox1, 0);
            this.svgImageBox1.SvgImage = global::GSMConf.ResourcesFiles.___Restart;
            this.svgImageBox1.TabStop = false;
            this.svgImageBox1.Click += new System.EventHandler(this.svgImageBox1_Click);
            // 
            // ClrButton
            // 
            this.tablePanel3.SetColumn(this.ClrButton, 0);
            resources.ApplyResources(this.ClrButton, "ClrButton");
            this.ClrButton.Name = "ClrButton";
            this.tablePanel3.SetRow(this.ClrButton, 0);
            this.ClrButton.Click += new System.EventHandler(this.CanClrButton_Click);
            // 
            // roundPanel1
            // 
            this.roundPanel1.BorderStyle = DevExpress.XtraEditors.RoundedSkinPanel.RoundedBorderStyle.Default;
            this.tablePanel2.SetColumn(this.roundPanel1, 0);
            this.roundPanel1.Controls.Add(this.gcCanDb);
            resources.ApplyResources(this.roundPanel1, "roundPanel1");
            this.roundPanel1.Name = "roundPanel1";
            this.tablePanel2.SetRow(this.roundPanel1, 1);
            this.roundPanel1.TabStop = false;
            // 
            // tablePanel1
            // 
            resources.ApplyResources(this.tablePanel1, "tablePanel1");
            this.tablePanel2.SetColumn(this.tablePanel1, 0);
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 55F)});
            this.tablePanel1.Controls.Add(this.tablePanel3);
            this.tablePanel1.Controls.Add(this.svgImageBox1);
            this.tablePanel1.Controls.Add(this.labelControl1);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel2.SetRow(this.tablePanel1, 0);
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            // 
            // tablePanel3
            // 
            resources.ApplyResources(this.tablePanel3, "tablePanel3");
            this.tablePanel1.SetColumn(this.tablePanel3, 0);
            this.tablePanel3.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 15.08F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 39.92F)});
            this.tablePanel3.Controls.Add(this.ClrButton);
            this.tablePanel3.Name = "tablePanel3";
            this.tablePanel1.SetRow(this.tablePanel3, 1);
            this.tablePanel3.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            // 
            // tablePanel2
            // 
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 5F)});
            this.tablePanel2.Controls.Add(this.roundPanel1);
            this.tablePanel2.Controls.Add(this.tablePanel1);
            resources.ApplyResources(this.tablePanel2, "tablePanel2");
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // AgstCanDB
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel2);
            this.Name = "AgstCanDB";
            this.Load += new System.EventHandler(this.AgstCanDB_Load);
            this.VisibleChanged += new System.EventHandler(this.AgstCanDB_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.rieBtnClr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieBtnEmpty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCanDb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLevels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieDiscr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieLong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).EndInit();
            this.roundPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).EndInit();
            this.tablePanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            this.tablePanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private GSMConf.CustomControl.GridControlWhithDellColumn gcCanDb;
        private GSMConf.CustomControl.GridViewCustom gvLevels;
        private DevExpress.XtraGrid.Columns.GridColumn gcNmb;
        private DevExpress.XtraGrid.Columns.GridColumn gcParamName;
        private LookUpEditWithHints.RepositoryItemLookUpEditHints rieDiscr;
        private DevExpress.XtraGrid.Columns.GridColumn gcValue;
        private DevExpress.XtraEditors.SimpleButton ClrButton;
        private GSMConf.CustomControl.SvgImageBoxCustom svgImageBox1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn gcType;
        private LookUpEditWithHints.RepositoryItemLookUpEditHints rieLevel;
        private LookUpEditWithHints.RepositoryItemLookUpEditHints rieType;
        private LookUpEditWithHints.RepositoryItemLookUpEditHints rieLong;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rieBtnClr;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rieBtnEmpty;
        private GSMConf.Controls.AuxiliaryUserControl.RoundPanel roundPanel1;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private DevExpress.Utils.Layout.TablePanel tablePanel3;
    }
}
