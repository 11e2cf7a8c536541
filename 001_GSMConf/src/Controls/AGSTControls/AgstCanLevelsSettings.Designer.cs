
namespace GSMConf.Controls.AGSTControls
{
    partial class AgstCanLevelsSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgstCanLevelsSettings));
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            this.rieBtnClr = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.rieBtnEmpty = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcCanLevels = new GSMConf.CustomControl.GridControlWhithDellColumn();
            this.gvLevels = new GSMConf.CustomControl.GridViewClipboard();
            this.gcNmb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcParamName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieParamsHints = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
            this.gcIdKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieButtonIdKey = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcParamProtocol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieButtonParamParser = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcCanBus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieCanBusHint = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
            this.gcValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcApplyJ1939 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeJ1939 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcApplyOdb2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribeODB2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ribeApplyDisable = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnObd2 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.svgImageBox1 = new GSMConf.CustomControl.SvgImageBoxCustom();
            this.ClrButton = new DevExpress.XtraEditors.SimpleButton();
            this.SetJ1939 = new DevExpress.XtraEditors.SimpleButton();
            this.roundPanel1 = new GSMConf.Controls.AuxiliaryUserControl.RoundPanel();
            this.tpParamertA2 = new DevExpress.Utils.Layout.TablePanel();
            this.tpParametrA2Button = new DevExpress.Utils.Layout.TablePanel();
            this.sbRaiseConfiguredRow = new DevExpress.XtraEditors.SimpleButton();
            this.tpMain = new DevExpress.Utils.Layout.TablePanel();
            this.tpParameters = new DevExpress.Utils.Layout.TablePanel();
            this.tpSetting = new DevExpress.Utils.Layout.TablePanel();
            this.chePressure = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.rieBtnClr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieBtnEmpty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCanLevels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLevels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieParamsHints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieButtonIdKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieButtonParamParser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCanBusHint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeJ1939)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeODB2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeApplyDisable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).BeginInit();
            this.roundPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpParamertA2)).BeginInit();
            this.tpParamertA2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpParametrA2Button)).BeginInit();
            this.tpParametrA2Button.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpMain)).BeginInit();
            this.tpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpParameters)).BeginInit();
            this.tpParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpSetting)).BeginInit();
            this.tpSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chePressure.Properties)).BeginInit();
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
            // gcCanLevels
            // 
            resources.ApplyResources(this.gcCanLevels, "gcCanLevels");
            this.gcCanLevels.MainView = this.gvLevels;
            this.gcCanLevels.Name = "gcCanLevels";
            this.gcCanLevels.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rieBtnClr,
            this.rieBtnEmpty,
            this.rieParamsHints,
            this.rieCanBusHint,
            this.rieButtonParamParser,
            this.rieButtonIdKey,
            this.ribeJ1939,
            this.ribeODB2,
            this.ribeApplyDisable});
            this.gcCanLevels.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLevels});
            // 
            // gvLevels
            // 
            this.gvLevels.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvLevels.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcNmb,
            this.gcParamName,
            this.gcIdKey,
            this.gcParamProtocol,
            this.gcCanBus,
            this.gcValue,
            this.gcApplyJ1939,
            this.gcApplyOdb2});
            this.gvLevels.GridControl = this.gcCanLevels;
            this.gvLevels.Name = "gvLevels";
            this.gvLevels.OptionsNavigation.UseTabKey = false;
            this.gvLevels.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvLevels_CustomDrawCell);
            this.gvLevels.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvLevels_KeyDown);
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
            this.gcNmb.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcNmb.OptionsColumn.FixedWidth = true;
            this.gcNmb.OptionsColumn.TabStop = false;
            this.gcNmb.OptionsFilter.AllowFilter = false;
            // 
            // gcParamName
            // 
            this.gcParamName.AppearanceCell.Options.UseTextOptions = true;
            this.gcParamName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcParamName, "gcParamName");
            this.gcParamName.ColumnEdit = this.rieParamsHints;
            this.gcParamName.FieldName = "paramId";
            this.gcParamName.Name = "gcParamName";
            this.gcParamName.OptionsColumn.AllowShowHide = false;
            this.gcParamName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcParamName.OptionsFilter.AllowFilter = false;
            // 
            // rieParamsHints
            // 
            resources.ApplyResources(this.rieParamsHints, "rieParamsHints");
            this.rieParamsHints.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.rieParamsHints.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieParamsHints.Buttons"))))});
            this.rieParamsHints.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rieParamsHints.Columns"), resources.GetString("rieParamsHints.Columns1"))});
            this.rieParamsHints.DisplayMember = "name";
            this.rieParamsHints.DropDownRows = 10;
            this.rieParamsHints.Name = "rieParamsHints";
            this.rieParamsHints.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            this.rieParamsHints.ShowFooter = false;
            this.rieParamsHints.ShowHeader = false;
            this.rieParamsHints.ValueMember = "id";
            this.rieParamsHints.BeforeShowingTooltip += new LookUpEditWithHints.BeforeShowHintEventHandler(this.rieParamsHints_BeforeShowingTooltip);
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
            this.rieCanBusHint.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            this.rieCanBusHint.ShowFooter = false;
            this.rieCanBusHint.ShowHeader = false;
            this.rieCanBusHint.ValueMember = "id";
            this.rieCanBusHint.BeforeShowingTooltip += new LookUpEditWithHints.BeforeShowHintEventHandler(this.rieCanBusHint_BeforeShowingTooltip);
            // 
            // gcValue
            // 
            this.gcValue.AppearanceCell.Options.UseTextOptions = true;
            this.gcValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcValue, "gcValue");
            this.gcValue.FieldName = "lastValue";
            this.gcValue.Name = "gcValue";
            this.gcValue.OptionsColumn.AllowFocus = false;
            this.gcValue.OptionsColumn.AllowShowHide = false;
            this.gcValue.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gcValue.OptionsColumn.ReadOnly = true;
            this.gcValue.OptionsColumn.TabStop = false;
            // 
            // gcApplyJ1939
            // 
            this.gcApplyJ1939.AppearanceCell.Options.UseTextOptions = true;
            this.gcApplyJ1939.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcApplyJ1939, "gcApplyJ1939");
            this.gcApplyJ1939.ColumnEdit = this.ribeJ1939;
            this.gcApplyJ1939.Name = "gcApplyJ1939";
            this.gcApplyJ1939.OptionsColumn.AllowShowHide = false;
            this.gcApplyJ1939.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcApplyJ1939.OptionsColumn.FixedWidth = true;
            // 
            // ribeJ1939
            // 
            resources.ApplyResources(this.ribeJ1939, "ribeJ1939");
            resources.ApplyResources(editorButtonImageOptions1, "editorButtonImageOptions1");
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(13, 13);
            this.ribeJ1939.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ribeJ1939.Buttons"))), resources.GetString("ribeJ1939.Buttons1"), ((int)(resources.GetObject("ribeJ1939.Buttons2"))), ((bool)(resources.GetObject("ribeJ1939.Buttons3"))), ((bool)(resources.GetObject("ribeJ1939.Buttons4"))), ((bool)(resources.GetObject("ribeJ1939.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("ribeJ1939.Buttons6"), resources.GetObject("ribeJ1939.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ribeJ1939.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("ribeJ1939.Buttons9"))))});
            this.ribeJ1939.Name = "ribeJ1939";
            this.ribeJ1939.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ribeJ1939.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ribeJ1939_ButtonClick);
            // 
            // gcApplyOdb2
            // 
            this.gcApplyOdb2.AppearanceCell.Options.UseTextOptions = true;
            this.gcApplyOdb2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcApplyOdb2, "gcApplyOdb2");
            this.gcApplyOdb2.ColumnEdit = this.ribeODB2;
            this.gcApplyOdb2.Name = "gcApplyOdb2";
            this.gcApplyOdb2.OptionsColumn.AllowShowHide = false;
            this.gcApplyOdb2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcApplyOdb2.OptionsColumn.FixedWidth = true;
            // 
            // ribeODB2
            // 
            resources.ApplyResources(this.ribeODB2, "ribeODB2");
            resources.ApplyResources(editorButtonImageOptions2, "editorButtonImageOptions2");
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(13, 13);
            this.ribeODB2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ribeODB2.Buttons"))), resources.GetString("ribeODB2.Buttons1"), ((int)(resources.GetObject("ribeODB2.Buttons2"))), ((bool)(resources.GetObject("ribeODB2.Buttons3"))), ((bool)(resources.GetObject("ribeODB2.Buttons4"))), ((bool)(resources.GetObject("ribeODB2.Buttons5"))), editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, resources.GetString("ribeODB2.Buttons6"), resources.GetObject("ribeODB2.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ribeODB2.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("ribeODB2.Buttons9"))))});
            this.ribeODB2.Name = "ribeODB2";
            this.ribeODB2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ribeODB2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ribeODB2_ButtonClick);
            // 
            // ribeApplyDisable
            // 
            resources.ApplyResources(this.ribeApplyDisable, "ribeApplyDisable");
            resources.ApplyResources(editorButtonImageOptions3, "editorButtonImageOptions3");
            editorButtonImageOptions3.SvgImageSize = new System.Drawing.Size(13, 13);
            this.ribeApplyDisable.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ribeApplyDisable.Buttons"))), resources.GetString("ribeApplyDisable.Buttons1"), ((int)(resources.GetObject("ribeApplyDisable.Buttons2"))), ((bool)(resources.GetObject("ribeApplyDisable.Buttons3"))), ((bool)(resources.GetObject("ribeApplyDisable.Buttons4"))), ((bool)(resources.GetObject("ribeApplyDisable.Buttons5"))), editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, resources.GetString("ribeApplyDisable.Buttons6"), resources.GetObject("ribeApplyDisable.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ribeApplyDisable.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("ribeApplyDisable.Buttons9"))))});
            this.ribeApplyDisable.Name = "ribeApplyDisable";
            this.ribeApplyDisable.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // btnObd2
            // 
            this.tpParametrA2Button.SetColumn(this.btnObd2, 2);
            resources.ApplyResources(this.btnObd2, "btnObd2");
            this.btnObd2.Name = "btnObd2";
            this.tpParametrA2Button.SetRow(this.btnObd2, 0);
            this.btnObd2.Click += new System.EventHandler(this.btnObd2_Click);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.tpParamertA2.SetColumn(this.labelControl1, 0);
            this.labelControl1.Name = "labelControl1";
            this.tpParamertA2.SetRow(this.labelControl1, 0);
            // 
            // svgImageBox1
            // 
            this.tpParamertA2.SetColumn(this.svgImageBox1, 1);
            this.svgImageBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.svgImageBox1, "svgImageBox1");
            this.svgImageBox1.Name = "svgImageBox1";
            this.tpParamertA2.SetRow(this.svgImageBox1, 0);
            this.svgImageBox1.SvgImage = ResourcesFiles.___Restart;
            this.svgImageBox1.TabStop = false;
            this.svgImageBox1.Click += new System.EventHandler(this.svgImageBox1_Click);
            // 
            // ClrButton
            // 
            this.tpParametrA2Button.SetColumn(this.ClrButton, 0);
            resources.ApplyResources(this.ClrButton, "ClrButton");
            this.ClrButton.Name = "ClrButton";
            this.tpParametrA2Button.SetRow(this.ClrButton, 0);
            this.ClrButton.Click += new System.EventHandler(this.CanClrButton_Click);
            // 
            // SetJ1939
            // 
            this.tpParametrA2Button.SetColumn(this.SetJ1939, 1);
            resources.ApplyResources(this.SetJ1939, "SetJ1939");
            this.SetJ1939.Name = "SetJ1939";
            this.tpParametrA2Button.SetRow(this.SetJ1939, 0);
            this.SetJ1939.Click += new System.EventHandler(this.SetJ1939_Click);
            // 
            // roundPanel1
            // 
            this.roundPanel1.BorderStyle = default(DevExpress.XtraEditors.RoundedSkinPanel.RoundedBorderStyle);
            this.tpMain.SetColumn(this.roundPanel1, 0);
            this.roundPanel1.Controls.Add(this.gcCanLevels);
            resources.ApplyResources(this.roundPanel1, "roundPanel1");
            this.roundPanel1.Name = "roundPanel1";
            this.tpMain.SetRow(this.roundPanel1, 1);
            this.roundPanel1.TabStop = false;
            // 
            // tpParamertA2
            // 
            resources.ApplyResources(this.tpParamertA2, "tpParamertA2");
            this.tpParameters.SetColumn(this.tpParamertA2, 0);
            this.tpParamertA2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 39.72F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 20.28F)});
            this.tpParamertA2.Controls.Add(this.tpParametrA2Button);
            this.tpParamertA2.Controls.Add(this.svgImageBox1);
            this.tpParamertA2.Controls.Add(this.labelControl1);
            this.tpParamertA2.Name = "tpParamertA2";
            this.tpParameters.SetRow(this.tpParamertA2, 0);
            this.tpParamertA2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // tpParametrA2Button
            // 
            resources.ApplyResources(this.tpParametrA2Button, "tpParametrA2Button");
            this.tpParamertA2.SetColumn(this.tpParametrA2Button, 0);
            this.tpParametrA2Button.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 23.48F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 36.52F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F)});
            this.tpParametrA2Button.Controls.Add(this.sbRaiseConfiguredRow);
            this.tpParametrA2Button.Controls.Add(this.btnObd2);
            this.tpParametrA2Button.Controls.Add(this.ClrButton);
            this.tpParametrA2Button.Controls.Add(this.SetJ1939);
            this.tpParametrA2Button.Name = "tpParametrA2Button";
            this.tpParamertA2.SetRow(this.tpParametrA2Button, 1);
            this.tpParametrA2Button.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // sbRaiseConfiguredRow
            // 
            this.tpParametrA2Button.SetColumn(this.sbRaiseConfiguredRow, 3);
            this.sbRaiseConfiguredRow.ImageOptions.SvgImage = Resources.about;
            this.sbRaiseConfiguredRow.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            resources.ApplyResources(this.sbRaiseConfiguredRow, "sbRaiseConfiguredRow");
            this.sbRaiseConfiguredRow.Name = "sbRaiseConfiguredRow";
            this.tpParametrA2Button.SetRow(this.sbRaiseConfiguredRow, 0);
            this.sbRaiseConfiguredRow.ToolTipController = this.baseToolTipController;
            this.sbRaiseConfiguredRow.Click += new System.EventHandler(this.sbRaiseConfiguredRow_Click);
            // 
            // tpMain
            // 
            this.tpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F)});
            this.tpMain.Controls.Add(this.tpParameters);
            this.tpMain.Controls.Add(this.roundPanel1);
            resources.ApplyResources(this.tpMain, "tpMain");
            this.tpMain.Name = "tpMain";
            this.tpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // tpParameters
            // 
            resources.ApplyResources(this.tpParameters, "tpParameters");
            this.tpMain.SetColumn(this.tpParameters, 0);
            this.tpParameters.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 20.52F)});
            this.tpParameters.Controls.Add(this.tpSetting);
            this.tpParameters.Controls.Add(this.tpParamertA2);
            this.tpParameters.Name = "tpParameters";
            this.tpMain.SetRow(this.tpParameters, 0);
            this.tpParameters.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 68F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // tpSetting
            // 
            resources.ApplyResources(this.tpSetting, "tpSetting");
            this.tpParameters.SetColumn(this.tpSetting, 0);
            this.tpSetting.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 12.56F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 47.44F)});
            this.tpSetting.Controls.Add(this.chePressure);
            this.tpSetting.Controls.Add(this.labelControl2);
            this.tpSetting.Name = "tpSetting";
            this.tpParameters.SetRow(this.tpSetting, 1);
            this.tpSetting.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // chePressure
            // 
            this.tpSetting.SetColumn(this.chePressure, 1);
            resources.ApplyResources(this.chePressure, "chePressure");
            this.chePressure.Name = "chePressure";
            this.chePressure.Properties.Caption = resources.GetString("chePressure.Properties.Caption");
            this.tpSetting.SetRow(this.chePressure, 0);
            // 
            // labelControl2
            // 
            this.tpSetting.SetColumn(this.labelControl2, 0);
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl2.ImageOptions.SvgImage = Resources.about;
            this.labelControl2.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.labelControl2.Name = "labelControl2";
            this.tpSetting.SetRow(this.labelControl2, 0);
            this.labelControl2.ToolTipController = this.baseToolTipController;
            // 
            // AgstCanLevelsSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tpMain);
            this.Name = "AgstCanLevelsSettings";
            this.Load += new System.EventHandler(this.AgstCanLevelsSettings_Load);
            this.VisibleChanged += new System.EventHandler(this.AgstCanLevelsSettings_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.rieBtnClr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieBtnEmpty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCanLevels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLevels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieParamsHints)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieButtonIdKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieButtonParamParser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCanBusHint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeJ1939)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeODB2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribeApplyDisable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).EndInit();
            this.roundPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tpParamertA2)).EndInit();
            this.tpParamertA2.ResumeLayout(false);
            this.tpParamertA2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpParametrA2Button)).EndInit();
            this.tpParametrA2Button.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tpMain)).EndInit();
            this.tpMain.ResumeLayout(false);
            this.tpMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpParameters)).EndInit();
            this.tpParameters.ResumeLayout(false);
            this.tpParameters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpSetting)).EndInit();
            this.tpSetting.ResumeLayout(false);
            this.tpSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chePressure.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GSMConf.CustomControl.GridControlWhithDellColumn gcCanLevels;
        private GSMConf.CustomControl.GridViewClipboard gvLevels;
        private DevExpress.XtraGrid.Columns.GridColumn gcNmb;
        private DevExpress.XtraGrid.Columns.GridColumn gcParamName;
        private DevExpress.XtraGrid.Columns.GridColumn gcIdKey;
        private DevExpress.XtraGrid.Columns.GridColumn gcCanBus;
        private DevExpress.XtraGrid.Columns.GridColumn gcParamProtocol;
        private LookUpEditWithHints.RepositoryItemLookUpEditHints rieParamsHints;
        private LookUpEditWithHints.RepositoryItemLookUpEditHints rieCanBusHint;
        private DevExpress.XtraEditors.SimpleButton SetJ1939;
        private DevExpress.XtraGrid.Columns.GridColumn gcValue;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rieButtonParamParser;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rieButtonIdKey;
        private DevExpress.XtraEditors.SimpleButton ClrButton;
        private GSMConf.CustomControl.SvgImageBoxCustom svgImageBox1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnObd2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rieBtnClr;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rieBtnEmpty;
        private GSMConf.Controls.AuxiliaryUserControl.RoundPanel roundPanel1;
        private DevExpress.Utils.Layout.TablePanel tpParametrA2Button;
        private DevExpress.Utils.Layout.TablePanel tpParamertA2;
        private DevExpress.Utils.Layout.TablePanel tpMain;
        private DevExpress.Utils.Layout.TablePanel tpParameters;
        private DevExpress.Utils.Layout.TablePanel tpSetting;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit chePressure;
        private DevExpress.XtraEditors.SimpleButton sbRaiseConfiguredRow;
        private DevExpress.XtraGrid.Columns.GridColumn gcApplyJ1939;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribeJ1939;
        private DevExpress.XtraGrid.Columns.GridColumn gcApplyOdb2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribeODB2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribeApplyDisable;
    }
}
