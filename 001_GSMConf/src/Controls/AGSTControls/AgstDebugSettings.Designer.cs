namespace GSMConf.Controls.AGSTControls
{
	partial class AgstDebugSettings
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgstDebugSettings));
			this.gcDebugStreams = new GSMConf.CustomControl.GridControlCustom();
			this.gvDebugStreams = new GSMConf.CustomControl.GridViewCustom();
			this.streamName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.enabledColumn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.rieMedia = new DevExpress.XtraEditors.LookUpEdit();
			this.ceSendalllog = new DevExpress.XtraEditors.CheckEdit();
			this.roundPanel1 = new GSMConf.Controls.AuxiliaryUserControl.RoundPanel();
			this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
			this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.gcDebugStreams)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvDebugStreams)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rieMedia.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ceSendalllog.Properties)).BeginInit();
			this.roundPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
			this.tablePanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
			this.tablePanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// gcDebugStreams
			// 
			resources.ApplyResources(this.gcDebugStreams, "gcDebugStreams");
			this.gcDebugStreams.MainView = this.gvDebugStreams;
			this.gcDebugStreams.Name = "gcDebugStreams";
			this.gcDebugStreams.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemCheckEdit1});
			this.gcDebugStreams.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvDebugStreams});
			// 
			// gvDebugStreams
			// 
			this.gvDebugStreams.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.gvDebugStreams.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.streamName,
			this.enabledColumn});
			this.gvDebugStreams.GridControl = this.gcDebugStreams;
			this.gvDebugStreams.Name = "gvDebugStreams";
			this.gvDebugStreams.OptionsNavigation.UseTabKey = false;
			this.gvDebugStreams.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvDebugStreams_CellValueChanged);
			// 
			// streamName
			// 
			this.streamName.AppearanceCell.Options.UseTextOptions = true;
			this.streamName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			resources.ApplyResources(this.streamName, "streamName");
			this.streamName.FieldName = "name";
			this.streamName.Name = "streamName";
			this.streamName.OptionsColumn.AllowEdit = false;
			this.streamName.OptionsColumn.AllowFocus = false;
			this.streamName.OptionsColumn.AllowShowHide = false;
			this.streamName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.streamName.OptionsColumn.ReadOnly = true;
			this.streamName.OptionsFilter.AllowFilter = false;
			// 
			// enabledColumn
			// 
			this.enabledColumn.AppearanceCell.Options.UseTextOptions = true;
			this.enabledColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			resources.ApplyResources(this.enabledColumn, "enabledColumn");
			this.enabledColumn.ColumnEdit = this.repositoryItemCheckEdit1;
			this.enabledColumn.FieldName = "value";
			this.enabledColumn.MaxWidth = 90;
			this.enabledColumn.Name = "enabledColumn";
			this.enabledColumn.OptionsColumn.AllowShowHide = false;
			this.enabledColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.enabledColumn.OptionsFilter.AllowFilter = false;
			// 
			// repositoryItemCheckEdit1
			// 
			resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			// 
			// rieMedia
			// 
			this.tablePanel2.SetColumn(this.rieMedia, 1);
			resources.ApplyResources(this.rieMedia, "rieMedia");
			this.rieMedia.Name = "rieMedia";
			this.rieMedia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieMedia.Properties.Buttons"))))});
			this.tablePanel2.SetRow(this.rieMedia, 1);
			// 
			// ceSendalllog
			// 
			this.tablePanel2.SetColumn(this.ceSendalllog, 1);
			resources.ApplyResources(this.ceSendalllog, "ceSendalllog");
			this.ceSendalllog.Name = "ceSendalllog";
			this.ceSendalllog.Properties.Caption = resources.GetString("ceSendalllog.Properties.Caption");
			this.ceSendalllog.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("ceSendalllog.Properties.GlyphAlignment")));
			this.tablePanel2.SetRow(this.ceSendalllog, 0);
			this.ceSendalllog.CheckedChanged += new System.EventHandler(this.ceSendalllog_CheckedChanged);
			// 
			// roundPanel1
			// 
			this.roundPanel1.BorderStyle = default(DevExpress.XtraEditors.RoundedSkinPanel.RoundedBorderStyle);
			this.tablePanel1.SetColumn(this.roundPanel1, 0);
			this.roundPanel1.Controls.Add(this.gcDebugStreams);
			resources.ApplyResources(this.roundPanel1, "roundPanel1");
			this.roundPanel1.Name = "roundPanel1";
			this.tablePanel1.SetRow(this.roundPanel1, 1);
			this.roundPanel1.TabStop = false;
			// 
			// tablePanel1
			// 
			this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 31.96F)});
			this.tablePanel1.Controls.Add(this.tablePanel2);
			this.tablePanel1.Controls.Add(this.roundPanel1);
			resources.ApplyResources(this.tablePanel1, "tablePanel1");
			this.tablePanel1.Name = "tablePanel1";
			this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
			// 
			// tablePanel2
			// 
			resources.ApplyResources(this.tablePanel2, "tablePanel2");
			this.tablePanel1.SetColumn(this.tablePanel2, 0);
			this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 28.4F),
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 31.6F)});
			this.tablePanel2.Controls.Add(this.labelControl2);
			this.tablePanel2.Controls.Add(this.labelControl1);
			this.tablePanel2.Controls.Add(this.rieMedia);
			this.tablePanel2.Controls.Add(this.ceSendalllog);
			this.tablePanel2.Name = "tablePanel2";
			this.tablePanel1.SetRow(this.tablePanel2, 0);
			this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 181F),
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
			// 
			// labelControl2
			// 
			this.tablePanel2.SetColumn(this.labelControl2, 0);
			resources.ApplyResources(this.labelControl2, "labelControl2");
			this.labelControl2.Name = "labelControl2";
			this.tablePanel2.SetRow(this.labelControl2, 1);
			// 
			// labelControl1
			// 
			this.tablePanel2.SetColumn(this.labelControl1, 0);
			resources.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Name = "labelControl1";
			this.tablePanel2.SetRow(this.labelControl1, 0);
			// 
			// AgstDebugSettings
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tablePanel1);
			this.Name = "AgstDebugSettings";
			this.Load += new System.EventHandler(this.AgstDebugSettings_Load);
			((System.ComponentModel.ISupportInitialize)(this.gcDebugStreams)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvDebugStreams)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rieMedia.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ceSendalllog.Properties)).EndInit();
			this.roundPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
			this.tablePanel1.ResumeLayout(false);
			this.tablePanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
			this.tablePanel2.ResumeLayout(false);
			this.tablePanel2.PerformLayout();
			this.ResumeLayout(false);
		}

		private GSMConf.CustomControl.GridControlCustom gcDebugStreams;
		private GSMConf.CustomControl.GridViewCustom gvDebugStreams;
		private DevExpress.XtraGrid.Columns.GridColumn streamName;
		private DevExpress.XtraGrid.Columns.GridColumn enabledColumn;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private DevExpress.XtraEditors.CheckEdit ceSendalllog;
		private DevExpress.XtraEditors.LookUpEdit rieMedia;
		private GSMConf.Controls.AuxiliaryUserControl.RoundPanel roundPanel1;
		private DevExpress.Utils.Layout.TablePanel tablePanel1;
		private DevExpress.Utils.Layout.TablePanel tablePanel2;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl1;
	}
}
