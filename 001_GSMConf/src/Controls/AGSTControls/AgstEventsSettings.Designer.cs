namespace GSMConf.Controls.AGSTControls
{
    partial class AgstEventsSettings
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgstEventsSettings));
            this.gcEvents = new GSMConf.CustomControl.GridControlCustom();
            this.gvEvents = new GSMConf.CustomControl.GridViewCustom();
            this.gcNmb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAlias = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieTeAlias = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcSource = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCondition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcAction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieCbActions = new GSMConf.CustomControl.RepositoryItemCheckedComboBoxEditCustom();
            this.gcDelay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieTeDelay = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcTelnum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieTeTelnum = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcPulseDuration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieTePulseDuration = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcOutFreq = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riseOutFreq = new GSMConf.CustomControl.RepositoryItemSpinEditCustom();
            this.gcCommand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieTeCommand = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcEventFlag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEventTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieBtnClr = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.rieChEConditionComposite = new GSMConf.CustomControl.RepositoryItemCheckedComboBoxEditCustom();
            this.rieBtnEmpty = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.mmParams = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.rieEventInstant = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
            this.rieDeviceInputsFlags = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
            this.rieStateForButtons = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
            this.rieBtnTimer = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.toolTipController1 = new GSMConf.CustomControl.ToolTipControllerCustom(this.components);
            this.clrButton = new DevExpress.XtraEditors.SimpleButton();
            this.roundPanel1 = new GSMConf.Controls.AuxiliaryUserControl.RoundPanel();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.tpTop = new DevExpress.Utils.Layout.TablePanel();
            this.tpIsZoneEntryOnStartup = new DevExpress.Utils.Layout.TablePanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ceIsZoneEntryOnStartup = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieTeAlias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCbActions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieTeDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieTeTelnum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieTePulseDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riseOutFreq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieTeCommand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieBtnClr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieChEConditionComposite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieBtnEmpty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmParams)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieEventInstant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieDeviceInputsFlags)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieStateForButtons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieBtnTimer)).BeginInit();
            this.roundPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpTop)).BeginInit();
            this.tpTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpIsZoneEntryOnStartup)).BeginInit();
            this.tpIsZoneEntryOnStartup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsZoneEntryOnStartup.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcEvents
            // 
            resources.ApplyResources(this.gcEvents, "gcEvents");
            this.gcEvents.MainView = this.gvEvents;
            this.gcEvents.Name = "gcEvents";
            this.gcEvents.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rieTeDelay,
            this.rieCbActions,
            this.rieTeTelnum,
            this.rieTePulseDuration,
            this.rieTeAlias,
            this.rieTeCommand,
            this.rieChEConditionComposite,
            this.rieBtnClr,
            this.rieBtnEmpty,
            this.mmParams,
            this.rieEventInstant,
            this.rieDeviceInputsFlags,
            this.rieStateForButtons,
            this.rieBtnTimer,
            this.riseOutFreq});
            this.gcEvents.ToolTipController = this.toolTipController1;
            this.gcEvents.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEvents});
            // 
            // gvEvents
            // 
            this.gvEvents.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvEvents.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcNmb,
            this.gcAlias,
            this.gcSource,
            this.gcType,
            this.gcCondition,
            this.gcAction,
            this.gcDelay,
            this.gcTelnum,
            this.gcPulseDuration,
            this.gcOutFreq,
            this.gcCommand,
            this.gcEventFlag,
            this.gcEventTime,
            this.gcClr});
            this.gvEvents.GridControl = this.gcEvents;
            this.gvEvents.Name = "gvEvents";
            this.gvEvents.OptionsNavigation.UseTabKey = false;
            this.gvEvents.OptionsView.ColumnAutoWidth = false;
            this.gvEvents.OptionsView.RowAutoHeight = true;
            this.gvEvents.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvEvents_CustomDrawCell);
            this.gvEvents.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gvEvents_CustomRowCellEdit);
            // 
            // gcNmb
            // 
            this.gcNmb.AppearanceCell.Options.UseTextOptions = true;
            this.gcNmb.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcNmb, "gcNmb");
            this.gcNmb.FieldName = "nmb";
            this.gcNmb.Name = "gcNmb";
            this.gcNmb.OptionsColumn.AllowEdit = false;
            this.gcNmb.OptionsColumn.AllowShowHide = false;
            this.gcNmb.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcNmb.OptionsColumn.FixedWidth = true;
            // 
            // gcAlias
            // 
            this.gcAlias.AppearanceCell.Options.UseTextOptions = true;
            this.gcAlias.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcAlias, "gcAlias");
            this.gcAlias.ColumnEdit = this.rieTeAlias;
            this.gcAlias.FieldName = "alias";
            this.gcAlias.ImageOptions.SvgImage = Resources.about;
            this.gcAlias.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.gcAlias.Name = "gcAlias";
            this.gcAlias.OptionsColumn.AllowShowHide = false;
            this.gcAlias.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcAlias.OptionsColumn.FixedWidth = true;
            this.gcAlias.OptionsFilter.AllowFilter = false;
            // 
            // rieTeAlias
            // 
            resources.ApplyResources(this.rieTeAlias, "rieTeAlias");
            this.rieTeAlias.Name = "rieTeAlias";
            this.rieTeAlias.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.rieTeAlias_EditValueChanging);
            // 
            // gcSource
            // 
            this.gcSource.AppearanceCell.Options.UseTextOptions = true;
            this.gcSource.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcSource, "gcSource");
            this.gcSource.FieldName = "source";
            this.gcSource.Name = "gcSource";
            this.gcSource.OptionsColumn.AllowShowHide = false;
            this.gcSource.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcSource.OptionsColumn.FixedWidth = true;
            this.gcSource.OptionsFilter.AllowFilter = false;
            // 
            // gcType
            // 
            this.gcType.AppearanceCell.Options.UseTextOptions = true;
            this.gcType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcType, "gcType");
            this.gcType.FieldName = "type";
            this.gcType.Name = "gcType";
            this.gcType.OptionsColumn.AllowShowHide = false;
            this.gcType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcType.OptionsColumn.FixedWidth = true;
            this.gcType.OptionsFilter.AllowFilter = false;
            // 
            // gcCondition
            // 
            this.gcCondition.AppearanceCell.Options.UseTextOptions = true;
            this.gcCondition.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcCondition, "gcCondition");
            this.gcCondition.FieldName = "Condition";
            this.gcCondition.ImageOptions.SvgImage = Resources.about;
            this.gcCondition.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.gcCondition.Name = "gcCondition";
            this.gcCondition.OptionsColumn.AllowShowHide = false;
            this.gcCondition.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcCondition.OptionsFilter.AllowFilter = false;
            // 
            // gcAction
            // 
            this.gcAction.AppearanceCell.Options.UseTextOptions = true;
            this.gcAction.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcAction, "gcAction");
            this.gcAction.ColumnEdit = this.rieCbActions;
            this.gcAction.FieldName = "Actions.CbString";
            this.gcAction.ImageOptions.SvgImage = Resources.about;
            this.gcAction.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.gcAction.Name = "gcAction";
            this.gcAction.OptionsColumn.AllowShowHide = false;
            this.gcAction.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcAction.OptionsColumn.FixedWidth = true;
            this.gcAction.OptionsFilter.AllowFilter = false;
            // 
            // rieCbActions
            // 
            this.rieCbActions.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rieCbActions.Appearance.Options.UseTextOptions = true;
            this.rieCbActions.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.rieCbActions.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieCbActions.Buttons"))))});
            this.rieCbActions.CloseOnLostFocus = false;
            this.rieCbActions.CloseOnOuterMouseClick = false;
            this.rieCbActions.DisplayMember = "name";
            this.rieCbActions.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.DisplayText;
            this.rieCbActions.Name = "rieCbActions";
            this.rieCbActions.PopupFormSize = new System.Drawing.Size(600, 0);
            this.rieCbActions.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            this.rieCbActions.SelectAllItemVisible = false;
            this.rieCbActions.ShowButtons = false;
            this.rieCbActions.ShowPopupShadow = false;
            this.rieCbActions.ShowToolTipForTrimmedText = DevExpress.Utils.DefaultBoolean.True;
            this.rieCbActions.ValueMember = "id";
            this.rieCbActions.EditValueChanged += new System.EventHandler(this.rieCbActions_EditValueChanged);
            // 
            // gcDelay
            // 
            this.gcDelay.AppearanceCell.Options.UseTextOptions = true;
            this.gcDelay.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcDelay, "gcDelay");
            this.gcDelay.ColumnEdit = this.rieTeDelay;
            this.gcDelay.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcDelay.FieldName = "delay";
            this.gcDelay.ImageOptions.SvgImage = Resources.about;
            this.gcDelay.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.gcDelay.Name = "gcDelay";
            this.gcDelay.OptionsColumn.AllowShowHide = false;
            this.gcDelay.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcDelay.OptionsColumn.FixedWidth = true;
            this.gcDelay.OptionsFilter.AllowFilter = false;
            // 
            // rieTeDelay
            // 
            resources.ApplyResources(this.rieTeDelay, "rieTeDelay");
            this.rieTeDelay.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rieTeDelay.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rieTeDelay.Name = "rieTeDelay";
            // 
            // gcTelnum
            // 
            this.gcTelnum.AppearanceCell.Options.UseTextOptions = true;
            this.gcTelnum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcTelnum, "gcTelnum");
            this.gcTelnum.ColumnEdit = this.rieTeTelnum;
            this.gcTelnum.FieldName = "telnum";
            this.gcTelnum.ImageOptions.SvgImage = Resources.about;
            this.gcTelnum.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.gcTelnum.Name = "gcTelnum";
            this.gcTelnum.OptionsColumn.AllowShowHide = false;
            this.gcTelnum.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcTelnum.OptionsFilter.AllowFilter = false;
            // 
            // rieTeTelnum
            // 
            resources.ApplyResources(this.rieTeTelnum, "rieTeTelnum");
            this.rieTeTelnum.Name = "rieTeTelnum";
            this.rieTeTelnum.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.rieTeTelnum_EditValueChanging);
            // 
            // gcPulseDuration
            // 
            this.gcPulseDuration.AppearanceCell.Options.UseTextOptions = true;
            this.gcPulseDuration.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcPulseDuration, "gcPulseDuration");
            this.gcPulseDuration.ColumnEdit = this.rieTePulseDuration;
            this.gcPulseDuration.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcPulseDuration.FieldName = "pulseDuration";
            this.gcPulseDuration.ImageOptions.SvgImage = Resources.about;
            this.gcPulseDuration.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.gcPulseDuration.Name = "gcPulseDuration";
            this.gcPulseDuration.OptionsColumn.AllowShowHide = false;
            this.gcPulseDuration.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcPulseDuration.OptionsFilter.AllowFilter = false;
            // 
            // rieTePulseDuration
            // 
            resources.ApplyResources(this.rieTePulseDuration, "rieTePulseDuration");
            this.rieTePulseDuration.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rieTePulseDuration.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rieTePulseDuration.Name = "rieTePulseDuration";
            // 
            // gcOutFreq
            // 
            this.gcOutFreq.AppearanceCell.Options.UseTextOptions = true;
            this.gcOutFreq.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcOutFreq, "gcOutFreq");
            this.gcOutFreq.ColumnEdit = this.riseOutFreq;
            this.gcOutFreq.ImageOptions.SvgImage = Resources.about;
            this.gcOutFreq.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.gcOutFreq.Name = "gcOutFreq";
            this.gcOutFreq.OptionsColumn.AllowShowHide = false;
            this.gcOutFreq.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // riseOutFreq
            // 
            resources.ApplyResources(this.riseOutFreq, "riseOutFreq");
            this.riseOutFreq.MaskSettings.Set("mask", "");
            this.riseOutFreq.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.riseOutFreq.Name = "riseOutFreq";
            // 
            // gcCommand
            // 
            this.gcCommand.AppearanceCell.Options.UseTextOptions = true;
            this.gcCommand.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcCommand, "gcCommand");
            this.gcCommand.ColumnEdit = this.rieTeCommand;
            this.gcCommand.FieldName = "command";
            this.gcCommand.ImageOptions.SvgImage = Resources.about;
            this.gcCommand.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.gcCommand.Name = "gcCommand";
            this.gcCommand.OptionsColumn.AllowShowHide = false;
            this.gcCommand.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcCommand.OptionsFilter.AllowFilter = false;
            // 
            // rieTeCommand
            // 
            resources.ApplyResources(this.rieTeCommand, "rieTeCommand");
            this.rieTeCommand.Name = "rieTeCommand";
            this.rieTeCommand.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.rieTeCommand_EditValueChanging);
            // 
            // gcEventFlag
            // 
            this.gcEventFlag.AppearanceCell.Options.UseTextOptions = true;
            this.gcEventFlag.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcEventFlag, "gcEventFlag");
            this.gcEventFlag.FieldName = "eventFlag";
            this.gcEventFlag.Name = "gcEventFlag";
            this.gcEventFlag.OptionsColumn.AllowShowHide = false;
            this.gcEventFlag.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcEventFlag.OptionsFilter.AllowFilter = false;
            // 
            // gcEventTime
            // 
            this.gcEventTime.AppearanceCell.Options.UseTextOptions = true;
            this.gcEventTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcEventTime, "gcEventTime");
            this.gcEventTime.FieldName = "eventTime";
            this.gcEventTime.Name = "gcEventTime";
            this.gcEventTime.OptionsColumn.AllowEdit = false;
            this.gcEventTime.OptionsColumn.AllowShowHide = false;
            this.gcEventTime.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gcClr
            // 
            this.gcClr.AppearanceCell.Options.UseTextOptions = true;
            this.gcClr.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcClr, "gcClr");
            this.gcClr.ColumnEdit = this.rieBtnClr;
            this.gcClr.Name = "gcClr";
            this.gcClr.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.gcClr.OptionsColumn.AllowShowHide = false;
            this.gcClr.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcClr.OptionsFilter.AllowFilter = false;
            // 
            // rieBtnClr
            // 
            resources.ApplyResources(this.rieBtnClr, "rieBtnClr");
            this.rieBtnClr.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieBtnClr.Buttons"))))});
            this.rieBtnClr.Name = "rieBtnClr";
            this.rieBtnClr.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.rieBtnClr.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rieBtnClr_ButtonClick);
            // 
            // rieChEConditionComposite
            // 
            this.rieChEConditionComposite.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.rieChEConditionComposite, "rieChEConditionComposite");
            this.rieChEConditionComposite.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieChEConditionComposite.Buttons"))))});
            this.rieChEConditionComposite.CloseOnLostFocus = false;
            this.rieChEConditionComposite.CloseOnOuterMouseClick = false;
            this.rieChEConditionComposite.DisplayMember = "name";
            this.rieChEConditionComposite.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.DisplayText;
            this.rieChEConditionComposite.Name = "rieChEConditionComposite";
            this.rieChEConditionComposite.PopupFormSize = new System.Drawing.Size(300, 0);
            this.rieChEConditionComposite.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            this.rieChEConditionComposite.ShowButtons = false;
            this.rieChEConditionComposite.ShowPopupShadow = false;
            this.rieChEConditionComposite.ValueMember = "id";
            this.rieChEConditionComposite.EditValueChanged += new System.EventHandler(this.rieCbActions_EditValueChanged);
            // 
            // rieBtnEmpty
            // 
            resources.ApplyResources(this.rieBtnEmpty, "rieBtnEmpty");
            this.rieBtnEmpty.Name = "rieBtnEmpty";
            this.rieBtnEmpty.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // mmParams
            // 
            this.mmParams.Name = "mmParams";
            // 
            // rieEventInstant
            // 
            resources.ApplyResources(this.rieEventInstant, "rieEventInstant");
            this.rieEventInstant.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieEventInstant.Buttons"))))});
            this.rieEventInstant.Name = "rieEventInstant";
            // 
            // rieDeviceInputsFlags
            // 
            resources.ApplyResources(this.rieDeviceInputsFlags, "rieDeviceInputsFlags");
            this.rieDeviceInputsFlags.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieDeviceInputsFlags.Buttons"))))});
            this.rieDeviceInputsFlags.Name = "rieDeviceInputsFlags";
            // 
            // rieStateForButtons
            // 
            resources.ApplyResources(this.rieStateForButtons, "rieStateForButtons");
            this.rieStateForButtons.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieStateForButtons.Buttons"))))});
            this.rieStateForButtons.Name = "rieStateForButtons";
            // 
            // rieBtnTimer
            // 
            resources.ApplyResources(this.rieBtnTimer, "rieBtnTimer");
            this.rieBtnTimer.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rieBtnTimer.Name = "rieBtnTimer";
            this.rieBtnTimer.ReadOnly = true;
            this.rieBtnTimer.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rieBtnTimer_ButtonClick);
            // 
            // toolTipController1
            // 
            this.toolTipController1.LongDuration = 30000;
            this.toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController1_GetActiveObjectInfo);
            // 
            // clrButton
            // 
            this.tpTop.SetColumn(this.clrButton, 0);
            resources.ApplyResources(this.clrButton, "clrButton");
            this.clrButton.Name = "clrButton";
            this.tpTop.SetRow(this.clrButton, 0);
            this.clrButton.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // roundPanel1
            // 
            this.roundPanel1.BorderStyle = default(DevExpress.XtraEditors.RoundedSkinPanel.RoundedBorderStyle);
            this.tablePanel1.SetColumn(this.roundPanel1, 0);
            this.roundPanel1.Controls.Add(this.gcEvents);
            resources.ApplyResources(this.roundPanel1, "roundPanel1");
            this.roundPanel1.Name = "roundPanel1";
            this.tablePanel1.SetRow(this.roundPanel1, 1);
            this.roundPanel1.TabStop = false;
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F)});
            this.tablePanel1.Controls.Add(this.tpTop);
            this.tablePanel1.Controls.Add(this.roundPanel1);
            resources.ApplyResources(this.tablePanel1, "tablePanel1");
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // tpTop
            // 
            resources.ApplyResources(this.tpTop, "tpTop");
            this.tablePanel1.SetColumn(this.tpTop, 0);
            this.tpTop.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 15F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 55F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tpTop.Controls.Add(this.tpIsZoneEntryOnStartup);
            this.tpTop.Controls.Add(this.clrButton);
            this.tpTop.Name = "tpTop";
            this.tablePanel1.SetRow(this.tpTop, 0);
            this.tpTop.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // tpIsZoneEntryOnStartup
            // 
            resources.ApplyResources(this.tpIsZoneEntryOnStartup, "tpIsZoneEntryOnStartup");
            this.tpTop.SetColumn(this.tpIsZoneEntryOnStartup, 2);
            this.tpIsZoneEntryOnStartup.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 55F)});
            this.tpIsZoneEntryOnStartup.Controls.Add(this.labelControl1);
            this.tpIsZoneEntryOnStartup.Controls.Add(this.ceIsZoneEntryOnStartup);
            this.tpIsZoneEntryOnStartup.Name = "tpIsZoneEntryOnStartup";
            this.tpTop.SetRow(this.tpIsZoneEntryOnStartup, 0);
            this.tpIsZoneEntryOnStartup.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // labelControl1
            // 
            this.tpIsZoneEntryOnStartup.SetColumn(this.labelControl1, 0);
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl1.ImageOptions.SvgImage = Resources.about;
            this.labelControl1.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.labelControl1.Name = "labelControl1";
            this.tpIsZoneEntryOnStartup.SetRow(this.labelControl1, 0);
            this.labelControl1.ToolTipController = this.toolTipController1;
            // 
            // ceIsZoneEntryOnStartup
            // 
            this.tpIsZoneEntryOnStartup.SetColumn(this.ceIsZoneEntryOnStartup, 1);
            resources.ApplyResources(this.ceIsZoneEntryOnStartup, "ceIsZoneEntryOnStartup");
            this.ceIsZoneEntryOnStartup.Name = "ceIsZoneEntryOnStartup";
            this.ceIsZoneEntryOnStartup.Properties.AutoWidth = true;
            this.ceIsZoneEntryOnStartup.Properties.Caption = resources.GetString("ceIsZoneEntryOnStartup.Properties.Caption");
            this.tpIsZoneEntryOnStartup.SetRow(this.ceIsZoneEntryOnStartup, 0);
            // 
            // AgstEventsSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.Name = "AgstEventsSettings";
            this.Load += new System.EventHandler(this.AgstEventsSettings_Load);
            this.VisibleChanged += new System.EventHandler(this.AgstEventsSettings_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.gcEvents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEvents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieTeAlias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCbActions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieTeDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieTeTelnum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieTePulseDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riseOutFreq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieTeCommand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieBtnClr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieChEConditionComposite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieBtnEmpty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmParams)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieEventInstant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieDeviceInputsFlags)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieStateForButtons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieBtnTimer)).EndInit();
            this.roundPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpTop)).EndInit();
            this.tpTop.ResumeLayout(false);
            this.tpTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpIsZoneEntryOnStartup)).EndInit();
            this.tpIsZoneEntryOnStartup.ResumeLayout(false);
            this.tpIsZoneEntryOnStartup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsZoneEntryOnStartup.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private GSMConf.CustomControl.GridControlCustom gcEvents;
        private GSMConf.CustomControl.GridViewCustom gvEvents;
        private DevExpress.XtraGrid.Columns.GridColumn gcNmb;
        private DevExpress.XtraGrid.Columns.GridColumn gcAlias;
        private DevExpress.XtraGrid.Columns.GridColumn gcSource;
        private DevExpress.XtraGrid.Columns.GridColumn gcType;
        private DevExpress.XtraGrid.Columns.GridColumn gcCondition;
        private DevExpress.XtraGrid.Columns.GridColumn gcDelay;
        private DevExpress.XtraGrid.Columns.GridColumn gcAction;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rieTeDelay;
        private GSMConf.CustomControl.RepositoryItemCheckedComboBoxEditCustom rieCbActions;
        private DevExpress.XtraGrid.Columns.GridColumn gcTelnum;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rieTeTelnum;
        private DevExpress.XtraGrid.Columns.GridColumn gcPulseDuration;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rieTePulseDuration;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rieTeAlias;
        private DevExpress.XtraGrid.Columns.GridColumn gcCommand;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rieTeCommand;
        private GSMConf.CustomControl.RepositoryItemCheckedComboBoxEditCustom rieChEConditionComposite;
        private DevExpress.XtraGrid.Columns.GridColumn gcClr;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rieBtnClr;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rieBtnEmpty;
        private DevExpress.XtraEditors.SimpleButton clrButton;
        private DevExpress.XtraGrid.Columns.GridColumn gcEventFlag;
        private DevExpress.XtraGrid.Columns.GridColumn gcEventTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit mmParams;
        private GSMConf.CustomControl.ToolTipControllerCustom toolTipController1;
        private LookUpEditWithHints.RepositoryItemLookUpEditHints rieEventInstant;
        private LookUpEditWithHints.RepositoryItemLookUpEditHints rieDeviceInputsFlags;
        private LookUpEditWithHints.RepositoryItemLookUpEditHints rieStateForButtons;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rieBtnTimer;
        private GSMConf.Controls.AuxiliaryUserControl.RoundPanel roundPanel1;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.TablePanel tpTop;
        private DevExpress.Utils.Layout.TablePanel tpIsZoneEntryOnStartup;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit ceIsZoneEntryOnStartup;
        private DevExpress.XtraGrid.Columns.GridColumn gcOutFreq;
        private GSMConf.CustomControl.RepositoryItemSpinEditCustom riseOutFreq;
    }
}
