namespace GSMConf.Controls.AGSTControls {
    partial class AgstTKFCSettings {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgstTKFCSettings));
            this.gcAGFC = new GSMConf.CustomControl.GridControlCustom();
            this.gvAGFC = new GSMConf.CustomControl.GridViewCustom();
            this.gcNmb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAddr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieAddress = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDuration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCard1ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCard2ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSerial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.roundPanel1 = new GSMConf.Controls.AuxiliaryUserControl.RoundPanel();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            ((System.ComponentModel.ISupportInitialize)(this.gcAGFC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAGFC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieAddress)).BeginInit();
            this.roundPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcAGFC
            // 
            resources.ApplyResources(this.gcAGFC, "gcAGFC");
            this.gcAGFC.MainView = this.gvAGFC;
            this.gcAGFC.Name = "gcAGFC";
            this.gcAGFC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rieAddress});
            this.gcAGFC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAGFC});
            this.gcAGFC.Load += new System.EventHandler(this.gcAGFC_Load);
            // 
            // gvAGFC
            // 
            this.gvAGFC.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvAGFC.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcNmb,
            this.gcAddr,
            this.gcID,
            this.gcVolume,
            this.gcDuration,
            this.gcCard1ID,
            this.gcCard2ID,
            this.gcClr,
            this.gcVersion,
            this.gcSerial});
            this.gvAGFC.GridControl = this.gcAGFC;
            this.gvAGFC.Name = "gvAGFC";
            this.gvAGFC.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvAGFC_CustomDrawCell);
            this.gvAGFC.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gvAGFC_CustomRowCellEdit);
            this.gvAGFC.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvAGFC_ShowingEditor);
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
            // gcAddr
            // 
            this.gcAddr.AppearanceCell.Options.UseTextOptions = true;
            this.gcAddr.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcAddr, "gcAddr");
            this.gcAddr.ColumnEdit = this.rieAddress;
            this.gcAddr.FieldName = "addr";
            this.gcAddr.ImageOptions.SvgImage = Resources.about;
            this.gcAddr.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.gcAddr.MaxWidth = 145;
            this.gcAddr.MinWidth = 145;
            this.gcAddr.Name = "gcAddr";
            this.gcAddr.OptionsColumn.AllowShowHide = false;
            this.gcAddr.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcAddr.OptionsColumn.FixedWidth = true;
            // 
            // rieAddress
            // 
            resources.ApplyResources(this.rieAddress, "rieAddress");
            this.rieAddress.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieAddress.Buttons"))))});
            this.rieAddress.Name = "rieAddress";
            // 
            // gcID
            // 
            this.gcID.AppearanceCell.Options.UseTextOptions = true;
            this.gcID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcID, "gcID");
            this.gcID.FieldName = "id";
            this.gcID.ImageOptions.SvgImage = Resources.about;
            this.gcID.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.gcID.MaxWidth = 50;
            this.gcID.Name = "gcID";
            this.gcID.OptionsColumn.AllowEdit = false;
            this.gcID.OptionsColumn.AllowFocus = false;
            this.gcID.OptionsColumn.AllowShowHide = false;
            this.gcID.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcID.OptionsColumn.FixedWidth = true;
            this.gcID.OptionsColumn.ReadOnly = true;
            // 
            // gcVolume
            // 
            this.gcVolume.AppearanceCell.Options.UseTextOptions = true;
            this.gcVolume.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcVolume, "gcVolume");
            this.gcVolume.FieldName = "volume";
            this.gcVolume.Name = "gcVolume";
            this.gcVolume.OptionsColumn.AllowEdit = false;
            this.gcVolume.OptionsColumn.AllowFocus = false;
            this.gcVolume.OptionsColumn.AllowShowHide = false;
            this.gcVolume.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcVolume.OptionsColumn.FixedWidth = true;
            this.gcVolume.OptionsColumn.ReadOnly = true;
            // 
            // gcDuration
            // 
            this.gcDuration.AppearanceCell.Options.UseTextOptions = true;
            this.gcDuration.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcDuration, "gcDuration");
            this.gcDuration.FieldName = "duration";
            this.gcDuration.Name = "gcDuration";
            this.gcDuration.OptionsColumn.AllowEdit = false;
            this.gcDuration.OptionsColumn.AllowFocus = false;
            this.gcDuration.OptionsColumn.AllowShowHide = false;
            this.gcDuration.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcDuration.OptionsColumn.FixedWidth = true;
            this.gcDuration.OptionsColumn.ReadOnly = true;
            // 
            // gcCard1ID
            // 
            this.gcCard1ID.AppearanceCell.Options.UseTextOptions = true;
            this.gcCard1ID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcCard1ID, "gcCard1ID");
            this.gcCard1ID.FieldName = "card1id";
            this.gcCard1ID.MaxWidth = 120;
            this.gcCard1ID.Name = "gcCard1ID";
            this.gcCard1ID.OptionsColumn.AllowEdit = false;
            this.gcCard1ID.OptionsColumn.AllowFocus = false;
            this.gcCard1ID.OptionsColumn.AllowShowHide = false;
            this.gcCard1ID.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcCard1ID.OptionsColumn.FixedWidth = true;
            this.gcCard1ID.OptionsColumn.ReadOnly = true;
            // 
            // gcCard2ID
            // 
            this.gcCard2ID.AppearanceCell.Options.UseTextOptions = true;
            this.gcCard2ID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcCard2ID, "gcCard2ID");
            this.gcCard2ID.FieldName = "card2id";
            this.gcCard2ID.MaxWidth = 120;
            this.gcCard2ID.Name = "gcCard2ID";
            this.gcCard2ID.OptionsColumn.AllowEdit = false;
            this.gcCard2ID.OptionsColumn.AllowFocus = false;
            this.gcCard2ID.OptionsColumn.AllowShowHide = false;
            this.gcCard2ID.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcCard2ID.OptionsColumn.FixedWidth = true;
            this.gcCard2ID.OptionsColumn.ReadOnly = true;
            // 
            // gcClr
            // 
            this.gcClr.AppearanceCell.Options.UseTextOptions = true;
            this.gcClr.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcClr, "gcClr");
            this.gcClr.Name = "gcClr";
            this.gcClr.OptionsColumn.AllowShowHide = false;
            this.gcClr.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcClr.OptionsColumn.FixedWidth = true;
            // 
            // gcVersion
            // 
            this.gcVersion.AppearanceCell.Options.UseTextOptions = true;
            this.gcVersion.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcVersion, "gcVersion");
            this.gcVersion.FieldName = "fwVersion";
            this.gcVersion.MaxWidth = 150;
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
            this.gcSerial.Name = "gcSerial";
            this.gcSerial.OptionsColumn.AllowShowHide = false;
            this.gcSerial.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // labelControl1
            // 
            this.tablePanel1.SetColumn(this.labelControl1, 0);
            this.labelControl1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControl1.ImageOptions.SvgImage")));
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            this.tablePanel1.SetRow(this.labelControl1, 0);
            // 
            // roundPanel1
            // 
            this.roundPanel1.BorderStyle = DevExpress.XtraEditors.RoundedSkinPanel.RoundedBorderStyle.None;
            this.tablePanel1.SetColumn(this.roundPanel1, 0);
            this.roundPanel1.Controls.Add(this.gcAGFC);
            resources.ApplyResources(this.roundPanel1, "roundPanel1");
            this.roundPanel1.Name = "roundPanel1";
            this.tablePanel1.SetRow(this.roundPanel1, 1);
            this.roundPanel1.TabStop = false;
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F)});
            this.tablePanel1.Controls.Add(this.roundPanel1);
            this.tablePanel1.Controls.Add(this.labelControl1);
            resources.ApplyResources(this.tablePanel1, "tablePanel1");
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // AgstTKFCSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.Name = "AgstTKFCSettings";
            this.VisibleChanged += new System.EventHandler(this.AgstAGFCSettings_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.gcAGFC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAGFC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieAddress)).EndInit();
            this.roundPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private CustomControl.GridControlCustom gcAGFC;
        private CustomControl.GridViewCustom gvAGFC;
        private DevExpress.XtraGrid.Columns.GridColumn gcNmb;
        private DevExpress.XtraGrid.Columns.GridColumn gcID;
        private DevExpress.XtraGrid.Columns.GridColumn gcVolume;
        private DevExpress.XtraGrid.Columns.GridColumn gcDuration;
        private DevExpress.XtraGrid.Columns.GridColumn gcCard1ID;
        private DevExpress.XtraGrid.Columns.GridColumn gcCard2ID;
        private DevExpress.XtraGrid.Columns.GridColumn gcAddr;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn gcClr;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rieAddress;
        private DevExpress.XtraGrid.Columns.GridColumn gcVersion;
        private DevExpress.XtraGrid.Columns.GridColumn gcSerial;
        private AuxiliaryUserControl.RoundPanel roundPanel1;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
    }
}
