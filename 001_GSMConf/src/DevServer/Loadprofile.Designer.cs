namespace GSMConf.DevServer
{
	partial class Loadprofile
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Loadprofile));
			this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
			this.gcDevices = new GSMConf.CustomControl.GridControlCustom();
			this.gvDevices = new GSMConf.CustomControl.GridViewCustom();
			this.gcDev = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcState = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.tablePanel5 = new DevExpress.Utils.Layout.TablePanel();
			this.gcDataFiles = new GSMConf.CustomControl.GridControlCustom();
			this.gvDataFiles = new GSMConf.CustomControl.GridViewCustom();
			this.gcDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.toolTipController1 = new GSMConf.CustomControl.ToolTipControllerCustom(this.components);
			this.tablePanel4 = new DevExpress.Utils.Layout.TablePanel();
			this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
			this.lblFrom = new DevExpress.XtraEditors.LabelControl();
			this.lblTo = new DevExpress.XtraEditors.LabelControl();
			this.txtSearch2 = new DevExpress.XtraEditors.TextEdit();
			this.txtSearch1 = new DevExpress.XtraEditors.TextEdit();
			this.chkRangeSearch = new DevExpress.XtraEditors.CheckEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
			this.tpSearch = new DevExpress.Utils.Layout.TablePanel();
			this.tpMain = new DevExpress.Utils.Layout.TablePanel();
			this.collorCollection = new DevExpress.Utils.ImageCollection(this.components);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
			this.splitContainerControl1.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
			this.splitContainerControl1.Panel2.SuspendLayout();
			this.splitContainerControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gcDevices)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvDevices)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tablePanel5)).BeginInit();
			this.tablePanel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gcDataFiles)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvDataFiles)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tablePanel4)).BeginInit();
			this.tablePanel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtSearch2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSearch1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkRangeSearch.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
			this.tablePanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tpSearch)).BeginInit();
			this.tpSearch.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tpMain)).BeginInit();
			this.tpMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.collorCollection)).BeginInit();
			this.SuspendLayout();
			// 
			// splitContainerControl1
			// 
			this.tpMain.SetColumn(this.splitContainerControl1, 0);
			resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
			this.splitContainerControl1.IsSplitterFixed = true;
			this.splitContainerControl1.Name = "splitContainerControl1";
			// 
			// splitContainerControl1.Panel1
			// 
			this.splitContainerControl1.Panel1.Controls.Add(this.gcDevices);
			resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
			// 
			// splitContainerControl1.Panel2
			// 
			this.splitContainerControl1.Panel2.Controls.Add(this.tablePanel5);
			resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
			this.tpMain.SetRow(this.splitContainerControl1, 2);
			this.splitContainerControl1.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.False;
			this.splitContainerControl1.SplitterPosition = 235;
			// 
			// gcDevices
			// 
			resources.ApplyResources(this.gcDevices, "gcDevices");
			this.gcDevices.MainView = this.gvDevices;
			this.gcDevices.Name = "gcDevices";
			this.gcDevices.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemButtonEdit1});
			this.gcDevices.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvDevices});
			// 
			// gvDevices
			// 
			this.gvDevices.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gcDev,
			this.gcState});
			this.gvDevices.GridControl = this.gcDevices;
			this.gvDevices.Name = "gvDevices";
			this.gvDevices.OptionsSelection.CheckBoxSelectorColumnWidth = 35;
			this.gvDevices.OptionsSelection.MultiSelect = true;
			this.gvDevices.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
			this.gvDevices.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
			this.gvDevices.CustomDrawScroll += new System.EventHandler<DevExpress.XtraEditors.ScrollBarCustomDrawEventArgs>(this.gvDevices_CustomDrawScroll);
			this.gvDevices.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvDevices_CustomDrawCell);
			this.gvDevices.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvDevices_RowStyle);
			this.gvDevices.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvDevices_SelectionChanged);
			this.gvDevices.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvDevices_FocusedRowChanged);
			this.gvDevices.DoubleClick += new System.EventHandler(this.gvDevices_DoubleClick);
			// 
			// gcDev
			// 
			this.gcDev.AppearanceCell.Options.UseTextOptions = true;
			this.gcDev.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			resources.ApplyResources(this.gcDev, "gcDev");
			this.gcDev.Name = "gcDev";
			this.gcDev.OptionsColumn.AllowEdit = false;
			this.gcDev.OptionsColumn.AllowShowHide = false;
			this.gcDev.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			this.gcDev.OptionsColumn.ReadOnly = true;
			this.gcDev.OptionsFilter.AllowAutoFilter = false;
			this.gcDev.OptionsFilter.AllowFilter = false;
			// 
			// gcState
			// 
			this.gcState.AppearanceCell.Options.UseTextOptions = true;
			this.gcState.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			resources.ApplyResources(this.gcState, "gcState");
			this.gcState.Name = "gcState";
			this.gcState.OptionsColumn.AllowEdit = false;
			this.gcState.OptionsColumn.AllowShowHide = false;
			this.gcState.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
			this.gcState.OptionsColumn.ReadOnly = true;
			this.gcState.OptionsFilter.AllowAutoFilter = false;
			this.gcState.OptionsFilter.AllowFilter = false;
			// 
			// repositoryItemButtonEdit1
			// 
			resources.ApplyResources(this.repositoryItemButtonEdit1, "repositoryItemButtonEdit1");
			this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
			// 
			// tablePanel5
			// 
			resources.ApplyResources(this.tablePanel5, "tablePanel5");
			this.tablePanel5.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F)});
			this.tablePanel5.Controls.Add(this.gcDataFiles);
			this.tablePanel5.Controls.Add(this.tablePanel4);
			this.tablePanel5.Name = "tablePanel5";
			this.tablePanel5.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 122F),
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
			// 
			// gcDataFiles
			// 
			this.tablePanel5.SetColumn(this.gcDataFiles, 0);
			resources.ApplyResources(this.gcDataFiles, "gcDataFiles");
			this.gcDataFiles.MainView = this.gvDataFiles;
			this.gcDataFiles.Name = "gcDataFiles";
			this.tablePanel5.SetRow(this.gcDataFiles, 0);
			this.gcDataFiles.ToolTipController = this.toolTipController1;
			this.gcDataFiles.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvDataFiles});
			// 
			// gvDataFiles
			// 
			this.gvDataFiles.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gcDate,
			this.gridColumn3,
			this.gridColumn4});
			this.gvDataFiles.GridControl = this.gcDataFiles;
			this.gvDataFiles.Name = "gvDataFiles";
			this.gvDataFiles.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
			this.gvDataFiles.DoubleClick += new System.EventHandler(this.gvDataFiles_DoubleClick);
			// 
			// gcDate
			// 
			this.gcDate.AppearanceCell.Options.UseTextOptions = true;
			this.gcDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			resources.ApplyResources(this.gcDate, "gcDate");
			this.gcDate.FieldName = "name";
			this.gcDate.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("gcDate.ImageOptions.SvgImage")));
			this.gcDate.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
			this.gcDate.Name = "gcDate";
			this.gcDate.OptionsColumn.AllowEdit = false;
			this.gcDate.OptionsColumn.AllowShowHide = false;
			this.gcDate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gcDate.OptionsColumn.ReadOnly = true;
			this.gcDate.OptionsFilter.AllowFilter = false;
			// 
			// gridColumn3
			// 
			this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			resources.ApplyResources(this.gridColumn3, "gridColumn3");
			this.gridColumn3.FieldName = "dateTime";
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.OptionsColumn.AllowEdit = false;
			this.gridColumn3.OptionsColumn.AllowShowHide = false;
			this.gridColumn3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn3.OptionsColumn.ReadOnly = true;
			this.gridColumn3.OptionsFilter.AllowFilter = false;
			// 
			// gridColumn4
			// 
			this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			resources.ApplyResources(this.gridColumn4, "gridColumn4");
			this.gridColumn4.FieldName = "FormatedSize";
			this.gridColumn4.Name = "gridColumn4";
			this.gridColumn4.OptionsColumn.AllowEdit = false;
			this.gridColumn4.OptionsColumn.AllowShowHide = false;
			this.gridColumn4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn4.OptionsColumn.ReadOnly = true;
			this.gridColumn4.OptionsFilter.AllowFilter = false;
			// 
			// toolTipController1
			// 
			this.toolTipController1.AutoPopDelay = 1000000;
			this.toolTipController1.LongDuration = 30000;
			// 
			// tablePanel4
			// 
			resources.ApplyResources(this.tablePanel4, "tablePanel4");
			this.tablePanel5.SetColumn(this.tablePanel4, 0);
			this.tablePanel4.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F),
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 55F),
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F)});
			this.tablePanel4.Controls.Add(this.simpleButton1);
			this.tablePanel4.Controls.Add(this.simpleButton2);
			this.tablePanel4.Name = "tablePanel4";
			this.tablePanel5.SetRow(this.tablePanel4, 1);
			this.tablePanel4.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
			// 
			// simpleButton1
			// 
			this.tablePanel4.SetColumn(this.simpleButton1, 1);
			this.simpleButton1.ImageOptions.SvgImage = Resources.about;
			this.simpleButton1.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
			resources.ApplyResources(this.simpleButton1, "simpleButton1");
			this.simpleButton1.Name = "simpleButton1";
			this.tablePanel4.SetRow(this.simpleButton1, 0);
			this.simpleButton1.ToolTipController = this.toolTipController1;
			this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
			// 
			// simpleButton2
			// 
			this.tablePanel4.SetColumn(this.simpleButton2, 2);
			this.simpleButton2.ImageOptions.SvgImage = Resources.about;
			this.simpleButton2.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
			resources.ApplyResources(this.simpleButton2, "simpleButton2");
			this.simpleButton2.Name = "simpleButton2";
			this.tablePanel4.SetRow(this.simpleButton2, 0);
			this.simpleButton2.ToolTipController = this.toolTipController1;
			this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
			// 
			// lblFrom
			// 
			this.tpSearch.SetColumn(this.lblFrom, 1);
			resources.ApplyResources(this.lblFrom, "lblFrom");
			this.lblFrom.Name = "lblFrom";
			this.tpSearch.SetRow(this.lblFrom, 0);
			// 
			// lblTo
			// 
			this.tpSearch.SetColumn(this.lblTo, 3);
			resources.ApplyResources(this.lblTo, "lblTo");
			this.lblTo.Name = "lblTo";
			this.tpSearch.SetRow(this.lblTo, 0);
			// 
			// txtSearch2
			// 
			this.tpSearch.SetColumn(this.txtSearch2, 4);
			resources.ApplyResources(this.txtSearch2, "txtSearch2");
			this.txtSearch2.Name = "txtSearch2";
			this.txtSearch2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.txtSearch2.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
			this.txtSearch2.Properties.MaskSettings.Set("mask", "[0-9]*");
			this.txtSearch2.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.NullValue;
			this.tpSearch.SetRow(this.txtSearch2, 0);
			this.txtSearch2.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtSearch2_EditValueChanging);
			// 
			// txtSearch1
			// 
			this.tpSearch.SetColumn(this.txtSearch1, 2);
			resources.ApplyResources(this.txtSearch1, "txtSearch1");
			this.txtSearch1.Name = "txtSearch1";
			this.txtSearch1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.txtSearch1.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
			this.txtSearch1.Properties.MaskSettings.Set("mask", "[0-9]*");
			this.txtSearch1.Properties.ShowNullValuePrompt = DevExpress.XtraEditors.ShowNullValuePromptOptions.NullValue;
			this.tpSearch.SetRow(this.txtSearch1, 0);
			this.txtSearch1.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtSearch1_EditValueChanging);
			// 
			// chkRangeSearch
			// 
			this.tablePanel1.SetColumn(this.chkRangeSearch, 0);
			resources.ApplyResources(this.chkRangeSearch, "chkRangeSearch");
			this.chkRangeSearch.Name = "chkRangeSearch";
			this.chkRangeSearch.Properties.AutoWidth = true;
			this.chkRangeSearch.Properties.Caption = resources.GetString("chkRangeSearch.Properties.Caption");
			this.tablePanel1.SetRow(this.chkRangeSearch, 0);
			this.chkRangeSearch.CheckedChanged += new System.EventHandler(this.chkRangeSearch_CheckedChanged);
			// 
			// labelControl1
			// 
			this.tpSearch.SetColumn(this.labelControl1, 0);
			resources.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Name = "labelControl1";
			this.tpSearch.SetRow(this.labelControl1, 0);
			// 
			// tablePanel1
			// 
			resources.ApplyResources(this.tablePanel1, "tablePanel1");
			this.tpMain.SetColumn(this.tablePanel1, 0);
			this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 14.6F),
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 45.4F)});
			this.tablePanel1.Controls.Add(this.chkRangeSearch);
			this.tablePanel1.Name = "tablePanel1";
			this.tpMain.SetRow(this.tablePanel1, 0);
			this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
			// 
			// tpSearch
			// 
			resources.ApplyResources(this.tpSearch, "tpSearch");
			this.tpMain.SetColumn(this.tpSearch, 0);
			this.tpSearch.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F),
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 55F),
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F),
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F),
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F)});
			this.tpSearch.Controls.Add(this.txtSearch2);
			this.tpSearch.Controls.Add(this.lblTo);
			this.tpSearch.Controls.Add(this.lblFrom);
			this.tpSearch.Controls.Add(this.labelControl1);
			this.tpSearch.Controls.Add(this.txtSearch1);
			this.tpSearch.Name = "tpSearch";
			this.tpMain.SetRow(this.tpSearch, 1);
			this.tpSearch.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
			// 
			// tpMain
			// 
			this.tpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F)});
			this.tpMain.Controls.Add(this.splitContainerControl1);
			this.tpMain.Controls.Add(this.tablePanel1);
			this.tpMain.Controls.Add(this.tpSearch);
			resources.ApplyResources(this.tpMain, "tpMain");
			this.tpMain.Name = "tpMain";
			this.tpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
			// 
			// collorCollection
			// 
			this.collorCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("collorCollection.ImageStream")));
			this.collorCollection.Images.SetKeyName(0, "circle-in-black-of-a-drum-top-view (3).png");
			this.collorCollection.Images.SetKeyName(1, "circle-in-black-of-a-drum-top-view (2).png");
			this.collorCollection.Images.SetKeyName(2, "circle-in-black-of-a-drum-top-view.png");
			this.collorCollection.Images.SetKeyName(3, "circle-in-black-of-a-drum-top-view (1).png");
			// 
			// Loadprofile
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tpMain);
			this.IconOptions.Image = ResourcesFiles.conf_pro;
			this.Name = "Loadprofile";
			this.Load += new System.EventHandler(this.Loadprofile_Load);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
			this.splitContainerControl1.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
			this.splitContainerControl1.Panel2.ResumeLayout(false);
			this.splitContainerControl1.Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
			this.splitContainerControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gcDevices)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvDevices)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tablePanel5)).EndInit();
			this.tablePanel5.ResumeLayout(false);
			this.tablePanel5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gcDataFiles)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvDataFiles)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tablePanel4)).EndInit();
			this.tablePanel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtSearch2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSearch1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkRangeSearch.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
			this.tablePanel1.ResumeLayout(false);
			this.tablePanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tpSearch)).EndInit();
			this.tpSearch.ResumeLayout(false);
			this.tpSearch.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tpMain)).EndInit();
			this.tpMain.ResumeLayout(false);
			this.tpMain.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.collorCollection)).EndInit();
			this.ResumeLayout(false);
		}

		private GSMConf.CustomControl.GridControlCustom gcDevices;
		private GSMConf.CustomControl.GridViewCustom gvDevices;
		private DevExpress.XtraGrid.Columns.GridColumn gcDev;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
		private GSMConf.CustomControl.GridControlCustom gcDataFiles;
		private GSMConf.CustomControl.GridViewCustom gvDataFiles;
		private DevExpress.XtraGrid.Columns.GridColumn gcDate;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
		private DevExpress.XtraEditors.SimpleButton simpleButton1;
		private DevExpress.XtraEditors.SimpleButton simpleButton2;
		private DevExpress.XtraEditors.LabelControl lblFrom;
		private DevExpress.XtraEditors.LabelControl lblTo;
		private DevExpress.XtraEditors.TextEdit txtSearch2;
		private DevExpress.XtraEditors.TextEdit txtSearch1;
		private DevExpress.XtraEditors.CheckEdit chkRangeSearch;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private GSMConf.CustomControl.ToolTipControllerCustom toolTipController1;
		private DevExpress.Utils.Layout.TablePanel tablePanel1;
		private DevExpress.Utils.Layout.TablePanel tpSearch;
		private DevExpress.Utils.Layout.TablePanel tablePanel5;
		private DevExpress.Utils.Layout.TablePanel tablePanel4;
		private DevExpress.XtraGrid.Columns.GridColumn gcState;
		private DevExpress.Utils.ImageCollection collorCollection;
		private DevExpress.Utils.Layout.TablePanel tpMain;
	}
}
