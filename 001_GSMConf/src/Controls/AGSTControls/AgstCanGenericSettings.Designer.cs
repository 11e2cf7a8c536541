namespace GSMConf.Controls.AGSTControls
{
    partial class AgstCanGenericSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgstCanGenericSettings));
            this.rieBtnClr = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.rieBtnEmpty = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.lblMessage = new DevExpress.XtraEditors.LabelControl();
            this.toolTipControllerCustom1 = new GSMConf.CustomControl.ToolTipControllerCustom(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.svgImageBox1 = new GSMConf.CustomControl.SvgImageBoxCustom();
            this.CanClrButton = new DevExpress.XtraEditors.SimpleButton();
            this.roundPanel1 = new GSMConf.Controls.AuxiliaryUserControl.RoundPanel();
            this.gcCanGeneric = new GSMConf.CustomControl.GridControlWhithDellColumn();
            this.gvGeneric = new GSMConf.CustomControl.GridViewClipboard();
            this.gcNmb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieType = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
            this.gcIdKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieButtonIdKey = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcCanBus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieCanBusHint = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
            this.gcParamProtocol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieButtonParamParser = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieIdEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.tpParamertB = new DevExpress.Utils.Layout.TablePanel();
            this.tpParameters = new DevExpress.Utils.Layout.TablePanel();
            this.cheGenericRecordMode = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.tablePanel3 = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            this.tpMain = new DevExpress.Utils.Layout.TablePanel();
            ((System.ComponentModel.ISupportInitialize)(this.rieBtnClr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieBtnEmpty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).BeginInit();
            this.roundPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCanGeneric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGeneric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieButtonIdKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCanBusHint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieButtonParamParser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieIdEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpParamertB)).BeginInit();
            this.tpParamertB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpParameters)).BeginInit();
            this.tpParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cheGenericRecordMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).BeginInit();
            this.tablePanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpMain)).BeginInit();
            this.tpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // rieBtnClr
            // 
            resources.ApplyResources(this.rieBtnClr, "rieBtnClr");
            this.rieBtnClr.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieBtnClr.Buttons"))))});
            this.rieBtnClr.Name = "rieBtnClr";
            this.rieBtnClr.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // rieBtnEmpty
            // 
            resources.ApplyResources(this.rieBtnEmpty, "rieBtnEmpty");
            this.rieBtnEmpty.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieBtnEmpty.Buttons"))))});
            this.rieBtnEmpty.Name = "rieBtnEmpty";
            this.rieBtnEmpty.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // lblMessage
            // 
            resources.ApplyResources(this.lblMessage, "lblMessage");
            this.tablePanel3.SetColumn(this.lblMessage, 2);
            this.lblMessage.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblMessage.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblMessage.ImageOptions.SvgImage")));
            this.lblMessage.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.lblMessage.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblMessage.Name = "lblMessage";
            this.tablePanel3.SetRow(this.lblMessage, 0);
            this.lblMessage.ToolTipController = this.toolTipControllerCustom1;
            // 
            // toolTipControllerCustom1
            // 
            this.toolTipControllerCustom1.LongDuration = 30000;
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.tablePanel2.SetColumn(this.labelControl1, 0);
            this.labelControl1.Name = "labelControl1";
            this.tablePanel2.SetRow(this.labelControl1, 0);
            // 
            // svgImageBox1
            // 
            this.tablePanel2.SetColumn(this.svgImageBox1, 1);
            this.svgImageBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.svgImageBox1, "svgImageBox1");
            this.svgImageBox1.Name = "svgImageBox1";
            this.tablePanel2.SetRow(this.svgImageBox1, 0);
            this.svgImageBox1.SvgImage = ResourcesFiles.___Restart;
            this.svgImageBox1.TabStop = false;
            this.svgImageBox1.Click += new System.EventHandler(this.svgImageBox1_Click);
            // 
            // CanClrButton
            // 
            this.tablePanel3.SetColumn(this.CanClrButton, 0);
            resources.ApplyResources(this.CanClrButton, "CanClrButton");
            this.CanClrButton.Name = "CanClrButton";
            this.tablePanel3.SetRow(this.CanClrButton, 0);
            this.CanClrButton.Click += new System.EventHandler(this.CanClrButton_Click);
            // 
            // roundPanel1
            // 
            this.roundPanel1.BorderStyle = DevExpress.XtraEditors.RoundedSkinPanel.RoundedBorderStyle.None;
            this.tpMain.SetColumn(this.roundPanel1, 0);
            this.roundPanel1.Controls.Add(this.gcCanGeneric);
            resources.ApplyResources(this.roundPanel1, "roundPanel1");
            this.roundPanel1.Name = "roundPanel1";
            this.tpMain.SetRow(this.roundPanel1, 1);
            this.roundPanel1.TabStop = false;
            // 
            // gcCanGeneric
            // 
            resources.ApplyResources(this.gcCanGeneric, "gcCanGeneric");
            this.gcCanGeneric.MainView = this.gvGeneric;
            this.gcCanGeneric.Name = "gcCanGeneric";
            this.gcCanGeneric.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rieBtnClr,
            this.rieBtnEmpty,
            this.rieCanBusHint,
            this.rieButtonParamParser,
            this.rieButtonIdKey,
            this.rieType,
            this.rieIdEdit});
            this.gcCanGeneric.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGeneric});
            // 
            // gvGeneric
            // 
            this.gvGeneric.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvGeneric.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcNmb,
            this.gcType,
            this.gcIdKey,
            this.gcCanBus,
            this.gcParamProtocol,
            this.gcValue,
            this.gcId});
            this.gvGeneric.GridControl = this.gcCanGeneric;
            this.gvGeneric.Name = "gvGeneric";
            this.gvGeneric.OptionsNavigation.UseTabKey = false;
            this.gvGeneric.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvGeneric.OptionsSelection.MultiSelect = true;
            this.gvGeneric.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvGeneric_CustomDrawCell);
            this.gvGeneric.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvGeneric_KeyDown);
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
            this.gcNmb.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gcNmb.OptionsColumn.FixedWidth = true;
            this.gcNmb.OptionsColumn.TabStop = false;
            this.gcNmb.OptionsFilter.AllowFilter = false;
            // 
            // gcType
            // 
            this.gcType.AppearanceCell.Options.UseTextOptions = true;
            this.gcType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcType, "gcType");
            this.gcType.ColumnEdit = this.rieType;
            this.gcType.FieldName = "type";
            this.gcType.Name = "gcType";
            this.gcType.OptionsColumn.AllowShowHide = false;
            this.gcType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcType.OptionsFilter.AllowFilter = false;
            // 
            // rieType
            // 
            resources.ApplyResources(this.rieType, "rieType");
            this.rieType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieType.Buttons"))))});
            this.rieType.DisplayMember = "name";
            this.rieType.DropDownRows = 2;
            this.rieType.Name = "rieType";
            this.rieType.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            this.rieType.ShowFooter = false;
            this.rieType.ShowHeader = false;
            this.rieType.ValueMember = "id";
            // 
            // gcIdKey
            // 
            this.gcIdKey.AppearanceCell.Options.UseTextOptions = true;
            this.gcIdKey.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcIdKey, "gcIdKey");
            this.gcIdKey.ColumnEdit = this.rieButtonIdKey;
            this.gcIdKey.FieldName = "idKeyString";
            this.gcIdKey.Name = "gcIdKey";
            this.gcIdKey.OptionsColumn.AllowShowHide = false;
            this.gcIdKey.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcIdKey.OptionsFilter.AllowFilter = false;
            // 
            // rieButtonIdKey
            // 
            resources.ApplyResources(this.rieButtonIdKey, "rieButtonIdKey");
            this.rieButtonIdKey.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rieButtonIdKey.Name = "rieButtonIdKey";
            this.rieButtonIdKey.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rieButtonIdKey_ButtonClick);
            // 
            // gcCanBus
            // 
            this.gcCanBus.AppearanceCell.Options.UseTextOptions = true;
            this.gcCanBus.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcCanBus, "gcCanBus");
            this.gcCanBus.ColumnEdit = this.rieCanBusHint;
            this.gcCanBus.FieldName = "canBusMask";
            this.gcCanBus.Name = "gcCanBus";
            this.gcCanBus.OptionsColumn.AllowShowHide = false;
            this.gcCanBus.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcCanBus.OptionsFilter.AllowFilter = false;
            // 
            // rieCanBusHint
            // 
            resources.ApplyResources(this.rieCanBusHint, "rieCanBusHint");
            this.rieCanBusHint.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieCanBusHint.Buttons"))))});
            this.rieCanBusHint.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rieCanBusHint.Columns"), resources.GetString("rieCanBusHint.Columns1"))});
            this.rieCanBusHint.DisplayMember = "name";
            this.rieCanBusHint.DropDownRows = 3;
            this.rieCanBusHint.Name = "rieCanBusHint";
            this.rieCanBusHint.PopupWidth = 40;
            this.rieCanBusHint.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            this.rieCanBusHint.ShowFooter = false;
            this.rieCanBusHint.ShowHeader = false;
            this.rieCanBusHint.ValueMember = "id";
            this.rieCanBusHint.BeforeShowingTooltip += new LookUpEditWithHints.BeforeShowHintEventHandler(this.rieCanBusHint_BeforeShowingTooltip);
            // 
            // gcParamProtocol
            // 
            this.gcParamProtocol.AppearanceCell.Options.UseTextOptions = true;
            this.gcParamProtocol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcParamProtocol, "gcParamProtocol");
            this.gcParamProtocol.ColumnEdit = this.rieButtonParamParser;
            this.gcParamProtocol.FieldName = "canParamString";
            this.gcParamProtocol.Name = "gcParamProtocol";
            this.gcParamProtocol.OptionsColumn.AllowShowHide = false;
            this.gcParamProtocol.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcParamProtocol.OptionsFilter.AllowFilter = false;
            // 
            // rieButtonParamParser
            // 
            resources.ApplyResources(this.rieButtonParamParser, "rieButtonParamParser");
            this.rieButtonParamParser.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rieButtonParamParser.Name = "rieButtonParamParser";
            this.rieButtonParamParser.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rieButtonParamParser_ButtonClick);
            this.rieButtonParamParser.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.rieButtonParamParser_EditValueChanging);
            this.rieButtonParamParser.Click += new System.EventHandler(this.rieButtonParamParser_Click);
            // 
            // gcValue
            // 
            this.gcValue.AppearanceCell.Options.UseTextOptions = true;
            this.gcValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcValue, "gcValue");
            this.gcValue.FieldName = "lastValue";
            this.gcValue.Name = "gcValue";
            this.gcValue.OptionsColumn.AllowEdit = false;
            this.gcValue.OptionsColumn.AllowShowHide = false;
            this.gcValue.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcValue.OptionsFilter.AllowFilter = false;
            // 
            // gcId
            // 
            this.gcId.AppearanceCell.Options.UseTextOptions = true;
            this.gcId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcId, "gcId");
            this.gcId.ColumnEdit = this.rieIdEdit;
            this.gcId.FieldName = "id";
            this.gcId.Name = "gcId";
            this.gcId.OptionsColumn.AllowShowHide = false;
            this.gcId.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcId.OptionsFilter.AllowFilter = false;
            // 
            // rieIdEdit
            // 
            resources.ApplyResources(this.rieIdEdit, "rieIdEdit");
            this.rieIdEdit.Name = "rieIdEdit";
            // 
            // tpParamertB
            // 
            resources.ApplyResources(this.tpParamertB, "tpParamertB");
            this.tpMain.SetColumn(this.tpParamertB, 0);
            this.tpParamertB.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 39.72F)});
            this.tpParamertB.Controls.Add(this.tpParameters);
            this.tpParamertB.Controls.Add(this.tablePanel3);
            this.tpParamertB.Controls.Add(this.tablePanel2);
            this.tpParamertB.Name = "tpParamertB";
            this.tpMain.SetRow(this.tpParamertB, 0);
            this.tpParamertB.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // tpParameters
            // 
            resources.ApplyResources(this.tpParameters, "tpParameters");
            this.tpParamertB.SetColumn(this.tpParameters, 0);
            this.tpParameters.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 22.28F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 37.72F)});
            this.tpParameters.Controls.Add(this.cheGenericRecordMode);
            this.tpParameters.Controls.Add(this.labelControl2);
            this.tpParameters.Name = "tpParameters";
            this.tpParamertB.SetRow(this.tpParameters, 1);
            this.tpParameters.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // cheGenericRecordMode
            // 
            this.tpParameters.SetColumn(this.cheGenericRecordMode, 1);
            resources.ApplyResources(this.cheGenericRecordMode, "cheGenericRecordMode");
            this.cheGenericRecordMode.Name = "cheGenericRecordMode";
            this.cheGenericRecordMode.Properties.AutoWidth = true;
            this.cheGenericRecordMode.Properties.Caption = resources.GetString("cheGenericRecordMode.Properties.Caption");
            this.tpParameters.SetRow(this.cheGenericRecordMode, 0);
            this.cheGenericRecordMode.CheckedChanged += new System.EventHandler(this.cheGenericRecordMode_CheckedChanged);
            // 
            // labelControl2
            // 
            this.tpParameters.SetColumn(this.labelControl2, 0);
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl2.ImageOptions.SvgImage = Resources.about;
            this.labelControl2.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.labelControl2.Name = "labelControl2";
            this.tpParameters.SetRow(this.labelControl2, 0);
            this.labelControl2.ToolTipController = this.toolTipControllerCustom1;
            // 
            // tablePanel3
            // 
            resources.ApplyResources(this.tablePanel3, "tablePanel3");
            this.tpParamertB.SetColumn(this.tablePanel3, 0);
            this.tablePanel3.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 15F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.tablePanel3.Controls.Add(this.CanClrButton);
            this.tablePanel3.Controls.Add(this.lblMessage);
            this.tablePanel3.Name = "tablePanel3";
            this.tpParamertB.SetRow(this.tablePanel3, 2);
            this.tablePanel3.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // tablePanel2
            // 
            resources.ApplyResources(this.tablePanel2, "tablePanel2");
            this.tpParamertB.SetColumn(this.tablePanel2, 0);
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 29.48F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 30.52F)});
            this.tablePanel2.Controls.Add(this.svgImageBox1);
            this.tablePanel2.Controls.Add(this.labelControl1);
            this.tablePanel2.Name = "tablePanel2";
            this.tpParamertB.SetRow(this.tablePanel2, 0);
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // tpMain
            // 
            this.tpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F)});
            this.tpMain.Controls.Add(this.roundPanel1);
            this.tpMain.Controls.Add(this.tpParamertB);
            resources.ApplyResources(this.tpMain, "tpMain");
            this.tpMain.Name = "tpMain";
            this.tpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 89F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // AgstCanGenericSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tpMain);
            this.Name = "AgstCanGenericSettings";
            this.Load += new System.EventHandler(this.AgstCanGenericSettings_Load);
            this.VisibleChanged += new System.EventHandler(this.AgstCanGenericSettings_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.rieBtnClr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieBtnEmpty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).EndInit();
            this.roundPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcCanGeneric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGeneric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieButtonIdKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCanBusHint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieButtonParamParser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieIdEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpParamertB)).EndInit();
            this.tpParamertB.ResumeLayout(false);
            this.tpParamertB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpParameters)).EndInit();
            this.tpParameters.ResumeLayout(false);
            this.tpParameters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cheGenericRecordMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).EndInit();
            this.tablePanel3.ResumeLayout(false);
            this.tablePanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            this.tablePanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpMain)).EndInit();
            this.tpMain.ResumeLayout(false);
            this.tpMain.PerformLayout();
            this.ResumeLayout(false);
        }

        private GSMConf.CustomControl.GridControlWhithDellColumn gcCanGeneric;
        private GSMConf.CustomControl.GridViewClipboard gvGeneric;
        private DevExpress.XtraGrid.Columns.GridColumn gcNmb;
        private DevExpress.XtraGrid.Columns.GridColumn gcIdKey;
        private DevExpress.XtraGrid.Columns.GridColumn gcCanBus;
        private LookUpEditWithHints.RepositoryItemLookUpEditHints rieCanBusHint;
        private DevExpress.XtraGrid.Columns.GridColumn gcParamProtocol;
        private DevExpress.XtraGrid.Columns.GridColumn gcValue;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rieButtonParamParser;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rieButtonIdKey;
        private DevExpress.XtraEditors.SimpleButton CanClrButton;
        private DevExpress.XtraGrid.Columns.GridColumn gcType;
        private LookUpEditWithHints.RepositoryItemLookUpEditHints rieType;
        private GSMConf.CustomControl.SvgImageBoxCustom svgImageBox1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn gcId;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rieIdEdit;
        private DevExpress.XtraEditors.LabelControl lblMessage;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rieBtnClr;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rieBtnEmpty;
        private GSMConf.Controls.AuxiliaryUserControl.RoundPanel roundPanel1;
        private DevExpress.Utils.Layout.TablePanel tpParamertB;
        private DevExpress.Utils.Layout.TablePanel tpMain;
        private DevExpress.Utils.Layout.TablePanel tablePanel3;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private GSMConf.CustomControl.ToolTipControllerCustom toolTipControllerCustom1;
        private DevExpress.Utils.Layout.TablePanel tpParameters;
        private DevExpress.XtraEditors.CheckEdit cheGenericRecordMode;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
