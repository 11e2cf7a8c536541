namespace GSMConf.Controls.AGSTControls
{
    partial class AgstDiscretOutputSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgstDiscretOutputSettings));
            this.gcDiscrOutputs = new GSMConf.CustomControl.GridControlCustom();
            this.gvDiscrOutputs = new GSMConf.CustomControl.GridViewCustom();
            this.cntrColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNmb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMout = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieMout = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
            this.gcOutfsource = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieLuOUTFSOURCE = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
            this.gcCoeff = new DevExpress.XtraGrid.Columns.GridColumn();
            this.roundPanel1 = new GSMConf.Controls.AuxiliaryUserControl.RoundPanel();
            ((System.ComponentModel.ISupportInitialize)(this.gcDiscrOutputs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDiscrOutputs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieMout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieLuOUTFSOURCE)).BeginInit();
            this.roundPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcDiscrOutputs
            // 
            resources.ApplyResources(this.gcDiscrOutputs, "gcDiscrOutputs");
            this.gcDiscrOutputs.MainView = this.gvDiscrOutputs;
            this.gcDiscrOutputs.Name = "gcDiscrOutputs";
            this.gcDiscrOutputs.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rieMout,
            this.rieLuOUTFSOURCE});
            this.gcDiscrOutputs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDiscrOutputs});
            this.gcDiscrOutputs.Load += new System.EventHandler(this.gcDiscrOutputs_Load);
            this.gcDiscrOutputs.Click += new System.EventHandler(this.gcDiscrOutputs_Click);
            // 
            // gvDiscrOutputs
            // 
            this.gvDiscrOutputs.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvDiscrOutputs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.cntrColumn,
            this.gcNmb,
            this.gcMout,
            this.gcOutfsource,
            this.gcCoeff});
            this.gvDiscrOutputs.GridControl = this.gcDiscrOutputs;
            this.gvDiscrOutputs.Name = "gvDiscrOutputs";
            this.gvDiscrOutputs.OptionsNavigation.UseTabKey = false;
            this.gvDiscrOutputs.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvDiscrOutputs.OptionsSelection.MultiSelect = true;
            this.gvDiscrOutputs.RowHeight = 16;
            this.gvDiscrOutputs.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gvDiscrOutputs.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvDiscrOutputs_ShowingEditor);
            // 
            // cntrColumn
            // 
            this.cntrColumn.AppearanceCell.Options.UseTextOptions = true;
            this.cntrColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.cntrColumn, "cntrColumn");
            this.cntrColumn.Name = "cntrColumn";
            this.cntrColumn.OptionsColumn.AllowEdit = false;
            this.cntrColumn.OptionsColumn.AllowFocus = false;
            this.cntrColumn.OptionsColumn.AllowShowHide = false;
            this.cntrColumn.OptionsColumn.AllowSize = false;
            this.cntrColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.cntrColumn.OptionsColumn.FixedWidth = true;
            this.cntrColumn.OptionsFilter.AllowFilter = false;
            // 
            // gcNmb
            // 
            this.gcNmb.AppearanceCell.Options.UseTextOptions = true;
            this.gcNmb.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcNmb, "gcNmb");
            this.gcNmb.Name = "gcNmb";
            this.gcNmb.OptionsColumn.AllowEdit = false;
            this.gcNmb.OptionsColumn.AllowFocus = false;
            this.gcNmb.OptionsColumn.AllowShowHide = false;
            this.gcNmb.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gcMout
            // 
            this.gcMout.AppearanceCell.Options.UseTextOptions = true;
            this.gcMout.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcMout, "gcMout");
            this.gcMout.ColumnEdit = this.rieMout;
            this.gcMout.FieldName = "mout";
            this.gcMout.Name = "gcMout";
            this.gcMout.OptionsColumn.AllowShowHide = false;
            this.gcMout.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // rieMout
            // 
            resources.ApplyResources(this.rieMout, "rieMout");
            this.rieMout.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieMout.Buttons"))))});
            this.rieMout.Name = "rieMout";
            // 
            // gcOutfsource
            // 
            this.gcOutfsource.AppearanceCell.Options.UseTextOptions = true;
            this.gcOutfsource.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcOutfsource, "gcOutfsource");
            this.gcOutfsource.ColumnEdit = this.rieLuOUTFSOURCE;
            this.gcOutfsource.FieldName = "outfsource";
            this.gcOutfsource.Name = "gcOutfsource";
            this.gcOutfsource.OptionsColumn.AllowShowHide = false;
            this.gcOutfsource.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // rieLuOUTFSOURCE
            // 
            resources.ApplyResources(this.rieLuOUTFSOURCE, "rieLuOUTFSOURCE");
            this.rieLuOUTFSOURCE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieLuOUTFSOURCE.Buttons"))))});
            this.rieLuOUTFSOURCE.Name = "rieLuOUTFSOURCE";
            // 
            // gcCoeff
            // 
            this.gcCoeff.AppearanceCell.Options.UseTextOptions = true;
            this.gcCoeff.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcCoeff, "gcCoeff");
            this.gcCoeff.FieldName = "outcoeff";
            this.gcCoeff.Name = "gcCoeff";
            this.gcCoeff.OptionsColumn.AllowShowHide = false;
            this.gcCoeff.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // roundPanel1
            // 
            this.roundPanel1.BorderStyle = default(DevExpress.XtraEditors.RoundedSkinPanel.RoundedBorderStyle);
            this.roundPanel1.Controls.Add(this.gcDiscrOutputs);
            resources.ApplyResources(this.roundPanel1, "roundPanel1");
            this.roundPanel1.Name = "roundPanel1";
            this.roundPanel1.TabStop = false;
            // 
            // AgstDiscretOutputSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.roundPanel1);
            this.Name = "AgstDiscretOutputSettings";
            this.Load += new System.EventHandler(this.AgstDiscretOutputSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcDiscrOutputs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDiscrOutputs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieMout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieLuOUTFSOURCE)).EndInit();
            this.roundPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private GSMConf.CustomControl.GridControlCustom gcDiscrOutputs;
        private GSMConf.CustomControl.GridViewCustom gvDiscrOutputs;
        private DevExpress.XtraGrid.Columns.GridColumn cntrColumn;
        private DevExpress.XtraGrid.Columns.GridColumn gcMout;
        private LookUpEditWithHints.RepositoryItemLookUpEditHints rieMout;
        private DevExpress.XtraGrid.Columns.GridColumn gcOutfsource;
        private DevExpress.XtraGrid.Columns.GridColumn gcCoeff;
        private LookUpEditWithHints.RepositoryItemLookUpEditHints rieLuOUTFSOURCE;
        private DevExpress.XtraGrid.Columns.GridColumn gcNmb;
        private GSMConf.Controls.AuxiliaryUserControl.RoundPanel roundPanel1;
    }
}
