namespace GSMConf.Controls.AGSTControls
{
	partial class AgstCanFiltersSettings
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgstCanFiltersSettings));
			this.gcCanFilters = new GSMConf.CustomControl.GridControlCustom();
			this.gvCanFilters = new GSMConf.CustomControl.GridViewClipboard();
			this.gcNmb = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcIdType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.rieLuIdType = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
			this.gcFiltId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcFiltMask = new DevExpress.XtraGrid.Columns.GridColumn();
			this.roundPanel1 = new GSMConf.Controls.AuxiliaryUserControl.RoundPanel();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.svgImageBox1 = new GSMConf.CustomControl.SvgImageBoxCustom();
			this.CanClrButton = new DevExpress.XtraEditors.SimpleButton();
			this.buttonSetAutoFilters = new DevExpress.XtraEditors.SimpleButton();
			this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
			this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
			this.tablePanel3 = new DevExpress.Utils.Layout.TablePanel();
			((System.ComponentModel.ISupportInitialize)(this.gcCanFilters)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvCanFilters)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rieLuIdType)).BeginInit();
			this.roundPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
			this.tablePanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
			this.tablePanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).BeginInit();
			this.tablePanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// gcCanFilters
			// 
			resources.ApplyResources(this.gcCanFilters, "gcCanFilters");
			this.gcCanFilters.MainView = this.gvCanFilters;
			this.gcCanFilters.Name = "gcCanFilters";
			this.gcCanFilters.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.rieLuIdType});
			this.gcCanFilters.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvCanFilters});
			// 
			// gvCanFilters
			// 
			this.gvCanFilters.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.gvCanFilters.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gcNmb,
			this.gcIdType,
			this.gcFiltId,
			this.gcFiltMask});
			this.gvCanFilters.GridControl = this.gcCanFilters;
			this.gvCanFilters.Name = "gvCanFilters";
			this.gvCanFilters.OptionsNavigation.UseTabKey = false;
			this.gvCanFilters.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvCanFilters_CustomDrawCell);
			this.gvCanFilters.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvCanFilters_ValidatingEditor);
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
			// 
			// gcIdType
			// 
			this.gcIdType.AppearanceCell.Options.UseTextOptions = true;
			this.gcIdType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			resources.ApplyResources(this.gcIdType, "gcIdType");
			this.gcIdType.ColumnEdit = this.rieLuIdType;
			this.gcIdType.FieldName = "idType";
			this.gcIdType.Name = "gcIdType";
			this.gcIdType.OptionsColumn.AllowShowHide = false;
			this.gcIdType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			// 
			// rieLuIdType
			// 
			resources.ApplyResources(this.rieLuIdType, "rieLuIdType");
			this.rieLuIdType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieLuIdType.Buttons"))))});
			this.rieLuIdType.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rieLuIdType.Columns"), resources.GetString("rieLuIdType.Columns1"))});
			this.rieLuIdType.DisplayMember = "name";
			this.rieLuIdType.DropDownRows = 3;
			this.rieLuIdType.Name = "rieLuIdType";
			this.rieLuIdType.ShowFooter = false;
			this.rieLuIdType.ShowHeader = false;
			this.rieLuIdType.ValueMember = "id";
			// 
			// gcFiltId
			// 
			this.gcFiltId.AppearanceCell.Options.UseTextOptions = true;
			this.gcFiltId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			resources.ApplyResources(this.gcFiltId, "gcFiltId");
			this.gcFiltId.FieldName = "strFiltId";
			this.gcFiltId.Name = "gcFiltId";
			this.gcFiltId.OptionsColumn.AllowShowHide = false;
			this.gcFiltId.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			// 
			// gcFiltMask
			// 
			this.gcFiltMask.AppearanceCell.Options.UseTextOptions = true;
			this.gcFiltMask.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			resources.ApplyResources(this.gcFiltMask, "gcFiltMask");
			this.gcFiltMask.FieldName = "strFiltMask";
			this.gcFiltMask.Name = "gcFiltMask";
			this.gcFiltMask.OptionsColumn.AllowShowHide = false;
			this.gcFiltMask.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			// 
			// roundPanel1
			// 
			this.roundPanel1.BorderStyle = DevExpress.XtraEditors.RoundedSkinPanel.RoundedBorderStyle.None;
			this.tablePanel3.SetColumn(this.roundPanel1, 0);
			this.roundPanel1.Controls.Add(this.gcCanFilters);
			resources.ApplyResources(this.roundPanel1, "roundPanel1");
			this.roundPanel1.Name = "roundPanel1";
			this.tablePanel3.SetRow(this.roundPanel1, 1);
			this.roundPanel1.TabStop = false;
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
			this.svgImageBox1.SvgImage = ResourcesFiles.___Restart;
			this.svgImageBox1.TabStop = false;
			this.svgImageBox1.Click += new System.EventHandler(this.svgImageBox1_Click);
			// 
			// CanClrButton
			// 
			this.tablePanel2.SetColumn(this.CanClrButton, 0);
			resources.ApplyResources(this.CanClrButton, "CanClrButton");
			this.CanClrButton.Name = "CanClrButton";
			this.tablePanel2.SetRow(this.CanClrButton, 0);
			this.CanClrButton.Click += new System.EventHandler(this.CanClrButton_Click);
			// 
			// buttonSetAutoFilters
			// 
			this.tablePanel2.SetColumn(this.buttonSetAutoFilters, 1);
			resources.ApplyResources(this.buttonSetAutoFilters, "buttonSetAutoFilters");
			this.buttonSetAutoFilters.Name = "buttonSetAutoFilters";
			this.tablePanel2.SetRow(this.buttonSetAutoFilters, 0);
			this.buttonSetAutoFilters.Click += new System.EventHandler(this.buttonSetAutoFilters_Click);
			// 
			// tablePanel1
			// 
			resources.ApplyResources(this.tablePanel1, "tablePanel1");
			this.tablePanel3.SetColumn(this.tablePanel1, 0);
			this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 39.72F),
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 20.28F)});
			this.tablePanel1.Controls.Add(this.svgImageBox1);
			this.tablePanel1.Controls.Add(this.labelControl1);
			this.tablePanel1.Controls.Add(this.tablePanel2);
			this.tablePanel1.Name = "tablePanel1";
			this.tablePanel3.SetRow(this.tablePanel1, 0);
			this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
			// 
			// tablePanel2
			// 
			resources.ApplyResources(this.tablePanel2, "tablePanel2");
			this.tablePanel1.SetColumn(this.tablePanel2, 0);
			this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 23.48F),
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 36.52F),
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
			this.tablePanel2.Controls.Add(this.CanClrButton);
			this.tablePanel2.Controls.Add(this.buttonSetAutoFilters);
			this.tablePanel2.Name = "tablePanel2";
			this.tablePanel1.SetRow(this.tablePanel2, 1);
			this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
			// 
			// tablePanel3
			// 
			this.tablePanel3.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F)});
			this.tablePanel3.Controls.Add(this.roundPanel1);
			this.tablePanel3.Controls.Add(this.tablePanel1);
			resources.ApplyResources(this.tablePanel3, "tablePanel3");
			this.tablePanel3.Name = "tablePanel3";
			this.tablePanel3.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 75F),
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
			// 
			// AgstCanFiltersSettings
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tablePanel3);
			this.Name = "AgstCanFiltersSettings";
			this.Load += new System.EventHandler(this.AgstCanFiltersSettings_Load);
			((System.ComponentModel.ISupportInitialize)(this.gcCanFilters)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvCanFilters)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rieLuIdType)).EndInit();
			this.roundPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
			this.tablePanel1.ResumeLayout(false);
			this.tablePanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
			this.tablePanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).EndInit();
			this.tablePanel3.ResumeLayout(false);
			this.tablePanel3.PerformLayout();
			this.ResumeLayout(false);
		}

		private GSMConf.CustomControl.GridControlCustom gcCanFilters;
		private GSMConf.CustomControl.GridViewClipboard gvCanFilters;
		private DevExpress.XtraGrid.Columns.GridColumn gcNmb;
		private DevExpress.XtraGrid.Columns.GridColumn gcIdType;
		private LookUpEditWithHints.RepositoryItemLookUpEditHints rieLuIdType;
		private DevExpress.XtraGrid.Columns.GridColumn gcFiltId;
		private DevExpress.XtraGrid.Columns.GridColumn gcFiltMask;
		private DevExpress.XtraEditors.SimpleButton buttonSetAutoFilters;
		private DevExpress.XtraEditors.SimpleButton CanClrButton;
		private GSMConf.CustomControl.SvgImageBoxCustom svgImageBox1;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private GSMConf.Controls.AuxiliaryUserControl.RoundPanel roundPanel1;
		private DevExpress.Utils.Layout.TablePanel tablePanel1;
		private DevExpress.Utils.Layout.TablePanel tablePanel2;
		private DevExpress.Utils.Layout.TablePanel tablePanel3;
	}
}
