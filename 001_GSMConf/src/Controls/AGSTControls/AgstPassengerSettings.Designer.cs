namespace GSMConf.Controls.AGSTControls
{
    partial class AgstPassengerSettings
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                DevExpress.LookAndFeel.UserLookAndFeel.Default.StyleChanged -= Default_StyleChanged;
            }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgstPassengerSettings));
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.toolTipControllerCustom1 = new GSMConf.CustomControl.ToolTipControllerCustom(this.components);
            this.txtCloseTimeout = new DevExpress.XtraEditors.TextEdit();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.passengerPeriod = new DevExpress.XtraEditors.TextEdit();
            this.rieConv = new DevExpress.XtraEditors.LookUpEdit();
            this.rieSystem = new DevExpress.XtraEditors.LookUpEdit();
            this.rieSource = new DevExpress.XtraEditors.LookUpEdit();
            this.roundPanel1 = new GSMConf.Controls.AuxiliaryUserControl.RoundPanel();
            this.gcPassenger = new GSMConf.CustomControl.GridControlCustom();
            this.gvPassenger = new GSMConf.CustomControl.GridViewCustom();
            this.gcNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAddr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieAddr = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcStateSrc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieStateSrc = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
            this.gcOpenState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieOpenState = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
            this.gcStateControl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcAllIn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAllOut = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcIn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOut = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.rieReset = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.rieCloseTimeout = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.tpParamers = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel5 = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel7 = new DevExpress.Utils.Layout.TablePanel();
            ((System.ComponentModel.ISupportInitialize)(this.txtCloseTimeout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.passengerPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieConv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieSystem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieSource.Properties)).BeginInit();
            this.roundPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPassenger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPassenger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieStateSrc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieOpenState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieReset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCloseTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpParamers)).BeginInit();
            this.tpParamers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel5)).BeginInit();
            this.tablePanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel7)).BeginInit();
            this.tablePanel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl5
            // 
            this.tablePanel5.SetColumn(this.labelControl5, 0);
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl5.ImageOptions.SvgImage = Resources.about;
            this.labelControl5.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.labelControl5.Name = "labelControl5";
            this.tablePanel5.SetRow(this.labelControl5, 2);
            this.labelControl5.ToolTipController = this.toolTipControllerCustom1;
            // 
            // toolTipControllerCustom1
            // 
            this.toolTipControllerCustom1.LongDuration = 30000;
            // 
            // txtCloseTimeout
            // 
            this.tablePanel5.SetColumn(this.txtCloseTimeout, 1);
            resources.ApplyResources(this.txtCloseTimeout, "txtCloseTimeout");
            this.txtCloseTimeout.Name = "txtCloseTimeout";
            this.tablePanel5.SetRow(this.txtCloseTimeout, 2);
            this.txtCloseTimeout.ToolTipController = this.toolTipControllerCustom1;
            // 
            // btnClear
            // 
            this.tablePanel1.SetColumn(this.btnClear, 0);
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnClear.ImageOptions.SvgImageSize = new System.Drawing.Size(12, 12);
            this.btnClear.Name = "btnClear";
            this.tablePanel1.SetRow(this.btnClear, 1);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // labelControl4
            // 
            this.tablePanel5.SetColumn(this.labelControl4, 0);
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl4.ImageOptions.SvgImage = Resources.about;
            this.labelControl4.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.labelControl4.Name = "labelControl4";
            this.tablePanel5.SetRow(this.labelControl4, 1);
            this.labelControl4.ToolTipController = this.toolTipControllerCustom1;
            this.labelControl4.Click += new System.EventHandler(this.labelControl4_Click);
            // 
            // labelControl2
            // 
            this.tablePanel5.SetColumn(this.labelControl2, 0);
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            this.tablePanel5.SetRow(this.labelControl2, 0);
            // 
            // labelControl1
            // 
            this.tablePanel2.SetColumn(this.labelControl1, 0);
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            this.tablePanel2.SetRow(this.labelControl1, 0);
            // 
            // labelControl3
            // 
            this.tablePanel2.SetColumn(this.labelControl3, 0);
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl3.ImageOptions.SvgImage = Resources.about;
            this.labelControl3.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.labelControl3.Name = "labelControl3";
            this.tablePanel2.SetRow(this.labelControl3, 1);
            this.labelControl3.ToolTipController = this.toolTipControllerCustom1;
            // 
            // passengerPeriod
            // 
            this.tablePanel2.SetColumn(this.passengerPeriod, 1);
            resources.ApplyResources(this.passengerPeriod, "passengerPeriod");
            this.passengerPeriod.Name = "passengerPeriod";
            this.passengerPeriod.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.passengerPeriod.Properties.MaskSettings.Set("mask", "([0-9]|[1-8][0-9]|9[0-9]|[1-8][0-9]{2}|9[0-8][0-9]|99[0-9]|[12][0-9]{3}|3[0-5][0-9]{2}|3600)");
            this.passengerPeriod.Properties.MaskSettings.Set("MaskManagerSignature", "isOptimistic=False");
            this.tablePanel2.SetRow(this.passengerPeriod, 1);
            this.passengerPeriod.ToolTipController = this.toolTipControllerCustom1;
            // 
            // rieConv
            // 
            this.tablePanel5.SetColumn(this.rieConv, 1);
            resources.ApplyResources(this.rieConv, "rieConv");
            this.rieConv.Name = "rieConv";
            this.rieConv.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieConv.Properties.Buttons"))))});
            this.tablePanel5.SetRow(this.rieConv, 1);
            this.rieConv.EditValueChanged += new System.EventHandler(this.rieConv_EditValueChanged);
            // 
            // rieSystem
            // 
            this.tablePanel5.SetColumn(this.rieSystem, 1);
            resources.ApplyResources(this.rieSystem, "rieSystem");
            this.rieSystem.Name = "rieSystem";
            this.rieSystem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieSystem.Properties.Buttons"))))});
            this.tablePanel5.SetRow(this.rieSystem, 0);
            this.rieSystem.EditValueChanged += new System.EventHandler(this.rieSystem_EditValueChanged);
            // 
            // rieSource
            // 
            this.tablePanel2.SetColumn(this.rieSource, 1);
            resources.ApplyResources(this.rieSource, "rieSource");
            this.rieSource.Name = "rieSource";
            this.rieSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieSource.Properties.Buttons"))))});
            this.tablePanel2.SetRow(this.rieSource, 0);
            this.rieSource.EditValueChanged += new System.EventHandler(this.rieSource_EditValueChanged);
            // 
            // roundPanel1
            // 
            this.roundPanel1.BorderStyle = default(DevExpress.XtraEditors.RoundedSkinPanel.RoundedBorderStyle);
            this.tablePanel7.SetColumn(this.roundPanel1, 0);
            this.roundPanel1.Controls.Add(this.gcPassenger);
            resources.ApplyResources(this.roundPanel1, "roundPanel1");
            this.roundPanel1.Name = "roundPanel1";
            this.tablePanel7.SetRow(this.roundPanel1, 1);
            this.roundPanel1.TabStop = false;
            // 
            // gcPassenger
            // 
            resources.ApplyResources(this.gcPassenger, "gcPassenger");
            this.gcPassenger.MainView = this.gvPassenger;
            this.gcPassenger.Name = "gcPassenger";
            this.gcPassenger.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rieAddr,
            this.rieReset,
            this.repositoryItemButtonEdit1,
            this.rieStateSrc,
            this.rieCheck,
            this.rieOpenState,
            this.rieCloseTimeout});
            this.gcPassenger.ToolTipController = this.toolTipControllerCustom1;
            this.gcPassenger.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPassenger});
            // 
            // gvPassenger
            // 
            this.gvPassenger.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvPassenger.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcNumber,
            this.gcAddr,
            this.gcStateSrc,
            this.gcOpenState,
            this.gcStateControl,
            this.gcAllIn,
            this.gcAllOut,
            this.gcIn,
            this.gcOut,
            this.gcState,
            this.gridColumn1});
            this.gvPassenger.GridControl = this.gcPassenger;
            this.gvPassenger.Name = "gvPassenger";
            // 
            // gcNumber
            // 
            this.gcNumber.AppearanceCell.Options.UseTextOptions = true;
            this.gcNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcNumber, "gcNumber");
            this.gcNumber.FieldName = "number";
            this.gcNumber.Name = "gcNumber";
            this.gcNumber.OptionsColumn.AllowFocus = false;
            this.gcNumber.OptionsColumn.AllowShowHide = false;
            this.gcNumber.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcNumber.OptionsColumn.FixedWidth = true;
            this.gcNumber.OptionsColumn.ReadOnly = true;
            // 
            // gcAddr
            // 
            this.gcAddr.AppearanceCell.Options.UseTextOptions = true;
            this.gcAddr.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcAddr, "gcAddr");
            this.gcAddr.ColumnEdit = this.rieAddr;
            this.gcAddr.FieldName = "addr";
            this.gcAddr.ImageOptions.SvgImage = Resources.about;
            this.gcAddr.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.gcAddr.Name = "gcAddr";
            this.gcAddr.OptionsColumn.AllowShowHide = false;
            this.gcAddr.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // rieAddr
            // 
            resources.ApplyResources(this.rieAddr, "rieAddr");
            this.rieAddr.Name = "rieAddr";
            // 
            // gcStateSrc
            // 
            this.gcStateSrc.AppearanceCell.Options.UseTextOptions = true;
            this.gcStateSrc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcStateSrc, "gcStateSrc");
            this.gcStateSrc.ColumnEdit = this.rieStateSrc;
            this.gcStateSrc.FieldName = "stateSrc";
            this.gcStateSrc.ImageOptions.SvgImage = Resources.about;
            this.gcStateSrc.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.gcStateSrc.Name = "gcStateSrc";
            this.gcStateSrc.OptionsColumn.AllowShowHide = false;
            this.gcStateSrc.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // rieStateSrc
            // 
            resources.ApplyResources(this.rieStateSrc, "rieStateSrc");
            this.rieStateSrc.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieStateSrc.Buttons"))))});
            this.rieStateSrc.Name = "rieStateSrc";
            // 
            // gcOpenState
            // 
            this.gcOpenState.AppearanceCell.Options.UseTextOptions = true;
            this.gcOpenState.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcOpenState, "gcOpenState");
            this.gcOpenState.ColumnEdit = this.rieOpenState;
            this.gcOpenState.FieldName = "openState";
            this.gcOpenState.ImageOptions.SvgImage = Resources.about;
            this.gcOpenState.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.gcOpenState.Name = "gcOpenState";
            this.gcOpenState.OptionsColumn.AllowShowHide = false;
            this.gcOpenState.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // rieOpenState
            // 
            resources.ApplyResources(this.rieOpenState, "rieOpenState");
            this.rieOpenState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieOpenState.Buttons"))))});
            this.rieOpenState.Name = "rieOpenState";
            // 
            // gcStateControl
            // 
            this.gcStateControl.AppearanceCell.Options.UseTextOptions = true;
            this.gcStateControl.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcStateControl, "gcStateControl");
            this.gcStateControl.ColumnEdit = this.rieCheck;
            this.gcStateControl.FieldName = "stateControl";
            this.gcStateControl.ImageOptions.SvgImage = Resources.about;
            this.gcStateControl.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.gcStateControl.Name = "gcStateControl";
            this.gcStateControl.OptionsColumn.AllowShowHide = false;
            this.gcStateControl.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // rieCheck
            // 
            resources.ApplyResources(this.rieCheck, "rieCheck");
            this.rieCheck.Name = "rieCheck";
            this.rieCheck.ValueChecked = "1";
            this.rieCheck.ValueUnchecked = "0";
            // 
            // gcAllIn
            // 
            this.gcAllIn.AppearanceCell.Options.UseTextOptions = true;
            this.gcAllIn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcAllIn, "gcAllIn");
            this.gcAllIn.FieldName = "allPassIn";
            this.gcAllIn.Name = "gcAllIn";
            this.gcAllIn.OptionsColumn.AllowFocus = false;
            this.gcAllIn.OptionsColumn.AllowShowHide = false;
            this.gcAllIn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcAllIn.OptionsColumn.ReadOnly = true;
            // 
            // gcAllOut
            // 
            this.gcAllOut.AppearanceCell.Options.UseTextOptions = true;
            this.gcAllOut.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcAllOut, "gcAllOut");
            this.gcAllOut.FieldName = "allPassOut";
            this.gcAllOut.Name = "gcAllOut";
            this.gcAllOut.OptionsColumn.AllowFocus = false;
            this.gcAllOut.OptionsColumn.AllowShowHide = false;
            this.gcAllOut.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcAllOut.OptionsColumn.ReadOnly = true;
            // 
            // gcIn
            // 
            this.gcIn.AppearanceCell.Options.UseTextOptions = true;
            this.gcIn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcIn, "gcIn");
            this.gcIn.FieldName = "passIn";
            this.gcIn.Name = "gcIn";
            this.gcIn.OptionsColumn.AllowFocus = false;
            this.gcIn.OptionsColumn.AllowShowHide = false;
            this.gcIn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcIn.OptionsColumn.ReadOnly = true;
            // 
            // gcOut
            // 
            this.gcOut.AppearanceCell.Options.UseTextOptions = true;
            this.gcOut.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcOut, "gcOut");
            this.gcOut.FieldName = "passOut";
            this.gcOut.Name = "gcOut";
            this.gcOut.OptionsColumn.AllowFocus = false;
            this.gcOut.OptionsColumn.AllowShowHide = false;
            this.gcOut.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcOut.OptionsColumn.ReadOnly = true;
            // 
            // gcState
            // 
            this.gcState.AppearanceCell.Options.UseTextOptions = true;
            this.gcState.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcState, "gcState");
            this.gcState.FieldName = "state";
            this.gcState.Name = "gcState";
            this.gcState.OptionsColumn.AllowFocus = false;
            this.gcState.OptionsColumn.AllowShowHide = false;
            this.gcState.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcState.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn1.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumn1.MaxWidth = 35;
            this.gridColumn1.MinWidth = 35;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowShowHide = false;
            this.gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            // 
            // repositoryItemButtonEdit1
            // 
            resources.ApplyResources(this.repositoryItemButtonEdit1, "repositoryItemButtonEdit1");
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemButtonEdit1.Buttons"))))});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.ReadOnly = true;
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.clearRow_ButtonClick);
            // 
            // rieReset
            // 
            resources.ApplyResources(this.rieReset, "rieReset");
            this.rieReset.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieReset.Buttons"))))});
            this.rieReset.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.rieReset.Name = "rieReset";
            this.rieReset.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // rieCloseTimeout
            // 
            resources.ApplyResources(this.rieCloseTimeout, "rieCloseTimeout");
            this.rieCloseTimeout.Name = "rieCloseTimeout";
            // 
            // tpParamers
            // 
            resources.ApplyResources(this.tpParamers, "tpParamers");
            this.tablePanel7.SetColumn(this.tpParamers, 0);
            this.tpParamers.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 18.44F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 15F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 41.56F)});
            this.tpParamers.Controls.Add(this.tablePanel1);
            this.tpParamers.Controls.Add(this.tablePanel5);
            this.tpParamers.Name = "tpParamers";
            this.tablePanel7.SetRow(this.tpParamers, 0);
            this.tpParamers.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 124F)});
            // 
            // tablePanel1
            // 
            resources.ApplyResources(this.tablePanel1, "tablePanel1");
            this.tpParamers.SetColumn(this.tablePanel1, 0);
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tablePanel1.Controls.Add(this.tablePanel2);
            this.tablePanel1.Controls.Add(this.btnClear);
            this.tablePanel1.Name = "tablePanel1";
            this.tpParamers.SetRow(this.tablePanel1, 0);
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // tablePanel2
            // 
            resources.ApplyResources(this.tablePanel2, "tablePanel2");
            this.tablePanel1.SetColumn(this.tablePanel2, 0);
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 29.91F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 30.09F)});
            this.tablePanel2.Controls.Add(this.rieSource);
            this.tablePanel2.Controls.Add(this.labelControl1);
            this.tablePanel2.Controls.Add(this.labelControl3);
            this.tablePanel2.Controls.Add(this.passengerPeriod);
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel1.SetRow(this.tablePanel2, 0);
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // tablePanel5
            // 
            resources.ApplyResources(this.tablePanel5, "tablePanel5");
            this.tpParamers.SetColumn(this.tablePanel5, 2);
            this.tablePanel5.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 25.4F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 34.6F)});
            this.tablePanel5.Controls.Add(this.labelControl2);
            this.tablePanel5.Controls.Add(this.txtCloseTimeout);
            this.tablePanel5.Controls.Add(this.rieSystem);
            this.tablePanel5.Controls.Add(this.labelControl4);
            this.tablePanel5.Controls.Add(this.labelControl5);
            this.tablePanel5.Controls.Add(this.rieConv);
            this.tablePanel5.Name = "tablePanel5";
            this.tpParamers.SetRow(this.tablePanel5, 0);
            this.tablePanel5.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // tablePanel7
            // 
            this.tablePanel7.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.tablePanel7.Controls.Add(this.roundPanel1);
            this.tablePanel7.Controls.Add(this.tpParamers);
            resources.ApplyResources(this.tablePanel7, "tablePanel7");
            this.tablePanel7.Name = "tablePanel7";
            this.tablePanel7.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 147F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // AgstPassengerSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel7);
            this.Name = "AgstPassengerSettings";
            this.Load += new System.EventHandler(this.AgstPassengerSettings_Load);
            this.StyleChanged += new System.EventHandler(this.AgstPassengerSettings_StyleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.txtCloseTimeout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.passengerPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieConv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieSystem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieSource.Properties)).EndInit();
            this.roundPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcPassenger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPassenger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieStateSrc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieOpenState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieReset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCloseTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpParamers)).EndInit();
            this.tpParamers.ResumeLayout(false);
            this.tpParamers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            this.tablePanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel5)).EndInit();
            this.tablePanel5.ResumeLayout(false);
            this.tablePanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel7)).EndInit();
            this.tablePanel7.ResumeLayout(false);
            this.tablePanel7.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private GSMConf.CustomControl.GridControlCustom gcPassenger;
        private GSMConf.CustomControl.GridViewCustom gvPassenger;
        private DevExpress.XtraGrid.Columns.GridColumn gcNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcAddr;
        private DevExpress.XtraGrid.Columns.GridColumn gcAllIn;
        private DevExpress.XtraGrid.Columns.GridColumn gcAllOut;
        private DevExpress.XtraGrid.Columns.GridColumn gcIn;
        private DevExpress.XtraGrid.Columns.GridColumn gcOut;
        private DevExpress.XtraGrid.Columns.GridColumn gcState;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit passengerPeriod;
        private DevExpress.XtraEditors.LookUpEdit rieConv;
        private DevExpress.XtraEditors.LookUpEdit rieSystem;
        private DevExpress.XtraEditors.LookUpEdit rieSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rieAddr;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rieReset;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gcStateSrc;
        private LookUpEditWithHints.RepositoryItemLookUpEditHints rieStateSrc;
        private DevExpress.XtraGrid.Columns.GridColumn gcOpenState;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rieCheck;
        private DevExpress.XtraGrid.Columns.GridColumn gcStateControl;
        private LookUpEditWithHints.RepositoryItemLookUpEditHints rieOpenState;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rieCloseTimeout;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtCloseTimeout;
        private GSMConf.Controls.AuxiliaryUserControl.RoundPanel roundPanel1;
        private DevExpress.Utils.Layout.TablePanel tpParamers;
        private DevExpress.Utils.Layout.TablePanel tablePanel5;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private DevExpress.Utils.Layout.TablePanel tablePanel7;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private GSMConf.CustomControl.ToolTipControllerCustom toolTipControllerCustom1;
    }
}
