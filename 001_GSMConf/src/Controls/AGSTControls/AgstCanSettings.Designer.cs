namespace GSMConf.Controls.AGSTControls
{
    partial class AgstCanSettings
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
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgstCanSettings));
            this.svgImageBox1 = new GSMConf.CustomControl.SvgImageBoxCustom();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lcCanPeriod = new DevExpress.XtraEditors.LabelControl();
            this.teCanPeriod = new DevExpress.XtraEditors.TextEdit();
            this.toolTipControllerCustom1 = new GSMConf.CustomControl.ToolTipControllerCustom(this.components);
            this.gcCAN = new GSMConf.CustomControl.GridControlCustom();
            this.gvCAN = new GSMConf.Controls.AuxiliaryUserControl.DisableRowGridView();
            this.gcCANnmb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcColorH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcColorL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcBaudrate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbBaudrate = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcMode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieLuMode = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
            this.gcIsActiv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieCeIsActive = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcAck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSetJ1939 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieButtonJ1939 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcObd2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieBtnObd2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.roundPanel2 = new GSMConf.Controls.AuxiliaryUserControl.RoundPanel();
            this.gcCANBuffer = new GSMConf.CustomControl.GridControlCustom();
            this.gvCANBuffer = new GSMConf.CustomControl.GridViewCustom();
            this.colTypeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMessageID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colData1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colData2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colData3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colData4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colData5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colData6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colData7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colData8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBusNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieTypeCan = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
            this.gcTimeStamp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCounter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieSendToGeneric = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnParse = new DevExpress.XtraEditors.SimpleButton();
            this.progressAnimation = new DevExpress.XtraWaitForm.ProgressPanel();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnStartReadingCanBuffer = new DevExpress.XtraEditors.SimpleButton();
            this.roundPanel1 = new GSMConf.Controls.AuxiliaryUserControl.RoundPanel();
            this.tpParamertA = new DevExpress.Utils.Layout.TablePanel();
            this.tpParametrAButton = new DevExpress.Utils.Layout.TablePanel();
            this.tpButtons = new DevExpress.Utils.Layout.TablePanel();
            this.tpMain = new DevExpress.Utils.Layout.TablePanel();
            this.canParseUserControl1 = new GSMConf.Controls.AuxiliaryUserControl.CanParseUserControl();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCanPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCAN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCAN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBaudrate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieLuMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCeIsActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieButtonJ1939)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieBtnObd2)).BeginInit();
            this.roundPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCANBuffer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCANBuffer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieTypeCan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieSendToGeneric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.roundPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpParamertA)).BeginInit();
            this.tpParamertA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpParametrAButton)).BeginInit();
            this.tpParametrAButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpButtons)).BeginInit();
            this.tpButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpMain)).BeginInit();
            this.tpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // svgImageBox1
            // 
            this.tpParamertA.SetColumn(this.svgImageBox1, 1);
            this.svgImageBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.svgImageBox1, "svgImageBox1");
            this.svgImageBox1.Name = "svgImageBox1";
            this.tpParamertA.SetRow(this.svgImageBox1, 0);
            this.svgImageBox1.SvgImage = ResourcesFiles.___Restart;
            this.svgImageBox1.TabStop = false;
            this.svgImageBox1.Click += new System.EventHandler(this.svgImageBox1_Click);
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.tpParamertA.SetColumn(this.labelControl5, 0);
            this.labelControl5.Name = "labelControl5";
            this.tpParamertA.SetRow(this.labelControl5, 0);
            // 
            // lcCanPeriod
            // 
            this.tpParametrAButton.SetColumn(this.lcCanPeriod, 0);
            resources.ApplyResources(this.lcCanPeriod, "lcCanPeriod");
            this.lcCanPeriod.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lcCanPeriod.ImageOptions.SvgImage = Resources.about;
            this.lcCanPeriod.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.lcCanPeriod.Name = "lcCanPeriod";
            this.tpParametrAButton.SetRow(this.lcCanPeriod, 0);
            // 
            // teCanPeriod
            // 
            this.tpParametrAButton.SetColumn(this.teCanPeriod, 1);
            resources.ApplyResources(this.teCanPeriod, "teCanPeriod");
            this.teCanPeriod.Name = "teCanPeriod";
            this.teCanPeriod.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.teCanPeriod.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.teCanPeriod.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.teCanPeriod.Properties.MaskSettings.Set("mask", "([0-9]|[1-8][0-9]|9[0-9]|[1-8][0-9]{2}|9[0-8][0-9]|99[0-9]|[12][0-9]{3}|3[0-5][0-9]{2}|3600)");
            this.tpParametrAButton.SetRow(this.teCanPeriod, 0);
            this.teCanPeriod.ToolTipController = this.toolTipControllerCustom1;
            // 
            // toolTipControllerCustom1
            // 
            this.toolTipControllerCustom1.LongDuration = 30000;
            // 
            // gcCAN
            // 
            resources.ApplyResources(this.gcCAN, "gcCAN");
            this.gcCAN.MainView = this.gvCAN;
            this.gcCAN.Name = "gcCAN";
            this.gcCAN.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rieCeIsActive,
            this.rieLuMode,
            this.rieButtonJ1939,
            this.cmbBaudrate,
            this.rieBtnObd2});
            this.gcCAN.ToolTipController = this.toolTipControllerCustom1;
            this.gcCAN.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCAN});
            // 
            // gvCAN
            // 
            this.gvCAN.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvCAN.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcCANnmb,
            this.gcColorH,
            this.gcColorL,
            this.gcBaudrate,
            this.gcMode,
            this.gcIsActiv,
            this.gcAck,
            this.gcSetJ1939,
            this.gcObd2});
            this.gvCAN.GridControl = this.gcCAN;
            this.gvCAN.Name = "gvCAN";
            this.gvCAN.OptionsNavigation.UseTabKey = false;
            this.gvCAN.OptionsView.ShowDetailButtons = false;
            this.gvCAN.OptionsView.ShowGroupPanel = false;
            this.gvCAN.OptionsView.ShowIndicator = false;
            this.gvCAN.RowHeight = 16;
            this.gvCAN.CheckRowEnabled += new System.EventHandler<GSMConf.FormHelper.EnumExpansion.RowEnabledEventArgs>(this.gvCAN_CheckRowEnabled);
            this.gvCAN.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvCAN_CustomDrawCell);
            // 
            // gcCANnmb
            // 
            this.gcCANnmb.AppearanceCell.Options.UseTextOptions = true;
            this.gcCANnmb.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcCANnmb, "gcCANnmb");
            this.gcCANnmb.FieldName = "nmb";
            this.gcCANnmb.MaxWidth = 40;
            this.gcCANnmb.Name = "gcCANnmb";
            this.gcCANnmb.OptionsColumn.AllowEdit = false;
            this.gcCANnmb.OptionsColumn.AllowShowHide = false;
            this.gcCANnmb.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcCANnmb.OptionsFilter.AllowFilter = false;
            // 
            // gcColorH
            // 
            this.gcColorH.AppearanceCell.Options.UseTextOptions = true;
            this.gcColorH.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcColorH, "gcColorH");
            this.gcColorH.MaxWidth = 40;
            this.gcColorH.MinWidth = 32;
            this.gcColorH.Name = "gcColorH";
            this.gcColorH.OptionsColumn.AllowEdit = false;
            this.gcColorH.OptionsColumn.AllowFocus = false;
            this.gcColorH.OptionsColumn.AllowShowHide = false;
            this.gcColorH.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcColorH.OptionsColumn.ReadOnly = true;
            this.gcColorH.OptionsFilter.AllowFilter = false;
            // 
            // gcColorL
            // 
            this.gcColorL.AppearanceCell.Options.UseTextOptions = true;
            this.gcColorL.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcColorL, "gcColorL");
            this.gcColorL.MinWidth = 32;
            this.gcColorL.Name = "gcColorL";
            this.gcColorL.OptionsColumn.AllowEdit = false;
            this.gcColorL.OptionsColumn.AllowFocus = false;
            this.gcColorL.OptionsColumn.AllowShowHide = false;
            this.gcColorL.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcColorL.OptionsColumn.ReadOnly = true;
            this.gcColorL.OptionsFilter.AllowFilter = false;
            // 
            // gcBaudrate
            // 
            this.gcBaudrate.AppearanceCell.Options.UseTextOptions = true;
            this.gcBaudrate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcBaudrate, "gcBaudrate");
            this.gcBaudrate.ColumnEdit = this.cmbBaudrate;
            this.gcBaudrate.FieldName = "baudrate";
            this.gcBaudrate.Name = "gcBaudrate";
            this.gcBaudrate.OptionsColumn.AllowShowHide = false;
            this.gcBaudrate.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcBaudrate.OptionsFilter.AllowFilter = false;
            // 
            // cmbBaudrate
            // 
            resources.ApplyResources(this.cmbBaudrate, "cmbBaudrate");
            this.cmbBaudrate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbBaudrate.Buttons"))))});
            this.cmbBaudrate.Name = "cmbBaudrate";
            // 
            // gcMode
            // 
            this.gcMode.AppearanceCell.Options.UseTextOptions = true;
            this.gcMode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcMode, "gcMode");
            this.gcMode.ColumnEdit = this.rieLuMode;
            this.gcMode.FieldName = "mode";
            this.gcMode.Name = "gcMode";
            this.gcMode.OptionsColumn.AllowShowHide = false;
            this.gcMode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcMode.OptionsFilter.AllowFilter = false;
            // 
            // rieLuMode
            // 
            resources.ApplyResources(this.rieLuMode, "rieLuMode");
            this.rieLuMode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieLuMode.Buttons"))))});
            this.rieLuMode.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rieLuMode.Columns"), resources.GetString("rieLuMode.Columns1"))});
            this.rieLuMode.DisplayMember = "name";
            this.rieLuMode.DropDownRows = 2;
            this.rieLuMode.Name = "rieLuMode";
            this.rieLuMode.ShowFooter = false;
            this.rieLuMode.ShowHeader = false;
            this.rieLuMode.ValueMember = "id";
            this.rieLuMode.EditValueChanged += new System.EventHandler(this.rieLuMode_EditValueChanged);
            // 
            // gcIsActiv
            // 
            this.gcIsActiv.AppearanceCell.Options.UseTextOptions = true;
            this.gcIsActiv.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcIsActiv, "gcIsActiv");
            this.gcIsActiv.ColumnEdit = this.rieCeIsActive;
            this.gcIsActiv.FieldName = "isActive";
            this.gcIsActiv.ImageOptions.SvgImage = Resources.about;
            this.gcIsActiv.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.gcIsActiv.MaxWidth = 200;
            this.gcIsActiv.Name = "gcIsActiv";
            this.gcIsActiv.OptionsColumn.AllowShowHide = false;
            this.gcIsActiv.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcIsActiv.OptionsFilter.AllowFilter = false;
            // 
            // rieCeIsActive
            // 
            resources.ApplyResources(this.rieCeIsActive, "rieCeIsActive");
            this.rieCeIsActive.Name = "rieCeIsActive";
            this.rieCeIsActive.EditValueChanged += new System.EventHandler(this.rieCeIsActive_EditValueChanged);
            // 
            // gcAck
            // 
            this.gcAck.AppearanceCell.Options.UseTextOptions = true;
            this.gcAck.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcAck, "gcAck");
            this.gcAck.ColumnEdit = this.rieCeIsActive;
            this.gcAck.FieldName = "isAck";
            this.gcAck.ImageOptions.SvgImage = Resources.about;
            this.gcAck.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.gcAck.MaxWidth = 210;
            this.gcAck.Name = "gcAck";
            this.gcAck.OptionsColumn.AllowShowHide = false;
            this.gcAck.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcAck.OptionsFilter.AllowFilter = false;
            // 
            // gcSetJ1939
            // 
            this.gcSetJ1939.AppearanceCell.Options.UseTextOptions = true;
            this.gcSetJ1939.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcSetJ1939, "gcSetJ1939");
            this.gcSetJ1939.ColumnEdit = this.rieButtonJ1939;
            this.gcSetJ1939.ImageOptions.SvgImage = Resources.about;
            this.gcSetJ1939.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.gcSetJ1939.MaxWidth = 70;
            this.gcSetJ1939.MinWidth = 70;
            this.gcSetJ1939.Name = "gcSetJ1939";
            this.gcSetJ1939.OptionsColumn.AllowShowHide = false;
            this.gcSetJ1939.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // rieButtonJ1939
            // 
            resources.ApplyResources(this.rieButtonJ1939, "rieButtonJ1939");
            resources.ApplyResources(editorButtonImageOptions1, "editorButtonImageOptions1");
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(17, 17);
            this.rieButtonJ1939.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieButtonJ1939.Buttons"))), resources.GetString("rieButtonJ1939.Buttons1"), ((int)(resources.GetObject("rieButtonJ1939.Buttons2"))), ((bool)(resources.GetObject("rieButtonJ1939.Buttons3"))), ((bool)(resources.GetObject("rieButtonJ1939.Buttons4"))), ((bool)(resources.GetObject("rieButtonJ1939.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("rieButtonJ1939.Buttons6"), resources.GetObject("rieButtonJ1939.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("rieButtonJ1939.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("rieButtonJ1939.Buttons9"))))});
            this.rieButtonJ1939.Name = "rieButtonJ1939";
            this.rieButtonJ1939.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.rieButtonJ1939.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rieButtonJ1939_ButtonClick);
            // 
            // gcObd2
            // 
            this.gcObd2.AppearanceCell.Options.UseTextOptions = true;
            this.gcObd2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcObd2, "gcObd2");
            this.gcObd2.ColumnEdit = this.rieButtonJ1939;
            this.gcObd2.ImageOptions.SvgImage = Resources.about;
            this.gcObd2.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.gcObd2.MaxWidth = 70;
            this.gcObd2.MinWidth = 70;
            this.gcObd2.Name = "gcObd2";
            this.gcObd2.OptionsColumn.AllowShowHide = false;
            this.gcObd2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // rieBtnObd2
            // 
            resources.ApplyResources(this.rieBtnObd2, "rieBtnObd2");
            resources.ApplyResources(editorButtonImageOptions2, "editorButtonImageOptions2");
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(17, 17);
            this.rieBtnObd2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieBtnObd2.Buttons"))), resources.GetString("rieBtnObd2.Buttons1"), ((int)(resources.GetObject("rieBtnObd2.Buttons2"))), ((bool)(resources.GetObject("rieBtnObd2.Buttons3"))), ((bool)(resources.GetObject("rieBtnObd2.Buttons4"))), ((bool)(resources.GetObject("rieBtnObd2.Buttons5"))), editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, resources.GetString("rieBtnObd2.Buttons6"), resources.GetObject("rieBtnObd2.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("rieBtnObd2.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("rieBtnObd2.Buttons9"))))});
            this.rieBtnObd2.Name = "rieBtnObd2";
            this.rieBtnObd2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // roundPanel2
            // 
            this.roundPanel2.BorderStyle = default(DevExpress.XtraEditors.RoundedSkinPanel.RoundedBorderStyle);
            this.tpMain.SetColumn(this.roundPanel2, 0);
            this.roundPanel2.Controls.Add(this.gcCANBuffer);
            resources.ApplyResources(this.roundPanel2, "roundPanel2");
            this.roundPanel2.Name = "roundPanel2";
            this.tpMain.SetRow(this.roundPanel2, 4);
            this.roundPanel2.TabStop = false;
            // 
            // gcCANBuffer
            // 
            resources.ApplyResources(this.gcCANBuffer, "gcCANBuffer");
            this.gcCANBuffer.MainView = this.gvCANBuffer;
            this.gcCANBuffer.MenuManager = this.barManager1;
            this.gcCANBuffer.Name = "gcCANBuffer";
            this.gcCANBuffer.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rieTypeCan,
            this.rieSendToGeneric});
            this.gcCANBuffer.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCANBuffer});
            // 
            // gvCANBuffer
            // 
            this.gvCANBuffer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvCANBuffer.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTypeID,
            this.colMessageID,
            this.colData,
            this.colData1,
            this.colData2,
            this.colData3,
            this.colData4,
            this.colData5,
            this.colData6,
            this.colData7,
            this.colData8,
            this.colBusNum,
            this.gcTimeStamp,
            this.colCounter,
            this.gridColumn1});
            this.gvCANBuffer.GridControl = this.gcCANBuffer;
            this.gvCANBuffer.Name = "gvCANBuffer";
            this.gvCANBuffer.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvCANBuffer.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvCANBuffer.OptionsBehavior.ReadOnly = true;
            this.gvCANBuffer.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvCANBuffer.OptionsSelection.MultiSelect = true;
            this.gvCANBuffer.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gvCANBuffer.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvCANBuffer_CustomDrawCell);
            this.gvCANBuffer.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvCANBuffer_PopupMenuShowing);
            // 
            // colTypeID
            // 
            this.colTypeID.AppearanceCell.Options.UseTextOptions = true;
            this.colTypeID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.colTypeID, "colTypeID");
            this.colTypeID.FieldName = "TypeID";
            this.colTypeID.MinWidth = 100;
            this.colTypeID.Name = "colTypeID";
            this.colTypeID.OptionsColumn.AllowEdit = false;
            this.colTypeID.OptionsColumn.AllowShowHide = false;
            this.colTypeID.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colMessageID
            // 
            this.colMessageID.AppearanceCell.Options.UseTextOptions = true;
            this.colMessageID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.colMessageID, "colMessageID");
            this.colMessageID.FieldName = "MessageID";
            this.colMessageID.MaxWidth = 60;
            this.colMessageID.MinWidth = 60;
            this.colMessageID.Name = "colMessageID";
            this.colMessageID.OptionsColumn.AllowEdit = false;
            this.colMessageID.OptionsColumn.AllowShowHide = false;
            this.colMessageID.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colData
            // 
            this.colData.AppearanceCell.Options.UseTextOptions = true;
            this.colData.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.colData, "colData");
            this.colData.FieldName = "Data";
            this.colData.Name = "colData";
            this.colData.OptionsColumn.AllowEdit = false;
            this.colData.OptionsColumn.AllowShowHide = false;
            this.colData.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colData1
            // 
            this.colData1.AppearanceCell.Options.UseTextOptions = true;
            this.colData1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.colData1, "colData1");
            this.colData1.FieldName = "Data1";
            this.colData1.MaxWidth = 50;
            this.colData1.MinWidth = 50;
            this.colData1.Name = "colData1";
            this.colData1.OptionsColumn.AllowEdit = false;
            this.colData1.OptionsColumn.AllowShowHide = false;
            this.colData1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colData2
            // 
            this.colData2.AppearanceCell.Options.UseTextOptions = true;
            this.colData2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.colData2, "colData2");
            this.colData2.FieldName = "Data2";
            this.colData2.MaxWidth = 50;
            this.colData2.MinWidth = 50;
            this.colData2.Name = "colData2";
            this.colData2.OptionsColumn.AllowEdit = false;
            this.colData2.OptionsColumn.AllowShowHide = false;
            this.colData2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colData3
            // 
            this.colData3.AppearanceCell.Options.UseTextOptions = true;
            this.colData3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.colData3, "colData3");
            this.colData3.FieldName = "Data3";
            this.colData3.MaxWidth = 50;
            this.colData3.MinWidth = 50;
            this.colData3.Name = "colData3";
            this.colData3.OptionsColumn.AllowEdit = false;
            this.colData3.OptionsColumn.AllowShowHide = false;
            this.colData3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colData4
            // 
            this.colData4.AppearanceCell.Options.UseTextOptions = true;
            this.colData4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.colData4, "colData4");
            this.colData4.FieldName = "Data4";
            this.colData4.MaxWidth = 50;
            this.colData4.MinWidth = 50;
            this.colData4.Name = "colData4";
            this.colData4.OptionsColumn.AllowEdit = false;
            this.colData4.OptionsColumn.AllowShowHide = false;
            this.colData4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colData5
            // 
            this.colData5.AppearanceCell.Options.UseTextOptions = true;
            this.colData5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.colData5, "colData5");
            this.colData5.FieldName = "Data5";
            this.colData5.MaxWidth = 50;
            this.colData5.MinWidth = 50;
            this.colData5.Name = "colData5";
            this.colData5.OptionsColumn.AllowEdit = false;
            this.colData5.OptionsColumn.AllowShowHide = false;
            this.colData5.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colData6
            // 
            this.colData6.AppearanceCell.Options.UseTextOptions = true;
            this.colData6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.colData6, "colData6");
            this.colData6.FieldName = "Data6";
            this.colData6.MaxWidth = 50;
            this.colData6.MinWidth = 50;
            this.colData6.Name = "colData6";
            this.colData6.OptionsColumn.AllowEdit = false;
            this.colData6.OptionsColumn.AllowShowHide = false;
            this.colData6.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colData7
            // 
            this.colData7.AppearanceCell.Options.UseTextOptions = true;
            this.colData7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.colData7, "colData7");
            this.colData7.FieldName = "Data7";
            this.colData7.MaxWidth = 50;
            this.colData7.MinWidth = 50;
            this.colData7.Name = "colData7";
            this.colData7.OptionsColumn.AllowEdit = false;
            this.colData7.OptionsColumn.AllowShowHide = false;
            this.colData7.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colData8
            // 
            this.colData8.AppearanceCell.Options.UseTextOptions = true;
            this.colData8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.colData8, "colData8");
            this.colData8.FieldName = "Data8";
            this.colData8.MaxWidth = 50;
            this.colData8.MinWidth = 50;
            this.colData8.Name = "colData8";
            this.colData8.OptionsColumn.AllowEdit = false;
            this.colData8.OptionsColumn.AllowShowHide = false;
            this.colData8.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colBusNum
            // 
            this.colBusNum.AppearanceCell.Options.UseTextOptions = true;
            this.colBusNum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.colBusNum, "colBusNum");
            this.colBusNum.ColumnEdit = this.rieTypeCan;
            this.colBusNum.FieldName = "BusNum";
            this.colBusNum.ImageOptions.SvgImage = Resources.about;
            this.colBusNum.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.colBusNum.MaxWidth = 60;
            this.colBusNum.MinWidth = 50;
            this.colBusNum.Name = "colBusNum";
            this.colBusNum.OptionsColumn.AllowEdit = false;
            this.colBusNum.OptionsColumn.AllowShowHide = false;
            this.colBusNum.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // rieTypeCan
            // 
            resources.ApplyResources(this.rieTypeCan, "rieTypeCan");
            this.rieTypeCan.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieTypeCan.Buttons"))))});
            this.rieTypeCan.Name = "rieTypeCan";
            // 
            // gcTimeStamp
            // 
            this.gcTimeStamp.AppearanceCell.Options.UseTextOptions = true;
            this.gcTimeStamp.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcTimeStamp, "gcTimeStamp");
            this.gcTimeStamp.FieldName = "timeStamp";
            this.gcTimeStamp.MaxWidth = 70;
            this.gcTimeStamp.MinWidth = 40;
            this.gcTimeStamp.Name = "gcTimeStamp";
            this.gcTimeStamp.OptionsColumn.AllowEdit = false;
            this.gcTimeStamp.OptionsColumn.AllowShowHide = false;
            this.gcTimeStamp.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcTimeStamp.OptionsColumn.ReadOnly = true;
            // 
            // colCounter
            // 
            this.colCounter.AppearanceCell.Options.UseTextOptions = true;
            this.colCounter.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.colCounter, "colCounter");
            this.colCounter.FieldName = "Counter";
            this.colCounter.MaxWidth = 65;
            this.colCounter.MinWidth = 40;
            this.colCounter.Name = "colCounter";
            this.colCounter.OptionsColumn.AllowEdit = false;
            this.colCounter.OptionsColumn.AllowShowHide = false;
            this.colCounter.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.ColumnEdit = this.rieSendToGeneric;
            this.gridColumn1.MaxWidth = 75;
            this.gridColumn1.MinWidth = 40;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowShowHide = false;
            this.gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            // 
            // rieSendToGeneric
            // 
            resources.ApplyResources(this.rieSendToGeneric, "rieSendToGeneric");
            this.rieSendToGeneric.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieSendToGeneric.Buttons"))))});
            this.rieSendToGeneric.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rieSendToGeneric.Name = "rieSendToGeneric";
            this.rieSendToGeneric.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.rieSendToGeneric.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rieSendToGeneric_ButtonClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManager1;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManager1;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManager1;
            // 
            // btnParse
            // 
            this.tpButtons.SetColumn(this.btnParse, 3);
            resources.ApplyResources(this.btnParse, "btnParse");
            this.btnParse.Name = "btnParse";
            this.tpButtons.SetRow(this.btnParse, 0);
            this.btnParse.Click += new System.EventHandler(this.btnParse_Click);
            // 
            // progressAnimation
            // 
            this.progressAnimation.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressAnimation.Appearance.Options.UseBackColor = true;
            this.tpButtons.SetColumn(this.progressAnimation, 2);
            resources.ApplyResources(this.progressAnimation, "progressAnimation");
            this.progressAnimation.Name = "progressAnimation";
            this.tpButtons.SetRow(this.progressAnimation, 0);
            // 
            // btnClear
            // 
            this.tpButtons.SetColumn(this.btnClear, 1);
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.Name = "btnClear";
            this.tpButtons.SetRow(this.btnClear, 0);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnStartReadingCanBuffer
            // 
            this.tpButtons.SetColumn(this.btnStartReadingCanBuffer, 0);
            resources.ApplyResources(this.btnStartReadingCanBuffer, "btnStartReadingCanBuffer");
            this.btnStartReadingCanBuffer.Name = "btnStartReadingCanBuffer";
            this.tpButtons.SetRow(this.btnStartReadingCanBuffer, 0);
            this.btnStartReadingCanBuffer.Click += new System.EventHandler(this.btnStartReadingCanBuffer_Click);
            // 
            // roundPanel1
            // 
            this.roundPanel1.BorderStyle = default(DevExpress.XtraEditors.RoundedSkinPanel.RoundedBorderStyle);
            this.tpMain.SetColumn(this.roundPanel1, 0);
            this.roundPanel1.Controls.Add(this.gcCAN);
            resources.ApplyResources(this.roundPanel1, "roundPanel1");
            this.roundPanel1.Name = "roundPanel1";
            this.tpMain.SetRow(this.roundPanel1, 1);
            this.roundPanel1.TabStop = false;
            // 
            // tpParamertA
            // 
            resources.ApplyResources(this.tpParamertA, "tpParamertA");
            this.tpMain.SetColumn(this.tpParamertA, 0);
            this.tpParamertA.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 39.72F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 20.28F)});
            this.tpParamertA.Controls.Add(this.svgImageBox1);
            this.tpParamertA.Controls.Add(this.tpParametrAButton);
            this.tpParamertA.Controls.Add(this.labelControl5);
            this.tpParamertA.Name = "tpParamertA";
            this.tpMain.SetRow(this.tpParamertA, 0);
            this.tpParamertA.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // tpParametrAButton
            // 
            resources.ApplyResources(this.tpParametrAButton, "tpParametrAButton");
            this.tpParamertA.SetColumn(this.tpParametrAButton, 0);
            this.tpParametrAButton.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 23.48F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 36.52F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tpParametrAButton.Controls.Add(this.teCanPeriod);
            this.tpParametrAButton.Controls.Add(this.lcCanPeriod);
            this.tpParametrAButton.Name = "tpParametrAButton";
            this.tpParamertA.SetRow(this.tpParametrAButton, 1);
            this.tpParametrAButton.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // tpButtons
            // 
            resources.ApplyResources(this.tpButtons, "tpButtons");
            this.tpMain.SetColumn(this.tpButtons, 0);
            this.tpButtons.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 55F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tpButtons.Controls.Add(this.btnParse);
            this.tpButtons.Controls.Add(this.btnStartReadingCanBuffer);
            this.tpButtons.Controls.Add(this.progressAnimation);
            this.tpButtons.Controls.Add(this.btnClear);
            this.tpButtons.Name = "tpButtons";
            this.tpMain.SetRow(this.tpButtons, 3);
            this.tpButtons.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // tpMain
            // 
            this.tpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F)});
            this.tpMain.Controls.Add(this.canParseUserControl1);
            this.tpMain.Controls.Add(this.roundPanel2);
            this.tpMain.Controls.Add(this.roundPanel1);
            this.tpMain.Controls.Add(this.tpButtons);
            this.tpMain.Controls.Add(this.tpParamertA);
            resources.ApplyResources(this.tpMain, "tpMain");
            this.tpMain.Name = "tpMain";
            this.tpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 67F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 45F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 78F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 40F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // canParseUserControl1
            // 
            resources.ApplyResources(this.canParseUserControl1, "canParseUserControl1");
            this.tpMain.SetColumn(this.canParseUserControl1, 0);
            this.canParseUserControl1.Name = "canParseUserControl1";
            this.tpMain.SetRow(this.canParseUserControl1, 2);
            this.canParseUserControl1.Hiden += new GSMConf.Controls.AuxiliaryUserControl.CanParseUserControl.UserControlHide(this.canParseUserControl1_Hiden);
            // 
            // AgstCanSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tpMain);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "AgstCanSettings";
            this.Load += new System.EventHandler(this.AgstCanSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCanPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCAN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCAN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBaudrate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieLuMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCeIsActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieButtonJ1939)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieBtnObd2)).EndInit();
            this.roundPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcCANBuffer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCANBuffer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieTypeCan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieSendToGeneric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.roundPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tpParamertA)).EndInit();
            this.tpParamertA.ResumeLayout(false);
            this.tpParamertA.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpParametrAButton)).EndInit();
            this.tpParametrAButton.ResumeLayout(false);
            this.tpParametrAButton.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpButtons)).EndInit();
            this.tpButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tpMain)).EndInit();
            this.tpMain.ResumeLayout(false);
            this.tpMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lcCanPeriod;
        private DevExpress.XtraEditors.TextEdit teCanPeriod;
        private GSMConf.CustomControl.GridControlCustom gcCAN;
        private GSMConf.Controls.AuxiliaryUserControl.DisableRowGridView gvCAN;
        private DevExpress.XtraGrid.Columns.GridColumn gcCANnmb;
        private DevExpress.XtraGrid.Columns.GridColumn gcBaudrate;
        private DevExpress.XtraGrid.Columns.GridColumn gcMode;
        private DevExpress.XtraGrid.Columns.GridColumn gcIsActiv;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rieCeIsActive;
        private LookUpEditWithHints.RepositoryItemLookUpEditHints rieLuMode;
        private DevExpress.XtraGrid.Columns.GridColumn gcSetJ1939;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rieButtonJ1939;
        private DevExpress.XtraGrid.Columns.GridColumn gcColorH;
        private DevExpress.XtraGrid.Columns.GridColumn gcColorL;
        private DevExpress.XtraGrid.Columns.GridColumn gcAck;
        private DevExpress.XtraEditors.SimpleButton btnStartReadingCanBuffer;
        private GSMConf.CustomControl.GridViewCustom gvCANBuffer;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeID;
        private DevExpress.XtraGrid.Columns.GridColumn colMessageID;
        private DevExpress.XtraGrid.Columns.GridColumn colData;
        private DevExpress.XtraGrid.Columns.GridColumn colBusNum;
        private DevExpress.XtraGrid.Columns.GridColumn colCounter;
        private DevExpress.XtraGrid.Columns.GridColumn colData1;
        private DevExpress.XtraGrid.Columns.GridColumn colData2;
        private DevExpress.XtraGrid.Columns.GridColumn colData3;
        private DevExpress.XtraGrid.Columns.GridColumn colData4;
        private DevExpress.XtraGrid.Columns.GridColumn colData5;
        private DevExpress.XtraGrid.Columns.GridColumn colData6;
        private DevExpress.XtraGrid.Columns.GridColumn colData7;
        private DevExpress.XtraGrid.Columns.GridColumn colData8;
        private LookUpEditWithHints.RepositoryItemLookUpEditHints rieTypeCan;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraWaitForm.ProgressPanel progressAnimation;
        public DevExpress.XtraEditors.Repository.RepositoryItemComboBox cmbBaudrate;
        private DevExpress.XtraGrid.Columns.GridColumn gcTimeStamp;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rieSendToGeneric;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SimpleButton btnParse;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rieBtnObd2;
        private DevExpress.XtraGrid.Columns.GridColumn gcObd2;
        private GSMConf.Controls.AuxiliaryUserControl.RoundPanel roundPanel1;
        private GSMConf.Controls.AuxiliaryUserControl.RoundPanel roundPanel2;
        private GSMConf.CustomControl.GridControlCustom gcCANBuffer;
        private DevExpress.Utils.Layout.TablePanel tpParamertA;
        private DevExpress.Utils.Layout.TablePanel tpParametrAButton;
        private DevExpress.Utils.Layout.TablePanel tpButtons;
        private DevExpress.Utils.Layout.TablePanel tpMain;
        private GSMConf.Controls.AuxiliaryUserControl.CanParseUserControl canParseUserControl1;
        private GSMConf.CustomControl.ToolTipControllerCustom toolTipControllerCustom1;
        private GSMConf.CustomControl.SvgImageBoxCustom svgImageBox1;
    }
}
