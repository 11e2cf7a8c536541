namespace GSMConf.Controls.AGSTControls
{
    partial class UserControlServers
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlServers));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gcSrvControls = new GSMConf.CustomControl.GridControlCustom();
            this.gvSrvControls = new GSMConf.CustomControl.GridViewCustom();
            this.gcPicture = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pictureEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gcText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcChannel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMedia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcProgress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieProgress = new DevExpress.XtraEditors.Repository.RepositoryItemTrackBar();
            this.gcSend = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SendBtn = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcRecords = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcServer = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.gcSrvControls)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSrvControls)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieProgress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SendBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcServer)).BeginInit();
            this.gcServer.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcSrvControls
            // 
            resources.ApplyResources(this.gcSrvControls, "gcSrvControls");
            this.gcSrvControls.MainView = this.gvSrvControls;
            this.gcSrvControls.Name = "gcSrvControls";
            this.gcSrvControls.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.pictureEdit,
            this.SendBtn,
            this.rieProgress});
            this.gcSrvControls.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSrvControls});
            // 
            // gvSrvControls
            // 
            this.gvSrvControls.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvSrvControls.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcPicture,
            this.gcText,
            this.gcChannel,
            this.gcMedia,
            this.gcProgress,
            this.gcSend,
            this.gcRecords});
            this.gvSrvControls.DetailHeight = 50;
            this.gvSrvControls.GridControl = this.gcSrvControls;
            this.gvSrvControls.Name = "gvSrvControls";
            this.gvSrvControls.OptionsNavigation.UseTabKey = false;
            this.gvSrvControls.RowHeight = 40;
            this.gvSrvControls.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvSrvControls_RowCellStyle);
            // 
            // gcPicture
            // 
            this.gcPicture.AppearanceCell.Options.UseTextOptions = true;
            this.gcPicture.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcPicture, "gcPicture");
            this.gcPicture.ColumnEdit = this.pictureEdit;
            this.gcPicture.FieldName = "svgImage";
            this.gcPicture.MinWidth = 64;
            this.gcPicture.Name = "gcPicture";
            this.gcPicture.OptionsColumn.AllowEdit = false;
            this.gcPicture.OptionsColumn.AllowFocus = false;
            this.gcPicture.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gcPicture.OptionsColumn.AllowShowHide = false;
            this.gcPicture.OptionsColumn.AllowSize = false;
            this.gcPicture.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcPicture.OptionsColumn.FixedWidth = true;
            this.gcPicture.OptionsColumn.ReadOnly = true;
            this.gcPicture.OptionsFilter.AllowFilter = false;
            // 
            // pictureEdit
            // 
            this.pictureEdit.InitialImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("pictureEdit.InitialImageOptions.SvgImage")));
            this.pictureEdit.Name = "pictureEdit";
            this.pictureEdit.SvgImageSize = new System.Drawing.Size(40, 40);
            // 
            // gcText
            // 
            this.gcText.AppearanceCell.Options.UseTextOptions = true;
            this.gcText.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcText, "gcText");
            this.gcText.FieldName = "serverMaxStateString";
            this.gcText.Name = "gcText";
            this.gcText.OptionsColumn.AllowEdit = false;
            this.gcText.OptionsColumn.AllowFocus = false;
            this.gcText.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gcText.OptionsColumn.AllowShowHide = false;
            this.gcText.OptionsColumn.AllowSize = false;
            this.gcText.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcText.OptionsColumn.FixedWidth = true;
            this.gcText.OptionsColumn.ReadOnly = true;
            this.gcText.OptionsFilter.AllowFilter = false;
            // 
            // gcChannel
            // 
            this.gcChannel.AppearanceCell.Options.UseTextOptions = true;
            this.gcChannel.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcChannel, "gcChannel");
            this.gcChannel.FieldName = "channel";
            this.gcChannel.Name = "gcChannel";
            this.gcChannel.OptionsColumn.AllowEdit = false;
            this.gcChannel.OptionsColumn.AllowFocus = false;
            this.gcChannel.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gcChannel.OptionsColumn.AllowShowHide = false;
            this.gcChannel.OptionsColumn.AllowSize = false;
            this.gcChannel.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcChannel.OptionsColumn.FixedWidth = true;
            this.gcChannel.OptionsColumn.ReadOnly = true;
            // 
            // gcMedia
            // 
            this.gcMedia.AppearanceCell.Options.UseTextOptions = true;
            this.gcMedia.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcMedia, "gcMedia");
            this.gcMedia.FieldName = "media";
            this.gcMedia.Name = "gcMedia";
            this.gcMedia.OptionsColumn.AllowEdit = false;
            this.gcMedia.OptionsColumn.AllowFocus = false;
            this.gcMedia.OptionsColumn.AllowShowHide = false;
            this.gcMedia.OptionsColumn.AllowSize = false;
            this.gcMedia.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcMedia.OptionsColumn.FixedWidth = true;
            this.gcMedia.OptionsColumn.ReadOnly = true;
            // 
            // gcProgress
            // 
            this.gcProgress.AppearanceCell.Options.UseTextOptions = true;
            this.gcProgress.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcProgress, "gcProgress");
            this.gcProgress.ColumnEdit = this.rieProgress;
            this.gcProgress.FieldName = "serverCurrStateString";
            this.gcProgress.Name = "gcProgress";
            this.gcProgress.OptionsColumn.AllowEdit = false;
            this.gcProgress.OptionsColumn.AllowFocus = false;
            this.gcProgress.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gcProgress.OptionsColumn.AllowShowHide = false;
            this.gcProgress.OptionsColumn.AllowSize = false;
            this.gcProgress.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcProgress.OptionsColumn.FixedWidth = true;
            this.gcProgress.OptionsColumn.ReadOnly = true;
            this.gcProgress.OptionsFilter.AllowFilter = false;
            // 
            // rieProgress
            // 
            this.rieProgress.LabelAppearance.Options.UseTextOptions = true;
            this.rieProgress.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rieProgress.Maximum = 5;
            this.rieProgress.Name = "rieProgress";
            this.rieProgress.ShowValueToolTip = true;
            // 
            // gcSend
            // 
            this.gcSend.AppearanceCell.Options.UseTextOptions = true;
            this.gcSend.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcSend, "gcSend");
            this.gcSend.ColumnEdit = this.SendBtn;
            this.gcSend.Name = "gcSend";
            this.gcSend.OptionsColumn.AllowShowHide = false;
            this.gcSend.OptionsColumn.AllowSize = false;
            this.gcSend.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcSend.OptionsColumn.FixedWidth = true;
            // 
            // SendBtn
            // 
            resources.ApplyResources(this.SendBtn, "SendBtn");
            editorButtonImageOptions1.EnableTransparency = false;
            resources.ApplyResources(editorButtonImageOptions1, "editorButtonImageOptions1");
            this.SendBtn.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("SendBtn.Buttons"))), resources.GetString("SendBtn.Buttons1"), ((int)(resources.GetObject("SendBtn.Buttons2"))), ((bool)(resources.GetObject("SendBtn.Buttons3"))), ((bool)(resources.GetObject("SendBtn.Buttons4"))), ((bool)(resources.GetObject("SendBtn.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("SendBtn.Buttons6"), resources.GetObject("SendBtn.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("SendBtn.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("SendBtn.Buttons9"))))});
            this.SendBtn.Name = "SendBtn";
            this.SendBtn.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.SendBtn.Click += new System.EventHandler(this.SendBtn_Click);
            // 
            // gcRecords
            // 
            this.gcRecords.AppearanceCell.Options.UseTextOptions = true;
            this.gcRecords.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcRecords, "gcRecords");
            this.gcRecords.FieldName = "records";
            this.gcRecords.ImageOptions.SvgImage = Resources.about;
            this.gcRecords.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.gcRecords.MaxWidth = 80;
            this.gcRecords.Name = "gcRecords";
            this.gcRecords.OptionsColumn.AllowShowHide = false;
            this.gcRecords.OptionsColumn.AllowSize = false;
            this.gcRecords.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcRecords.OptionsColumn.FixedWidth = true;
            this.gcRecords.OptionsColumn.ReadOnly = true;
            // 
            // gcServer
            // 
            resources.ApplyResources(this.gcServer, "gcServer");
            this.gcServer.Controls.Add(this.gcSrvControls);
            this.gcServer.Name = "gcServer";
            // 
            // UserControlServers
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcServer);
            this.Name = "UserControlServers";
            this.VisibleChanged += new System.EventHandler(this.UserControlServers_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.gcSrvControls)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSrvControls)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SendBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcServer)).EndInit();
            this.gcServer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private GSMConf.CustomControl.GridControlCustom gcSrvControls;
        private GSMConf.CustomControl.GridViewCustom gvSrvControls;
        private DevExpress.XtraGrid.Columns.GridColumn gcPicture;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit pictureEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gcText;
        private DevExpress.XtraGrid.Columns.GridColumn gcSend;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit SendBtn;
        private DevExpress.XtraGrid.Columns.GridColumn gcProgress;
        private DevExpress.XtraEditors.Repository.RepositoryItemTrackBar rieProgress;
        private DevExpress.XtraGrid.Columns.GridColumn gcChannel;
        private DevExpress.XtraGrid.Columns.GridColumn gcMedia;
        private DevExpress.XtraGrid.Columns.GridColumn gcRecords;
        private DevExpress.XtraEditors.GroupControl gcServer;
    }
}
