namespace GSMConf.Controls.AGSTControls
{
    partial class AgstCameraSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgstCameraSettings));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gcCam = new GSMConf.CustomControl.GridControlCustom();
            this.gvCam = new GSMConf.CustomControl.GridViewCustom();
            this.gcNmb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCamPeriod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCamEventPeriod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEventAction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieAction = new GSMConf.CustomControl.RepositoryItemCheckedComboBoxEditCustom();
            this.gcCompression = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCamSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieCamSize = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
            this.gcState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCamSet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieCamSet = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcPhotoMake = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riePhoto = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcWatch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieBtnWatch = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.rieWatch = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.toolTipControllerCustom1 = new GSMConf.CustomControl.ToolTipControllerCustom(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.rieMedia = new DevExpress.XtraEditors.LookUpEdit();
            this.sendAllPhoto = new DevExpress.XtraEditors.CheckEdit();
            this.riephotoServer = new DevExpress.XtraEditors.LookUpEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMedia = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.roundPanel1 = new GSMConf.Controls.AuxiliaryUserControl.RoundPanel();
            this.svgImageCollection1 = new DevExpress.Utils.SvgImageCollection(this.components);
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            ((System.ComponentModel.ISupportInitialize)(this.gcCam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCamSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCamSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riePhoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieBtnWatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieWatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rieMedia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sendAllPhoto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riephotoServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMedia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.roundPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcCam
            // 
            resources.ApplyResources(this.gcCam, "gcCam");
            this.gcCam.MainView = this.gvCam;
            this.gcCam.Name = "gcCam";
            this.gcCam.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rieAction,
            this.rieCamSize,
            this.rieCamSet,
            this.riePhoto,
            this.rieBtnWatch,
            this.rieWatch});
            this.gcCam.ToolTipController = this.toolTipControllerCustom1;
            this.gcCam.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCam});
            // 
            // gvCam
            // 
            this.gvCam.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvCam.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcNmb,
            this.gcCamPeriod,
            this.gcCamEventPeriod,
            this.gcEventAction,
            this.gcCompression,
            this.gcCamSize,
            this.gcState,
            this.gcCamSet,
            this.gcPhotoMake,
            this.gcWatch});
            this.gvCam.CustomizationFormBounds = new System.Drawing.Rectangle(803, 424, 264, 272);
            this.gvCam.GridControl = this.gcCam;
            this.gvCam.Name = "gvCam";
            this.gvCam.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvCam_RowClick);
            this.gvCam.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvCam_CustomDrawCell);
            this.gvCam.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvCam_CellValueChanged);
            this.gvCam.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gvCam_MouseMove);
            // 
            // gcNmb
            // 
            this.gcNmb.AppearanceCell.Options.UseTextOptions = true;
            this.gcNmb.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcNmb, "gcNmb");
            this.gcNmb.FieldName = "nmb";
            this.gcNmb.MaxWidth = 30;
            this.gcNmb.Name = "gcNmb";
            this.gcNmb.OptionsColumn.AllowEdit = false;
            this.gcNmb.OptionsColumn.AllowFocus = false;
            this.gcNmb.OptionsColumn.AllowShowHide = false;
            this.gcNmb.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcNmb.OptionsColumn.ReadOnly = true;
            // 
            // gcCamPeriod
            // 
            this.gcCamPeriod.AppearanceCell.Options.UseTextOptions = true;
            this.gcCamPeriod.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcCamPeriod, "gcCamPeriod");
            this.gcCamPeriod.FieldName = "camPeriod";
            this.gcCamPeriod.ImageOptions.SvgImage = GSMConf.Resources.about;
            this.gcCamPeriod.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.gcCamPeriod.MaxWidth = 120;
            this.gcCamPeriod.Name = "gcCamPeriod";
            this.gcCamPeriod.OptionsColumn.AllowShowHide = false;
            this.gcCamPeriod.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gcCamEventPeriod
            // 
            this.gcCamEventPeriod.AppearanceCell.Options.UseTextOptions = true;
            this.gcCamEventPeriod.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcCamEventPeriod, "gcCamEventPeriod");
            this.gcCamEventPeriod.FieldName = "camEventPeriod";
            this.gcCamEventPeriod.MaxWidth = 200;
            this.gcCamEventPeriod.Name = "gcCamEventPeriod";
            this.gcCamEventPeriod.OptionsColumn.AllowShowHide = false;
            this.gcCamEventPeriod.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gcEventAction
            // 
            this.gcEventAction.AppearanceCell.Options.UseTextOptions = true;
            this.gcEventAction.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcEventAction, "gcEventAction");
            this.gcEventAction.ColumnEdit = this.rieAction;
            this.gcEventAction.FieldName = "ActionCam.CbString";
            this.gcEventAction.Name = "gcEventAction";
            this.gcEventAction.OptionsColumn.AllowShowHide = false;
            this.gcEventAction.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // rieAction
            // 
            resources.ApplyResources(this.rieAction, "rieAction");
            this.rieAction.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieAction.Buttons"))))});
            this.rieAction.Name = "rieAction";
            this.rieAction.SelectAllItemVisible = false;
            this.rieAction.ShowButtons = false;
            // 
            // gcCompression
            // 
            this.gcCompression.AppearanceCell.Options.UseTextOptions = true;
            this.gcCompression.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcCompression, "gcCompression");
            this.gcCompression.FieldName = "compression";
            this.gcCompression.ImageOptions.SvgImage = GSMConf.Resources.about;
            this.gcCompression.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.gcCompression.MaxWidth = 75;
            this.gcCompression.Name = "gcCompression";
            this.gcCompression.OptionsColumn.AllowShowHide = false;
            this.gcCompression.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gcCamSize
            // 
            this.gcCamSize.AppearanceCell.Options.UseTextOptions = true;
            this.gcCamSize.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcCamSize, "gcCamSize");
            this.gcCamSize.ColumnEdit = this.rieCamSize;
            this.gcCamSize.FieldName = "camSize";
            this.gcCamSize.MaxWidth = 122;
            this.gcCamSize.Name = "gcCamSize";
            this.gcCamSize.OptionsColumn.AllowShowHide = false;
            this.gcCamSize.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // rieCamSize
            // 
            resources.ApplyResources(this.rieCamSize, "rieCamSize");
            this.rieCamSize.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieCamSize.Buttons"))))});
            this.rieCamSize.Name = "rieCamSize";
            // 
            // gcState
            // 
            this.gcState.AppearanceCell.Options.UseTextOptions = true;
            this.gcState.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcState, "gcState");
            this.gcState.FieldName = "camStateString";
            this.gcState.MaxWidth = 120;
            this.gcState.Name = "gcState";
            this.gcState.OptionsColumn.AllowFocus = false;
            this.gcState.OptionsColumn.AllowShowHide = false;
            this.gcState.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcState.OptionsColumn.ReadOnly = true;
            // 
            // gcCamSet
            // 
            this.gcCamSet.AppearanceCell.Options.UseTextOptions = true;
            this.gcCamSet.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcCamSet, "gcCamSet");
            this.gcCamSet.ColumnEdit = this.rieCamSet;
            this.gcCamSet.FieldName = "gcCamSet";
            this.gcCamSet.ImageOptions.SvgImage = GSMConf.Resources.about;
            this.gcCamSet.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.gcCamSet.MaxWidth = 84;
            this.gcCamSet.Name = "gcCamSet";
            this.gcCamSet.OptionsColumn.AllowShowHide = false;
            this.gcCamSet.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // rieCamSet
            // 
            resources.ApplyResources(this.rieCamSet, "rieCamSet");
            this.rieCamSet.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieCamSet.Buttons"))))});
            this.rieCamSet.Name = "rieCamSet";
            this.rieCamSet.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.rieCamSet.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rieCamSet_ButtonClick);
            // 
            // gcPhotoMake
            // 
            this.gcPhotoMake.AppearanceCell.Options.UseTextOptions = true;
            this.gcPhotoMake.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcPhotoMake, "gcPhotoMake");
            this.gcPhotoMake.ColumnEdit = this.riePhoto;
            this.gcPhotoMake.MaxWidth = 55;
            this.gcPhotoMake.Name = "gcPhotoMake";
            this.gcPhotoMake.OptionsColumn.AllowShowHide = false;
            this.gcPhotoMake.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // riePhoto
            // 
            resources.ApplyResources(this.riePhoto, "riePhoto");
            this.riePhoto.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("riePhoto.Buttons"))))});
            this.riePhoto.Name = "riePhoto";
            this.riePhoto.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.riePhoto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.riePhoto_ButtonClick);
            // 
            // gcWatch
            // 
            this.gcWatch.AppearanceCell.Options.UseTextOptions = true;
            this.gcWatch.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcWatch, "gcWatch");
            this.gcWatch.MaxWidth = 65;
            this.gcWatch.Name = "gcWatch";
            this.gcWatch.OptionsColumn.AllowFocus = false;
            this.gcWatch.OptionsColumn.AllowShowHide = false;
            this.gcWatch.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcWatch.OptionsColumn.ReadOnly = true;
            this.gcWatch.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.True;
            // 
            // rieBtnWatch
            // 
            resources.ApplyResources(this.rieBtnWatch, "rieBtnWatch");
            this.rieBtnWatch.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieBtnWatch.Buttons"))), resources.GetString("rieBtnWatch.Buttons1"), ((int)(resources.GetObject("rieBtnWatch.Buttons2"))), ((bool)(resources.GetObject("rieBtnWatch.Buttons3"))), ((bool)(resources.GetObject("rieBtnWatch.Buttons4"))), ((bool)(resources.GetObject("rieBtnWatch.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("rieBtnWatch.Buttons6"), resources.GetObject("rieBtnWatch.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("rieBtnWatch.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("rieBtnWatch.Buttons9"))))});
            this.rieBtnWatch.ContextImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rieBtnWatch.ContextImageOptions.SvgImage")));
            this.rieBtnWatch.ContextImageOptions.SvgImageSize = new System.Drawing.Size(10, 10);
            this.rieBtnWatch.Name = "rieBtnWatch";
            this.rieBtnWatch.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // rieWatch
            // 
            resources.ApplyResources(this.rieWatch, "rieWatch");
            this.rieWatch.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieWatch.Buttons"))))});
            this.rieWatch.Name = "rieWatch";
            // 
            // toolTipControllerCustom1
            // 
            this.toolTipControllerCustom1.LongDuration = 30000;
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.tablePanel1.SetColumn(this.layoutControl1, 0);
            this.layoutControl1.Controls.Add(this.rieMedia);
            this.layoutControl1.Controls.Add(this.sendAllPhoto);
            this.layoutControl1.Controls.Add(this.riephotoServer);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(663, 293, 939, 858);
            this.layoutControl1.Root = this.Root;
            this.tablePanel1.SetRow(this.layoutControl1, 0);
            // 
            // rieMedia
            // 
            resources.ApplyResources(this.rieMedia, "rieMedia");
            this.rieMedia.Name = "rieMedia";
            this.rieMedia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieMedia.Properties.Buttons"))))});
            this.rieMedia.StyleController = this.layoutControl1;
            // 
            // sendAllPhoto
            // 
            resources.ApplyResources(this.sendAllPhoto, "sendAllPhoto");
            this.sendAllPhoto.Name = "sendAllPhoto";
            this.sendAllPhoto.Properties.Caption = resources.GetString("sendAllPhoto.Properties.Caption");
            this.sendAllPhoto.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("sendAllPhoto.Properties.GlyphAlignment")));
            this.sendAllPhoto.StyleController = this.layoutControl1;
            this.sendAllPhoto.CheckStateChanged += new System.EventHandler(this.sendAllPhoto_CheckStateChanged);
            // 
            // riephotoServer
            // 
            resources.ApplyResources(this.riephotoServer, "riephotoServer");
            this.riephotoServer.Name = "riephotoServer";
            this.riephotoServer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("riephotoServer.Properties.Buttons"))))});
            this.riephotoServer.StyleController = this.layoutControl1;
            this.riephotoServer.EditValueChanged += new System.EventHandler(this.riephotoServer_EditValueChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.lciMedia,
            this.layoutControlItem3});
            this.Root.Name = "Root";
            this.Root.OptionsItemText.TextToControlDistance = 6;
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(353, 84);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.riephotoServer;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(353, 28);
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.TextSize = new System.Drawing.Size(181, 13);
            // 
            // lciMedia
            // 
            this.lciMedia.Control = this.rieMedia;
            this.lciMedia.Location = new System.Drawing.Point(0, 28);
            this.lciMedia.Name = "lciMedia";
            this.lciMedia.OptionsTableLayoutItem.RowIndex = 1;
            this.lciMedia.Size = new System.Drawing.Size(353, 28);
            resources.ApplyResources(this.lciMedia, "lciMedia");
            this.lciMedia.TextSize = new System.Drawing.Size(181, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.sendAllPhoto;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem3.Size = new System.Drawing.Size(353, 28);
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.TextSize = new System.Drawing.Size(181, 13);
            // 
            // roundPanel1
            // 
            this.roundPanel1.BorderStyle = DevExpress.XtraEditors.RoundedSkinPanel.RoundedBorderStyle.None;
            this.tablePanel1.SetColumn(this.roundPanel1, 0);
            this.roundPanel1.Controls.Add(this.gcCam);
            resources.ApplyResources(this.roundPanel1, "roundPanel1");
            this.roundPanel1.Name = "roundPanel1";
            this.tablePanel1.SetRow(this.roundPanel1, 1);
            this.roundPanel1.TabStop = false;
            // 
            // svgImageCollection1
            // 
            this.svgImageCollection1.Add("image", "image://svgimages/richedit/insertimage.svg");
            this.svgImageCollection1.Add("photo", "image://svgimages/icon builder/electronics_photo.svg");
            // 
            // tablePanel1
            // 
            resources.ApplyResources(this.tablePanel1, "tablePanel1");
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tablePanel1.Controls.Add(this.roundPanel1);
            this.tablePanel1.Controls.Add(this.layoutControl1);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 217F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // AgstCameraSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.Name = "AgstCameraSettings";
            this.Load += new System.EventHandler(this.AgstCameraSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcCam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCamSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCamSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riePhoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieBtnWatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieWatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rieMedia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sendAllPhoto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riephotoServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMedia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.roundPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private GSMConf.CustomControl.GridControlCustom gcCam;
        private GSMConf.CustomControl.GridViewCustom gvCam;
        private DevExpress.XtraGrid.Columns.GridColumn gcNmb;
        private DevExpress.XtraGrid.Columns.GridColumn gcCamPeriod;
        private DevExpress.XtraGrid.Columns.GridColumn gcCamEventPeriod;
        private DevExpress.XtraGrid.Columns.GridColumn gcCompression;
        private DevExpress.XtraGrid.Columns.GridColumn gcCamSize;
        private DevExpress.XtraEditors.LookUpEdit riephotoServer;
        private DevExpress.XtraGrid.Columns.GridColumn gcCamSet;
        private DevExpress.XtraGrid.Columns.GridColumn gcPhotoMake;
        private GSMConf.CustomControl.RepositoryItemCheckedComboBoxEditCustom rieAction;
        private DevExpress.XtraGrid.Columns.GridColumn gcEventAction;
        private LookUpEditWithHints.RepositoryItemLookUpEditHints rieCamSize;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rieCamSet;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit riePhoto;
        private DevExpress.XtraGrid.Columns.GridColumn gcState;
        private DevExpress.XtraGrid.Columns.GridColumn gcWatch;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rieBtnWatch;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit rieWatch;
        private DevExpress.Utils.SvgImageCollection svgImageCollection1;
        private GSMConf.Controls.AuxiliaryUserControl.RoundPanel roundPanel1;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.CheckEdit sendAllPhoto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.LookUpEdit rieMedia;
        private DevExpress.XtraLayout.LayoutControlItem lciMedia;
        private GSMConf.CustomControl.ToolTipControllerCustom toolTipControllerCustom1;
    }
}
