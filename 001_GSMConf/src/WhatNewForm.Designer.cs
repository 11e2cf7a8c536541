namespace GSMConf
{
	partial class WhatNewForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WhatNewForm));
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.cmbVersions = new DevExpress.XtraEditors.ComboBoxEdit();
			this.pdfViewer1 = new DevExpress.XtraPdfViewer.PdfViewer();
			this.tpMain = new DevExpress.Utils.Layout.TablePanel();
			this.tpSelected = new DevExpress.Utils.Layout.TablePanel();
			((System.ComponentModel.ISupportInitialize)(this.cmbVersions.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tpMain)).BeginInit();
			this.tpMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tpSelected)).BeginInit();
			this.tpSelected.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelControl1
			// 
			this.tpSelected.SetColumn(this.labelControl1, 0);
			resources.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Name = "labelControl1";
			this.tpSelected.SetRow(this.labelControl1, 0);
			// 
			// cmbVersions
			// 
			this.tpSelected.SetColumn(this.cmbVersions, 1);
			resources.ApplyResources(this.cmbVersions, "cmbVersions");
			this.cmbVersions.Name = "cmbVersions";
			this.cmbVersions.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbVersions.Properties.Buttons"))))});
			this.cmbVersions.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.tpSelected.SetRow(this.cmbVersions, 0);
			this.cmbVersions.SelectedIndexChanged += new System.EventHandler(this.cmbVersions_SelectedIndexChanged);
			// 
			// pdfViewer1
			// 
			resources.ApplyResources(this.pdfViewer1, "pdfViewer1");
			this.tpMain.SetColumn(this.pdfViewer1, 0);
			this.pdfViewer1.HighlightedFormFieldColor = System.Drawing.Color.White;
			this.pdfViewer1.Name = "pdfViewer1";
			this.pdfViewer1.NavigationPaneInitialSelectedPage = DevExpress.XtraPdfViewer.PdfNavigationPanePage.Bookmarks;
			this.pdfViewer1.NavigationPaneInitialVisibility = DevExpress.XtraPdfViewer.PdfNavigationPaneVisibility.Hidden;
			this.pdfViewer1.NavigationPanePageVisibility = DevExpress.XtraPdfViewer.PdfNavigationPanePageVisibility.None;
			this.tpMain.SetRow(this.pdfViewer1, 1);
			this.pdfViewer1.PopupMenuShowing += new DevExpress.XtraPdfViewer.PdfPopupMenuShowingEventHandler(this.pdfViewer1_PopupMenuShowing);
			this.pdfViewer1.UriOpening += new DevExpress.XtraPdfViewer.PdfUriOpeningEventHandler(this.pdfViewer1_UriOpening);
			// 
			// tpMain
			// 
			resources.ApplyResources(this.tpMain, "tpMain");
			this.tpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F)});
			this.tpMain.Controls.Add(this.pdfViewer1);
			this.tpMain.Controls.Add(this.tpSelected);
			this.tpMain.Name = "tpMain";
			this.tpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 151F),
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
			// 
			// tpSelected
			// 
			resources.ApplyResources(this.tpSelected, "tpSelected");
			this.tpMain.SetColumn(this.tpSelected, 0);
			this.tpSelected.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F),
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 55F)});
			this.tpSelected.Controls.Add(this.cmbVersions);
			this.tpSelected.Controls.Add(this.labelControl1);
			this.tpSelected.Name = "tpSelected";
			this.tpMain.SetRow(this.tpSelected, 0);
			this.tpSelected.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
			// 
			// WhatNewForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.tpMain);
			this.IconOptions.Icon = ResourcesFiles.ConfPro;
			this.Name = "WhatNewForm";
			this.Load += new System.EventHandler(this.AboutForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.cmbVersions.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tpMain)).EndInit();
			this.tpMain.ResumeLayout(false);
			this.tpMain.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tpSelected)).EndInit();
			this.tpSelected.ResumeLayout(false);
			this.tpSelected.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private DevExpress.XtraEditors.ComboBoxEdit cmbVersions;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraPdfViewer.PdfViewer pdfViewer1;
		private DevExpress.Utils.Layout.TablePanel tpSelected;
		private DevExpress.Utils.Layout.TablePanel tpMain;
	}
}
