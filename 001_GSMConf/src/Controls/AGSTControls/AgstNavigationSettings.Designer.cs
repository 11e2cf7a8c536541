namespace GSMConf.Controls.AGSTControls
{
    partial class AgstNavigationSettings
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgstNavigationSettings));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.pgcNav = new GSMConf.CustomControl.PropertyGridControlCustom();
            this.luhDynMode = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
            this.rieReceiver = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
            this.riedouble = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.rieOnlyNum = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.rieNavMode = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
            this.rieCheckString = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.riseMinNavigationLimit = new GSMConf.CustomControl.RepositoryItemSpinEditCustom();
            this.riseMaxNavigationLimit = new GSMConf.CustomControl.RepositoryItemSpinEditCustom();
            this.richeCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.riseAcceptableTimeDifference = new GSMConf.CustomControl.RepositoryItemSpinEditCustom();
            this.category = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowNavMode = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowGeoid = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDynamicMode = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowExtReceiver = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryfilter = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowfSn = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowfHDOP = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowfSpeed = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowfAccel = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowfDist = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowfBack = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowfStick = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowFilterMinLengthVation = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowFilterMaxLengthVation = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowAcceptableTimeDifference = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.toolTipControllerCustom1 = new GSMConf.CustomControl.ToolTipControllerCustom(this.components);
            this.tpMain = new DevExpress.Utils.Layout.TablePanel();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gcLocator = new DevExpress.XtraEditors.GroupControl();
            this.tpLocator = new DevExpress.Utils.Layout.TablePanel();
            this.cheFilterLocator = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.lueLocatorMedia = new DevExpress.XtraEditors.LookUpEdit();
            this.lcLocatorMedia = new DevExpress.XtraEditors.LabelControl();
            this.tpLocatorGsmType = new DevExpress.Utils.Layout.TablePanel();
            this.lcLocatorGsmType = new DevExpress.XtraEditors.LabelControl();
            this.luehLocatorGsmType = new DevExpress.XtraEditors.LookUpEdit();
            this.seAcceptablePeriodAbsenceCoordinate = new GSMConf.CustomControl.SpinEditCustom();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.seLocatorGsmPeriod = new GSMConf.CustomControl.SpinEditCustom();
            this.seLocatorGsmMax = new GSMConf.CustomControl.SpinEditCustom();
            this.teUrlKey = new DevExpress.XtraEditors.TextEdit();
            this.teUrl = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.xtraScrollableControl1 = new GSMConf.CustomControl.XtraScrollableControlCustom();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtpSetting = new DevExpress.XtraTab.XtraTabPage();
            this.xtpStat = new DevExpress.XtraTab.XtraTabPage();
            this.tpControlStatus = new DevExpress.Utils.Layout.TablePanel();
            this.gcLocatorStatus = new DevExpress.XtraEditors.GroupControl();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.teSaveCoords = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.beCoords = new DevExpress.XtraEditors.ButtonEdit();
            this.teReasonRecording = new DevExpress.XtraEditors.TextEdit();
            this.teCoordinateDeterminant = new DevExpress.XtraEditors.TextEdit();
            this.teSpoof = new DevExpress.XtraEditors.TextEdit();
            this.teAccuracy = new DevExpress.XtraEditors.TextEdit();
            this.teTimeLastCoordinate = new DevExpress.XtraEditors.TextEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.lcTimeLastCoordinate = new DevExpress.XtraEditors.LabelControl();
            this.gcNavigationStatus = new DevExpress.XtraEditors.GroupControl();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            this.tpStatParameter = new DevExpress.Utils.Layout.TablePanel();
            this.teTimeNoNavWithLackCoordinate = new DevExpress.XtraEditors.TextEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.teDiscrepancyTimeNavigationWithNtp = new DevExpress.XtraEditors.TextEdit();
            this.teTimeNoNavByEconomy = new DevExpress.XtraEditors.TextEdit();
            this.teFilterStick = new DevExpress.XtraEditors.TextEdit();
            this.teFilterBack = new DevExpress.XtraEditors.TextEdit();
            this.teFilterLocator = new DevExpress.XtraEditors.TextEdit();
            this.teFilterMaxElevation = new DevExpress.XtraEditors.TextEdit();
            this.teFilterMinElevation = new DevExpress.XtraEditors.TextEdit();
            this.teFilterDistentionConfigured = new DevExpress.XtraEditors.TextEdit();
            this.teFilterAccel = new DevExpress.XtraEditors.TextEdit();
            this.teFilterSpeed = new DevExpress.XtraEditors.TextEdit();
            this.teFilterHdop = new DevExpress.XtraEditors.TextEdit();
            this.teFilterCountSputnik = new DevExpress.XtraEditors.TextEdit();
            this.teFilterDistInternal = new DevExpress.XtraEditors.TextEdit();
            this.teTimeToCollectStatistics = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pgcNav)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luhDynMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieReceiver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riedouble)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieOnlyNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieNavMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCheckString)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riseMinNavigationLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riseMaxNavigationLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.richeCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riseAcceptableTimeDifference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpMain)).BeginInit();
            this.tpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcLocator)).BeginInit();
            this.gcLocator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpLocator)).BeginInit();
            this.tpLocator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cheFilterLocator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLocatorMedia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpLocatorGsmType)).BeginInit();
            this.tpLocatorGsmType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luehLocatorGsmType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAcceptablePeriodAbsenceCoordinate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seLocatorGsmPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seLocatorGsmMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUrlKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUrl.Properties)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtpSetting.SuspendLayout();
            this.xtpStat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpControlStatus)).BeginInit();
            this.tpControlStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcLocatorStatus)).BeginInit();
            this.gcLocatorStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teSaveCoords.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beCoords.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teReasonRecording.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCoordinateDeterminant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSpoof.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAccuracy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTimeLastCoordinate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNavigationStatus)).BeginInit();
            this.gcNavigationStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpStatParameter)).BeginInit();
            this.tpStatParameter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teTimeNoNavWithLackCoordinate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDiscrepancyTimeNavigationWithNtp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTimeNoNavByEconomy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFilterStick.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFilterBack.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFilterLocator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFilterMaxElevation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFilterMinElevation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFilterDistentionConfigured.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFilterAccel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFilterSpeed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFilterHdop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFilterCountSputnik.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFilterDistInternal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTimeToCollectStatistics.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pgcNav
            // 
            resources.ApplyResources(this.pgcNav, "pgcNav");
            this.pgcNav.Cursor = System.Windows.Forms.Cursors.Default;
            this.pgcNav.Name = "pgcNav";
            this.pgcNav.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.pgcNav.OptionsBehavior.UseTabKey = false;
            this.pgcNav.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.True;
            this.pgcNav.OptionsView.FixRowHeaderPanelWidth = true;
            this.pgcNav.OptionsView.LevelIndent = 5;
            this.pgcNav.OptionsView.ShowRootLevelIndent = false;
            this.pgcNav.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.luhDynMode,
            this.rieReceiver,
            this.riedouble,
            this.rieOnlyNum,
            this.rieNavMode,
            this.rieCheckString,
            this.riseMinNavigationLimit,
            this.riseMaxNavigationLimit,
            this.richeCheck,
            this.riseAcceptableTimeDifference});
            this.pgcNav.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.category,
            this.categoryfilter});
            this.pgcNav.ToolTipController = this.toolTipControllerCustom1;
            this.pgcNav.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.pgNav_CellValueChanged);
            // 
            // luhDynMode
            // 
            resources.ApplyResources(this.luhDynMode, "luhDynMode");
            this.luhDynMode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("luhDynMode.Buttons"))))});
            this.luhDynMode.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("luhDynMode.Columns"), resources.GetString("luhDynMode.Columns1"))});
            this.luhDynMode.DisplayMember = "name";
            this.luhDynMode.DropDownRows = 9;
            this.luhDynMode.Name = "luhDynMode";
            this.luhDynMode.ShowFooter = false;
            this.luhDynMode.ShowHeader = false;
            this.luhDynMode.ValidateOnEnterKey = true;
            this.luhDynMode.ValueMember = "id";
            this.luhDynMode.BeforeShowingTooltip += new LookUpEditWithHints.BeforeShowHintEventHandler(this.luhDynMode_BeforeShowingTooltip);
            // 
            // rieReceiver
            // 
            resources.ApplyResources(this.rieReceiver, "rieReceiver");
            this.rieReceiver.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieReceiver.Buttons"))))});
            this.rieReceiver.Name = "rieReceiver";
            // 
            // riedouble
            // 
            resources.ApplyResources(this.riedouble, "riedouble");
            this.riedouble.Name = "riedouble";
            // 
            // rieOnlyNum
            // 
            resources.ApplyResources(this.rieOnlyNum, "rieOnlyNum");
            this.rieOnlyNum.Name = "rieOnlyNum";
            // 
            // rieNavMode
            // 
            resources.ApplyResources(this.rieNavMode, "rieNavMode");
            this.rieNavMode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieNavMode.Buttons"))))});
            this.rieNavMode.Name = "rieNavMode";
            // 
            // rieCheckString
            // 
            resources.ApplyResources(this.rieCheckString, "rieCheckString");
            this.rieCheckString.Name = "rieCheckString";
            this.rieCheckString.ValueChecked = "1";
            this.rieCheckString.ValueUnchecked = "0";
            // 
            // riseMinNavigationLimit
            // 
            resources.ApplyResources(this.riseMinNavigationLimit, "riseMinNavigationLimit");
            this.riseMinNavigationLimit.IsFloatValue = false;
            this.riseMinNavigationLimit.MaskSettings.Set("mask", "N00");
            this.riseMinNavigationLimit.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.riseMinNavigationLimit.MinValue = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.riseMinNavigationLimit.Name = "riseMinNavigationLimit";
            // 
            // riseMaxNavigationLimit
            // 
            resources.ApplyResources(this.riseMaxNavigationLimit, "riseMaxNavigationLimit");
            this.riseMaxNavigationLimit.IsFloatValue = false;
            this.riseMaxNavigationLimit.MaskSettings.Set("mask", "N00");
            this.riseMaxNavigationLimit.MaxValue = new decimal(new int[] {
            400000,
            0,
            0,
            0});
            this.riseMaxNavigationLimit.Name = "riseMaxNavigationLimit";
            // 
            // richeCheck
            // 
            resources.ApplyResources(this.richeCheck, "richeCheck");
            this.richeCheck.Name = "richeCheck";
            // 
            // riseAcceptableTimeDifference
            // 
            resources.ApplyResources(this.riseAcceptableTimeDifference, "riseAcceptableTimeDifference");
            this.riseAcceptableTimeDifference.IsFloatValue = false;
            this.riseAcceptableTimeDifference.MaskSettings.Set("mask", "N00");
            this.riseAcceptableTimeDifference.MaxValue = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.riseAcceptableTimeDifference.Name = "riseAcceptableTimeDifference";
            // 
            // category
            // 
            this.category.AllowCollapse = DevExpress.Utils.DefaultBoolean.False;
            this.category.AppearanceCell.Options.UseTextOptions = true;
            this.category.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.category.AppearanceHeader.Options.UseTextOptions = true;
            this.category.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.category.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowNavMode,
            this.rowGeoid,
            this.rowDynamicMode,
            this.rowExtReceiver});
            resources.ApplyResources(this.category, "category");
            this.category.Name = "category";
            this.category.OptionsRow.AllowFocus = false;
            this.category.OptionsRow.AllowSize = false;
            this.category.Properties.Caption = resources.GetString("category.Properties.Caption");
            // 
            // rowNavMode
            // 
            this.rowNavMode.Name = "rowNavMode";
            this.rowNavMode.Properties.Caption = resources.GetString("rowNavMode.Properties.Caption");
            this.rowNavMode.Properties.ImageOptions.SvgImage = global::GSMConf.Resources.about;
            this.rowNavMode.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.rowNavMode.Properties.RowEdit = this.rieNavMode;
            this.rowNavMode.Properties.ToolTip = resources.GetString("rowNavMode.Properties.ToolTip");
            // 
            // rowGeoid
            // 
            resources.ApplyResources(this.rowGeoid, "rowGeoid");
            this.rowGeoid.Name = "rowGeoid";
            this.rowGeoid.Properties.Caption = resources.GetString("rowGeoid.Properties.Caption");
            this.rowGeoid.Properties.FieldName = "navGeoId";
            this.rowGeoid.Properties.ImageOptions.SvgImage = global::GSMConf.Resources.about;
            this.rowGeoid.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.rowGeoid.Properties.RowEdit = this.rieCheckString;
            this.rowGeoid.Properties.ToolTip = resources.GetString("rowGeoid.Properties.ToolTip");
            // 
            // rowDynamicMode
            // 
            this.rowDynamicMode.Name = "rowDynamicMode";
            this.rowDynamicMode.OptionsRow.AllowSize = false;
            this.rowDynamicMode.Properties.Caption = resources.GetString("rowDynamicMode.Properties.Caption");
            this.rowDynamicMode.Properties.FieldName = "dynMode";
            this.rowDynamicMode.Properties.RowEdit = this.luhDynMode;
            // 
            // rowExtReceiver
            // 
            this.rowExtReceiver.Name = "rowExtReceiver";
            this.rowExtReceiver.OptionsRow.AllowSize = false;
            this.rowExtReceiver.Properties.Caption = resources.GetString("rowExtReceiver.Properties.Caption");
            this.rowExtReceiver.Properties.FieldName = "receiver";
            this.rowExtReceiver.Properties.RowEdit = this.rieReceiver;
            // 
            // categoryfilter
            // 
            this.categoryfilter.AllowCollapse = DevExpress.Utils.DefaultBoolean.False;
            this.categoryfilter.AppearanceCell.Options.UseTextOptions = true;
            this.categoryfilter.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.categoryfilter.AppearanceHeader.Options.UseTextOptions = true;
            this.categoryfilter.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.categoryfilter.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowfSn,
            this.rowfHDOP,
            this.rowfSpeed,
            this.rowfAccel,
            this.rowfDist,
            this.rowfBack,
            this.rowfStick,
            this.rowFilterMinLengthVation,
            this.rowFilterMaxLengthVation,
            this.rowAcceptableTimeDifference});
            this.categoryfilter.Name = "categoryfilter";
            this.categoryfilter.OptionsRow.AllowFocus = false;
            this.categoryfilter.OptionsRow.AllowSize = false;
            this.categoryfilter.Properties.Caption = resources.GetString("categoryfilter.Properties.Caption");
            // 
            // rowfSn
            // 
            this.rowfSn.Name = "rowfSn";
            this.rowfSn.Properties.Caption = resources.GetString("rowfSn.Properties.Caption");
            this.rowfSn.Properties.FieldName = "filterSN";
            this.rowfSn.Properties.ImageOptions.SvgImage = global::GSMConf.Resources.about;
            this.rowfSn.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.rowfSn.Properties.RowEdit = this.rieOnlyNum;
            this.rowfSn.Properties.ToolTip = resources.GetString("rowfSn.Properties.ToolTip");
            // 
            // rowfHDOP
            // 
            resources.ApplyResources(this.rowfHDOP, "rowfHDOP");
            this.rowfHDOP.Name = "rowfHDOP";
            this.rowfHDOP.Properties.Caption = resources.GetString("rowfHDOP.Properties.Caption");
            this.rowfHDOP.Properties.FieldName = "filterHDOP";
            this.rowfHDOP.Properties.ImageOptions.SvgImage = global::GSMConf.Resources.about;
            this.rowfHDOP.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.rowfHDOP.Properties.RowEdit = this.riedouble;
            this.rowfHDOP.Properties.ToolTip = resources.GetString("rowfHDOP.Properties.ToolTip");
            // 
            // rowfSpeed
            // 
            this.rowfSpeed.Name = "rowfSpeed";
            this.rowfSpeed.Properties.Caption = resources.GetString("rowfSpeed.Properties.Caption");
            this.rowfSpeed.Properties.FieldName = "filterSpeed";
            this.rowfSpeed.Properties.ImageOptions.SvgImage = global::GSMConf.Resources.about;
            this.rowfSpeed.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.rowfSpeed.Properties.RowEdit = this.riedouble;
            this.rowfSpeed.Properties.ToolTip = resources.GetString("rowfSpeed.Properties.ToolTip");
            this.rowfSpeed.Properties.UnboundDataType = typeof(double);
            // 
            // rowfAccel
            // 
            this.rowfAccel.Name = "rowfAccel";
            this.rowfAccel.Properties.Caption = resources.GetString("rowfAccel.Properties.Caption");
            this.rowfAccel.Properties.FieldName = "filterAccel";
            this.rowfAccel.Properties.ImageOptions.SvgImage = global::GSMConf.Resources.about;
            this.rowfAccel.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.rowfAccel.Properties.RowEdit = this.riedouble;
            this.rowfAccel.Properties.ToolTip = resources.GetString("rowfAccel.Properties.ToolTip");
            // 
            // rowfDist
            // 
            resources.ApplyResources(this.rowfDist, "rowfDist");
            this.rowfDist.Name = "rowfDist";
            this.rowfDist.Properties.Caption = resources.GetString("rowfDist.Properties.Caption");
            this.rowfDist.Properties.FieldName = "filterDist";
            this.rowfDist.Properties.ImageOptions.SvgImage = global::GSMConf.Resources.about;
            this.rowfDist.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.rowfDist.Properties.RowEdit = this.riedouble;
            this.rowfDist.Properties.ToolTip = resources.GetString("rowfDist.Properties.ToolTip");
            // 
            // rowfBack
            // 
            this.rowfBack.Name = "rowfBack";
            this.rowfBack.Properties.Caption = resources.GetString("rowfBack.Properties.Caption");
            this.rowfBack.Properties.FieldName = "filterBack";
            this.rowfBack.Properties.ImageOptions.SvgImage = global::GSMConf.Resources.about;
            this.rowfBack.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.rowfBack.Properties.RowEdit = this.rieOnlyNum;
            this.rowfBack.Properties.ToolTip = resources.GetString("rowfBack.Properties.ToolTip");
            // 
            // rowfStick
            // 
            this.rowfStick.Name = "rowfStick";
            this.rowfStick.Properties.Caption = resources.GetString("rowfStick.Properties.Caption");
            this.rowfStick.Properties.FieldName = "filterStick";
            this.rowfStick.Properties.ImageOptions.SvgImage = global::GSMConf.Resources.about;
            this.rowfStick.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.rowfStick.Properties.RowEdit = this.rieOnlyNum;
            this.rowfStick.Properties.ToolTip = resources.GetString("rowfStick.Properties.ToolTip");
            // 
            // rowFilterMinLengthVation
            // 
            this.rowFilterMinLengthVation.Name = "rowFilterMinLengthVation";
            this.rowFilterMinLengthVation.Properties.Caption = resources.GetString("rowFilterMinLengthVation.Properties.Caption");
            this.rowFilterMinLengthVation.Properties.ImageOptions.SvgImage = global::GSMConf.Resources.about;
            this.rowFilterMinLengthVation.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.rowFilterMinLengthVation.Properties.RowEdit = this.riseMinNavigationLimit;
            this.rowFilterMinLengthVation.Properties.ToolTip = resources.GetString("rowFilterMinLengthVation.Properties.ToolTip");
            // 
            // rowFilterMaxLengthVation
            // 
            resources.ApplyResources(this.rowFilterMaxLengthVation, "rowFilterMaxLengthVation");
            this.rowFilterMaxLengthVation.Name = "rowFilterMaxLengthVation";
            this.rowFilterMaxLengthVation.Properties.Caption = resources.GetString("rowFilterMaxLengthVation.Properties.Caption");
            this.rowFilterMaxLengthVation.Properties.ImageOptions.SvgImage = global::GSMConf.Resources.about;
            this.rowFilterMaxLengthVation.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.rowFilterMaxLengthVation.Properties.RowEdit = this.riseMaxNavigationLimit;
            this.rowFilterMaxLengthVation.Properties.ToolTip = resources.GetString("rowFilterMaxLengthVation.Properties.ToolTip");
            // 
            // rowAcceptableTimeDifference
            // 
            this.rowAcceptableTimeDifference.Name = "rowAcceptableTimeDifference";
            this.rowAcceptableTimeDifference.Properties.Caption = resources.GetString("rowAcceptableTimeDifference.Properties.Caption");
            this.rowAcceptableTimeDifference.Properties.ImageOptions.SvgImage = global::GSMConf.Resources.about;
            this.rowAcceptableTimeDifference.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.rowAcceptableTimeDifference.Properties.RowEdit = this.riseAcceptableTimeDifference;
            this.rowAcceptableTimeDifference.Properties.ToolTip = resources.GetString("rowAcceptableTimeDifference.Properties.ToolTip");
            // 
            // toolTipControllerCustom1
            // 
            this.toolTipControllerCustom1.AutoPopDelay = 30000;
            this.toolTipControllerCustom1.LongDuration = 30000;
            // 
            // tpMain
            // 
            resources.ApplyResources(this.tpMain, "tpMain");
            this.tpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tpMain.Controls.Add(this.panelControl1);
            this.tpMain.Controls.Add(this.gcLocator);
            this.tpMain.Name = "tpMain";
            this.tpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 420F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.tpMain.SetColumn(this.panelControl1, 0);
            this.panelControl1.Controls.Add(this.pgcNav);
            this.panelControl1.Name = "panelControl1";
            this.tpMain.SetRow(this.panelControl1, 0);
            // 
            // gcLocator
            // 
            this.gcLocator.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("gcLocator.AppearanceCaption.Font")));
            this.gcLocator.AppearanceCaption.Options.UseFont = true;
            resources.ApplyResources(this.gcLocator, "gcLocator");
            this.tpMain.SetColumn(this.gcLocator, 0);
            this.gcLocator.Controls.Add(this.tpLocator);
            buttonImageOptions1.SvgImage = global::GSMConf.Resources.about;
            buttonImageOptions1.SvgImageSize = new System.Drawing.Size(13, 13);
            this.gcLocator.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton(resources.GetString("gcLocator.CustomHeaderButtons"), ((bool)(resources.GetObject("gcLocator.CustomHeaderButtons1"))), buttonImageOptions1, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("gcLocator.CustomHeaderButtons2"))), resources.GetString("gcLocator.CustomHeaderButtons3"), ((int)(resources.GetObject("gcLocator.CustomHeaderButtons4"))), ((bool)(resources.GetObject("gcLocator.CustomHeaderButtons5"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("gcLocator.CustomHeaderButtons6"))), ((bool)(resources.GetObject("gcLocator.CustomHeaderButtons7"))), ((bool)(resources.GetObject("gcLocator.CustomHeaderButtons8"))), ((bool)(resources.GetObject("gcLocator.CustomHeaderButtons9"))), ((object)(resources.GetObject("gcLocator.CustomHeaderButtons10"))), ((int)(resources.GetObject("gcLocator.CustomHeaderButtons11"))))});
            this.gcLocator.Name = "gcLocator";
            this.tpMain.SetRow(this.gcLocator, 1);
            this.gcLocator.ToolTipController = this.toolTipControllerCustom1;
            // 
            // tpLocator
            // 
            resources.ApplyResources(this.tpLocator, "tpLocator");
            this.tpLocator.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 16.66F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 43.34F)});
            this.tpLocator.Controls.Add(this.cheFilterLocator);
            this.tpLocator.Controls.Add(this.labelControl8);
            this.tpLocator.Controls.Add(this.lueLocatorMedia);
            this.tpLocator.Controls.Add(this.lcLocatorMedia);
            this.tpLocator.Controls.Add(this.tpLocatorGsmType);
            this.tpLocator.Controls.Add(this.seAcceptablePeriodAbsenceCoordinate);
            this.tpLocator.Controls.Add(this.labelControl6);
            this.tpLocator.Controls.Add(this.seLocatorGsmPeriod);
            this.tpLocator.Controls.Add(this.seLocatorGsmMax);
            this.tpLocator.Controls.Add(this.teUrlKey);
            this.tpLocator.Controls.Add(this.teUrl);
            this.tpLocator.Controls.Add(this.labelControl5);
            this.tpLocator.Controls.Add(this.labelControl4);
            this.tpLocator.Controls.Add(this.labelControl3);
            this.tpLocator.Controls.Add(this.labelControl2);
            this.tpLocator.Controls.Add(this.labelControl1);
            this.tpLocator.Name = "tpLocator";
            this.tpLocator.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            // 
            // cheFilterLocator
            // 
            this.tpLocator.SetColumn(this.cheFilterLocator, 1);
            resources.ApplyResources(this.cheFilterLocator, "cheFilterLocator");
            this.cheFilterLocator.Name = "cheFilterLocator";
            this.cheFilterLocator.Properties.Caption = resources.GetString("cheFilterLocator.Properties.Caption");
            this.tpLocator.SetRow(this.cheFilterLocator, 7);
            // 
            // labelControl8
            // 
            this.tpLocator.SetColumn(this.labelControl8, 0);
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl8.ImageOptions.SvgImage = global::GSMConf.Resources.about;
            this.labelControl8.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.labelControl8.Name = "labelControl8";
            this.tpLocator.SetRow(this.labelControl8, 7);
            this.labelControl8.ToolTipController = this.toolTipControllerCustom1;
            // 
            // lueLocatorMedia
            // 
            this.tpLocator.SetColumn(this.lueLocatorMedia, 1);
            resources.ApplyResources(this.lueLocatorMedia, "lueLocatorMedia");
            this.lueLocatorMedia.Name = "lueLocatorMedia";
            this.lueLocatorMedia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lueLocatorMedia.Properties.Buttons"))))});
            this.tpLocator.SetRow(this.lueLocatorMedia, 3);
            // 
            // lcLocatorMedia
            // 
            this.tpLocator.SetColumn(this.lcLocatorMedia, 0);
            resources.ApplyResources(this.lcLocatorMedia, "lcLocatorMedia");
            this.lcLocatorMedia.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lcLocatorMedia.ImageOptions.SvgImage = global::GSMConf.Resources.about;
            this.lcLocatorMedia.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.lcLocatorMedia.Name = "lcLocatorMedia";
            this.tpLocator.SetRow(this.lcLocatorMedia, 3);
            this.lcLocatorMedia.ToolTipController = this.toolTipControllerCustom1;
            // 
            // tpLocatorGsmType
            // 
            resources.ApplyResources(this.tpLocatorGsmType, "tpLocatorGsmType");
            this.tpLocator.SetColumn(this.tpLocatorGsmType, 1);
            this.tpLocatorGsmType.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F)});
            this.tpLocatorGsmType.Controls.Add(this.lcLocatorGsmType);
            this.tpLocatorGsmType.Controls.Add(this.luehLocatorGsmType);
            this.tpLocatorGsmType.Name = "tpLocatorGsmType";
            this.tpLocator.SetRow(this.tpLocatorGsmType, 4);
            this.tpLocatorGsmType.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // lcLocatorGsmType
            // 
            this.tpLocatorGsmType.SetColumn(this.lcLocatorGsmType, 0);
            resources.ApplyResources(this.lcLocatorGsmType, "lcLocatorGsmType");
            this.lcLocatorGsmType.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lcLocatorGsmType.ImageOptions.SvgImage = global::GSMConf.Resources.about;
            this.lcLocatorGsmType.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.lcLocatorGsmType.Name = "lcLocatorGsmType";
            this.tpLocatorGsmType.SetRow(this.lcLocatorGsmType, 0);
            // 
            // luehLocatorGsmType
            // 
            this.tpLocatorGsmType.SetColumn(this.luehLocatorGsmType, 1);
            resources.ApplyResources(this.luehLocatorGsmType, "luehLocatorGsmType");
            this.luehLocatorGsmType.Name = "luehLocatorGsmType";
            this.luehLocatorGsmType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("luehLocatorGsmType.Properties.Buttons"))))});
            this.tpLocatorGsmType.SetRow(this.luehLocatorGsmType, 0);
            this.luehLocatorGsmType.EditValueChanged += new System.EventHandler(this.luehLocatorGsmType_EditValueChanged);
            // 
            // seAcceptablePeriodAbsenceCoordinate
            // 
            this.tpLocator.SetColumn(this.seAcceptablePeriodAbsenceCoordinate, 1);
            resources.ApplyResources(this.seAcceptablePeriodAbsenceCoordinate, "seAcceptablePeriodAbsenceCoordinate");
            this.seAcceptablePeriodAbsenceCoordinate.Name = "seAcceptablePeriodAbsenceCoordinate";
            this.seAcceptablePeriodAbsenceCoordinate.Properties.Appearance.Options.UseTextOptions = true;
            this.seAcceptablePeriodAbsenceCoordinate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.seAcceptablePeriodAbsenceCoordinate.Properties.IsFloatValue = false;
            this.seAcceptablePeriodAbsenceCoordinate.Properties.MaskSettings.Set("mask", "N00");
            this.seAcceptablePeriodAbsenceCoordinate.Properties.MaxValue = new decimal(new int[] {
            43200,
            0,
            0,
            0});
            this.seAcceptablePeriodAbsenceCoordinate.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tpLocator.SetRow(this.seAcceptablePeriodAbsenceCoordinate, 2);
            // 
            // labelControl6
            // 
            this.tpLocator.SetColumn(this.labelControl6, 0);
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl6.ImageOptions.SvgImage = global::GSMConf.Resources.about;
            this.labelControl6.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.labelControl6.Name = "labelControl6";
            this.tpLocator.SetRow(this.labelControl6, 2);
            this.labelControl6.ToolTipController = this.toolTipControllerCustom1;
            // 
            // seLocatorGsmPeriod
            // 
            this.tpLocator.SetColumn(this.seLocatorGsmPeriod, 1);
            resources.ApplyResources(this.seLocatorGsmPeriod, "seLocatorGsmPeriod");
            this.seLocatorGsmPeriod.Name = "seLocatorGsmPeriod";
            this.seLocatorGsmPeriod.Properties.Appearance.Options.UseTextOptions = true;
            this.seLocatorGsmPeriod.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.seLocatorGsmPeriod.Properties.IsFloatValue = false;
            this.seLocatorGsmPeriod.Properties.MaskSettings.Set("mask", "N00");
            this.seLocatorGsmPeriod.Properties.MaxValue = new decimal(new int[] {
            43200,
            0,
            0,
            0});
            this.seLocatorGsmPeriod.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tpLocator.SetRow(this.seLocatorGsmPeriod, 6);
            // 
            // seLocatorGsmMax
            // 
            this.tpLocator.SetColumn(this.seLocatorGsmMax, 1);
            resources.ApplyResources(this.seLocatorGsmMax, "seLocatorGsmMax");
            this.seLocatorGsmMax.Name = "seLocatorGsmMax";
            this.seLocatorGsmMax.Properties.Appearance.Options.UseTextOptions = true;
            this.seLocatorGsmMax.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.seLocatorGsmMax.Properties.IsFloatValue = false;
            this.seLocatorGsmMax.Properties.MaskSettings.Set("mask", "N00");
            this.seLocatorGsmMax.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.tpLocator.SetRow(this.seLocatorGsmMax, 5);
            // 
            // teUrlKey
            // 
            this.tpLocator.SetColumn(this.teUrlKey, 1);
            resources.ApplyResources(this.teUrlKey, "teUrlKey");
            this.teUrlKey.Name = "teUrlKey";
            this.tpLocator.SetRow(this.teUrlKey, 1);
            // 
            // teUrl
            // 
            this.tpLocator.SetColumn(this.teUrl, 1);
            resources.ApplyResources(this.teUrl, "teUrl");
            this.teUrl.Name = "teUrl";
            this.tpLocator.SetRow(this.teUrl, 0);
            // 
            // labelControl5
            // 
            this.tpLocator.SetColumn(this.labelControl5, 0);
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl5.ImageOptions.SvgImage = global::GSMConf.Resources.about;
            this.labelControl5.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.labelControl5.Name = "labelControl5";
            this.tpLocator.SetRow(this.labelControl5, 6);
            this.labelControl5.ToolTipController = this.toolTipControllerCustom1;
            // 
            // labelControl4
            // 
            this.tpLocator.SetColumn(this.labelControl4, 0);
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl4.ImageOptions.SvgImage = global::GSMConf.Resources.about;
            this.labelControl4.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.labelControl4.Name = "labelControl4";
            this.tpLocator.SetRow(this.labelControl4, 5);
            this.labelControl4.ToolTipController = this.toolTipControllerCustom1;
            // 
            // labelControl3
            // 
            this.tpLocator.SetColumn(this.labelControl3, 0);
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            this.tpLocator.SetRow(this.labelControl3, 4);
            // 
            // labelControl2
            // 
            this.tpLocator.SetColumn(this.labelControl2, 0);
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            this.tpLocator.SetRow(this.labelControl2, 1);
            // 
            // labelControl1
            // 
            this.tpLocator.SetColumn(this.labelControl1, 0);
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            this.tpLocator.SetRow(this.labelControl1, 0);
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.xtraTabControl1);
            resources.ApplyResources(this.xtraScrollableControl1, "xtraScrollableControl1");
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.TabStop = false;
            // 
            // xtraTabControl1
            // 
            resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtpSetting;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpSetting,
            this.xtpStat});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtpSetting
            // 
            this.xtpSetting.Controls.Add(this.tpMain);
            this.xtpSetting.Name = "xtpSetting";
            resources.ApplyResources(this.xtpSetting, "xtpSetting");
            // 
            // xtpStat
            // 
            this.xtpStat.Controls.Add(this.tpControlStatus);
            this.xtpStat.Name = "xtpStat";
            resources.ApplyResources(this.xtpStat, "xtpStat");
            // 
            // tpControlStatus
            // 
            resources.ApplyResources(this.tpControlStatus, "tpControlStatus");
            this.tpControlStatus.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tpControlStatus.Controls.Add(this.gcLocatorStatus);
            this.tpControlStatus.Controls.Add(this.gcNavigationStatus);
            this.tpControlStatus.Name = "tpControlStatus";
            this.tpControlStatus.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 83F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // gcLocatorStatus
            // 
            resources.ApplyResources(this.gcLocatorStatus, "gcLocatorStatus");
            this.tpControlStatus.SetColumn(this.gcLocatorStatus, 0);
            this.gcLocatorStatus.Controls.Add(this.tablePanel1);
            this.gcLocatorStatus.Name = "gcLocatorStatus";
            this.tpControlStatus.SetRow(this.gcLocatorStatus, 1);
            // 
            // tablePanel1
            // 
            resources.ApplyResources(this.tablePanel1, "tablePanel1");
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.tablePanel1.Controls.Add(this.teSaveCoords);
            this.tablePanel1.Controls.Add(this.labelControl23);
            this.tablePanel1.Controls.Add(this.beCoords);
            this.tablePanel1.Controls.Add(this.teReasonRecording);
            this.tablePanel1.Controls.Add(this.teCoordinateDeterminant);
            this.tablePanel1.Controls.Add(this.teSpoof);
            this.tablePanel1.Controls.Add(this.teAccuracy);
            this.tablePanel1.Controls.Add(this.teTimeLastCoordinate);
            this.tablePanel1.Controls.Add(this.labelControl31);
            this.tablePanel1.Controls.Add(this.labelControl32);
            this.tablePanel1.Controls.Add(this.labelControl33);
            this.tablePanel1.Controls.Add(this.labelControl34);
            this.tablePanel1.Controls.Add(this.labelControl35);
            this.tablePanel1.Controls.Add(this.lcTimeLastCoordinate);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // teSaveCoords
            // 
            this.tablePanel1.SetColumn(this.teSaveCoords, 1);
            resources.ApplyResources(this.teSaveCoords, "teSaveCoords");
            this.teSaveCoords.Name = "teSaveCoords";
            this.teSaveCoords.Properties.ReadOnly = true;
            this.tablePanel1.SetRow(this.teSaveCoords, 4);
            // 
            // labelControl23
            // 
            this.tablePanel1.SetColumn(this.labelControl23, 0);
            resources.ApplyResources(this.labelControl23, "labelControl23");
            this.labelControl23.Name = "labelControl23";
            this.tablePanel1.SetRow(this.labelControl23, 4);
            // 
            // beCoords
            // 
            this.tablePanel1.SetColumn(this.beCoords, 1);
            resources.ApplyResources(this.beCoords, "beCoords");
            this.beCoords.Name = "beCoords";
            resources.ApplyResources(editorButtonImageOptions1, "editorButtonImageOptions1");
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(13, 13);
            this.beCoords.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("beCoords.Properties.Buttons"))), resources.GetString("beCoords.Properties.Buttons1"), ((int)(resources.GetObject("beCoords.Properties.Buttons2"))), ((bool)(resources.GetObject("beCoords.Properties.Buttons3"))), ((bool)(resources.GetObject("beCoords.Properties.Buttons4"))), ((bool)(resources.GetObject("beCoords.Properties.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("beCoords.Properties.Buttons6"), resources.GetObject("beCoords.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("beCoords.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("beCoords.Properties.Buttons9"))))});
            this.beCoords.Properties.ReadOnly = true;
            this.tablePanel1.SetRow(this.beCoords, 1);
            this.beCoords.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beCoordinates_ButtonClick);
            // 
            // teReasonRecording
            // 
            this.tablePanel1.SetColumn(this.teReasonRecording, 1);
            resources.ApplyResources(this.teReasonRecording, "teReasonRecording");
            this.teReasonRecording.Name = "teReasonRecording";
            this.teReasonRecording.Properties.ReadOnly = true;
            this.tablePanel1.SetRow(this.teReasonRecording, 6);
            // 
            // teCoordinateDeterminant
            // 
            this.tablePanel1.SetColumn(this.teCoordinateDeterminant, 1);
            resources.ApplyResources(this.teCoordinateDeterminant, "teCoordinateDeterminant");
            this.teCoordinateDeterminant.Name = "teCoordinateDeterminant";
            this.teCoordinateDeterminant.Properties.ReadOnly = true;
            this.tablePanel1.SetRow(this.teCoordinateDeterminant, 5);
            // 
            // teSpoof
            // 
            this.tablePanel1.SetColumn(this.teSpoof, 1);
            resources.ApplyResources(this.teSpoof, "teSpoof");
            this.teSpoof.Name = "teSpoof";
            this.teSpoof.Properties.ReadOnly = true;
            this.tablePanel1.SetRow(this.teSpoof, 3);
            // 
            // teAccuracy
            // 
            this.tablePanel1.SetColumn(this.teAccuracy, 1);
            resources.ApplyResources(this.teAccuracy, "teAccuracy");
            this.teAccuracy.Name = "teAccuracy";
            this.teAccuracy.Properties.ReadOnly = true;
            this.tablePanel1.SetRow(this.teAccuracy, 2);
            // 
            // teTimeLastCoordinate
            // 
            this.tablePanel1.SetColumn(this.teTimeLastCoordinate, 1);
            resources.ApplyResources(this.teTimeLastCoordinate, "teTimeLastCoordinate");
            this.teTimeLastCoordinate.Name = "teTimeLastCoordinate";
            this.teTimeLastCoordinate.Properties.ReadOnly = true;
            this.tablePanel1.SetRow(this.teTimeLastCoordinate, 0);
            // 
            // labelControl31
            // 
            this.tablePanel1.SetColumn(this.labelControl31, 0);
            resources.ApplyResources(this.labelControl31, "labelControl31");
            this.labelControl31.Name = "labelControl31";
            this.tablePanel1.SetRow(this.labelControl31, 6);
            // 
            // labelControl32
            // 
            this.tablePanel1.SetColumn(this.labelControl32, 0);
            resources.ApplyResources(this.labelControl32, "labelControl32");
            this.labelControl32.Name = "labelControl32";
            this.tablePanel1.SetRow(this.labelControl32, 5);
            // 
            // labelControl33
            // 
            this.tablePanel1.SetColumn(this.labelControl33, 0);
            resources.ApplyResources(this.labelControl33, "labelControl33");
            this.labelControl33.Name = "labelControl33";
            this.tablePanel1.SetRow(this.labelControl33, 3);
            // 
            // labelControl34
            // 
            this.tablePanel1.SetColumn(this.labelControl34, 0);
            resources.ApplyResources(this.labelControl34, "labelControl34");
            this.labelControl34.Name = "labelControl34";
            this.tablePanel1.SetRow(this.labelControl34, 2);
            // 
            // labelControl35
            // 
            this.tablePanel1.SetColumn(this.labelControl35, 0);
            resources.ApplyResources(this.labelControl35, "labelControl35");
            this.labelControl35.Name = "labelControl35";
            this.tablePanel1.SetRow(this.labelControl35, 1);
            // 
            // lcTimeLastCoordinate
            // 
            this.tablePanel1.SetColumn(this.lcTimeLastCoordinate, 0);
            resources.ApplyResources(this.lcTimeLastCoordinate, "lcTimeLastCoordinate");
            this.lcTimeLastCoordinate.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lcTimeLastCoordinate.ImageOptions.SvgImage = global::GSMConf.Resources.about;
            this.lcTimeLastCoordinate.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.lcTimeLastCoordinate.Name = "lcTimeLastCoordinate";
            this.tablePanel1.SetRow(this.lcTimeLastCoordinate, 0);
            this.lcTimeLastCoordinate.ToolTipController = this.toolTipControllerCustom1;
            // 
            // gcNavigationStatus
            // 
            resources.ApplyResources(this.gcNavigationStatus, "gcNavigationStatus");
            this.tpControlStatus.SetColumn(this.gcNavigationStatus, 0);
            this.gcNavigationStatus.Controls.Add(this.tablePanel2);
            buttonImageOptions2.SvgImage = global::GSMConf.Resources.about;
            buttonImageOptions2.SvgImageSize = new System.Drawing.Size(13, 13);
            this.gcNavigationStatus.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton(resources.GetString("gcNavigationStatus.CustomHeaderButtons"), ((bool)(resources.GetObject("gcNavigationStatus.CustomHeaderButtons1"))), buttonImageOptions2, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("gcNavigationStatus.CustomHeaderButtons2"))), resources.GetString("gcNavigationStatus.CustomHeaderButtons3"), ((int)(resources.GetObject("gcNavigationStatus.CustomHeaderButtons4"))), ((bool)(resources.GetObject("gcNavigationStatus.CustomHeaderButtons5"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("gcNavigationStatus.CustomHeaderButtons6"))), ((bool)(resources.GetObject("gcNavigationStatus.CustomHeaderButtons7"))), ((bool)(resources.GetObject("gcNavigationStatus.CustomHeaderButtons8"))), ((bool)(resources.GetObject("gcNavigationStatus.CustomHeaderButtons9"))), ((object)(resources.GetObject("gcNavigationStatus.CustomHeaderButtons10"))), ((int)(resources.GetObject("gcNavigationStatus.CustomHeaderButtons11"))))});
            this.gcNavigationStatus.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.gcNavigationStatus.Name = "gcNavigationStatus";
            this.tpControlStatus.SetRow(this.gcNavigationStatus, 0);
            this.gcNavigationStatus.ToolTipController = this.toolTipControllerCustom1;
            this.gcNavigationStatus.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.groupControl1_CustomButtonClick);
            // 
            // tablePanel2
            // 
            resources.ApplyResources(this.tablePanel2, "tablePanel2");
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tablePanel2.Controls.Add(this.tpStatParameter);
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 146F)});
            // 
            // tpStatParameter
            // 
            resources.ApplyResources(this.tpStatParameter, "tpStatParameter");
            this.tablePanel2.SetColumn(this.tpStatParameter, 0);
            this.tpStatParameter.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.tpStatParameter.Controls.Add(this.teTimeNoNavWithLackCoordinate);
            this.tpStatParameter.Controls.Add(this.labelControl24);
            this.tpStatParameter.Controls.Add(this.labelControl22);
            this.tpStatParameter.Controls.Add(this.teDiscrepancyTimeNavigationWithNtp);
            this.tpStatParameter.Controls.Add(this.teTimeNoNavByEconomy);
            this.tpStatParameter.Controls.Add(this.teFilterStick);
            this.tpStatParameter.Controls.Add(this.teFilterBack);
            this.tpStatParameter.Controls.Add(this.teFilterLocator);
            this.tpStatParameter.Controls.Add(this.teFilterMaxElevation);
            this.tpStatParameter.Controls.Add(this.teFilterMinElevation);
            this.tpStatParameter.Controls.Add(this.teFilterDistentionConfigured);
            this.tpStatParameter.Controls.Add(this.teFilterAccel);
            this.tpStatParameter.Controls.Add(this.teFilterSpeed);
            this.tpStatParameter.Controls.Add(this.teFilterHdop);
            this.tpStatParameter.Controls.Add(this.teFilterCountSputnik);
            this.tpStatParameter.Controls.Add(this.teFilterDistInternal);
            this.tpStatParameter.Controls.Add(this.teTimeToCollectStatistics);
            this.tpStatParameter.Controls.Add(this.labelControl21);
            this.tpStatParameter.Controls.Add(this.labelControl20);
            this.tpStatParameter.Controls.Add(this.labelControl19);
            this.tpStatParameter.Controls.Add(this.labelControl18);
            this.tpStatParameter.Controls.Add(this.labelControl17);
            this.tpStatParameter.Controls.Add(this.labelControl16);
            this.tpStatParameter.Controls.Add(this.labelControl15);
            this.tpStatParameter.Controls.Add(this.labelControl14);
            this.tpStatParameter.Controls.Add(this.labelControl13);
            this.tpStatParameter.Controls.Add(this.labelControl12);
            this.tpStatParameter.Controls.Add(this.labelControl11);
            this.tpStatParameter.Controls.Add(this.labelControl10);
            this.tpStatParameter.Controls.Add(this.labelControl9);
            this.tpStatParameter.Name = "tpStatParameter";
            this.tablePanel2.SetRow(this.tpStatParameter, 0);
            this.tpStatParameter.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            // 
            // teTimeNoNavWithLackCoordinate
            // 
            this.tpStatParameter.SetColumn(this.teTimeNoNavWithLackCoordinate, 1);
            resources.ApplyResources(this.teTimeNoNavWithLackCoordinate, "teTimeNoNavWithLackCoordinate");
            this.teTimeNoNavWithLackCoordinate.Name = "teTimeNoNavWithLackCoordinate";
            this.teTimeNoNavWithLackCoordinate.Properties.ReadOnly = true;
            this.tpStatParameter.SetRow(this.teTimeNoNavWithLackCoordinate, 14);
            // 
            // labelControl24
            // 
            this.tpStatParameter.SetColumn(this.labelControl24, 0);
            resources.ApplyResources(this.labelControl24, "labelControl24");
            this.labelControl24.Name = "labelControl24";
            this.tpStatParameter.SetRow(this.labelControl24, 14);
            // 
            // labelControl22
            // 
            this.tpStatParameter.SetColumn(this.labelControl22, 0);
            resources.ApplyResources(this.labelControl22, "labelControl22");
            this.labelControl22.Name = "labelControl22";
            this.tpStatParameter.SetRow(this.labelControl22, 13);
            // 
            // teDiscrepancyTimeNavigationWithNtp
            // 
            this.tpStatParameter.SetColumn(this.teDiscrepancyTimeNavigationWithNtp, 1);
            resources.ApplyResources(this.teDiscrepancyTimeNavigationWithNtp, "teDiscrepancyTimeNavigationWithNtp");
            this.teDiscrepancyTimeNavigationWithNtp.Name = "teDiscrepancyTimeNavigationWithNtp";
            this.teDiscrepancyTimeNavigationWithNtp.Properties.ReadOnly = true;
            this.tpStatParameter.SetRow(this.teDiscrepancyTimeNavigationWithNtp, 13);
            // 
            // teTimeNoNavByEconomy
            // 
            this.tpStatParameter.SetColumn(this.teTimeNoNavByEconomy, 1);
            resources.ApplyResources(this.teTimeNoNavByEconomy, "teTimeNoNavByEconomy");
            this.teTimeNoNavByEconomy.Name = "teTimeNoNavByEconomy";
            this.teTimeNoNavByEconomy.Properties.ReadOnly = true;
            this.tpStatParameter.SetRow(this.teTimeNoNavByEconomy, 12);
            // 
            // teFilterStick
            // 
            this.tpStatParameter.SetColumn(this.teFilterStick, 1);
            resources.ApplyResources(this.teFilterStick, "teFilterStick");
            this.teFilterStick.Name = "teFilterStick";
            this.teFilterStick.Properties.ReadOnly = true;
            this.tpStatParameter.SetRow(this.teFilterStick, 11);
            // 
            // teFilterBack
            // 
            this.tpStatParameter.SetColumn(this.teFilterBack, 1);
            resources.ApplyResources(this.teFilterBack, "teFilterBack");
            this.teFilterBack.Name = "teFilterBack";
            this.teFilterBack.Properties.ReadOnly = true;
            this.tpStatParameter.SetRow(this.teFilterBack, 10);
            // 
            // teFilterLocator
            // 
            this.tpStatParameter.SetColumn(this.teFilterLocator, 1);
            resources.ApplyResources(this.teFilterLocator, "teFilterLocator");
            this.teFilterLocator.Name = "teFilterLocator";
            this.teFilterLocator.Properties.ReadOnly = true;
            this.tpStatParameter.SetRow(this.teFilterLocator, 9);
            // 
            // teFilterMaxElevation
            // 
            this.tpStatParameter.SetColumn(this.teFilterMaxElevation, 1);
            resources.ApplyResources(this.teFilterMaxElevation, "teFilterMaxElevation");
            this.teFilterMaxElevation.Name = "teFilterMaxElevation";
            this.teFilterMaxElevation.Properties.ReadOnly = true;
            this.tpStatParameter.SetRow(this.teFilterMaxElevation, 8);
            // 
            // teFilterMinElevation
            // 
            this.tpStatParameter.SetColumn(this.teFilterMinElevation, 1);
            resources.ApplyResources(this.teFilterMinElevation, "teFilterMinElevation");
            this.teFilterMinElevation.Name = "teFilterMinElevation";
            this.teFilterMinElevation.Properties.ReadOnly = true;
            this.tpStatParameter.SetRow(this.teFilterMinElevation, 7);
            // 
            // teFilterDistentionConfigured
            // 
            this.tpStatParameter.SetColumn(this.teFilterDistentionConfigured, 1);
            resources.ApplyResources(this.teFilterDistentionConfigured, "teFilterDistentionConfigured");
            this.teFilterDistentionConfigured.Name = "teFilterDistentionConfigured";
            this.teFilterDistentionConfigured.Properties.ReadOnly = true;
            this.tpStatParameter.SetRow(this.teFilterDistentionConfigured, 6);
            // 
            // teFilterAccel
            // 
            this.tpStatParameter.SetColumn(this.teFilterAccel, 1);
            resources.ApplyResources(this.teFilterAccel, "teFilterAccel");
            this.teFilterAccel.Name = "teFilterAccel";
            this.teFilterAccel.Properties.ReadOnly = true;
            this.tpStatParameter.SetRow(this.teFilterAccel, 5);
            // 
            // teFilterSpeed
            // 
            this.tpStatParameter.SetColumn(this.teFilterSpeed, 1);
            resources.ApplyResources(this.teFilterSpeed, "teFilterSpeed");
            this.teFilterSpeed.Name = "teFilterSpeed";
            this.teFilterSpeed.Properties.ReadOnly = true;
            this.tpStatParameter.SetRow(this.teFilterSpeed, 4);
            // 
            // teFilterHdop
            // 
            this.tpStatParameter.SetColumn(this.teFilterHdop, 1);
            resources.ApplyResources(this.teFilterHdop, "teFilterHdop");
            this.teFilterHdop.Name = "teFilterHdop";
            this.teFilterHdop.Properties.ReadOnly = true;
            this.tpStatParameter.SetRow(this.teFilterHdop, 3);
            // 
            // teFilterCountSputnik
            // 
            this.tpStatParameter.SetColumn(this.teFilterCountSputnik, 1);
            resources.ApplyResources(this.teFilterCountSputnik, "teFilterCountSputnik");
            this.teFilterCountSputnik.Name = "teFilterCountSputnik";
            this.teFilterCountSputnik.Properties.ReadOnly = true;
            this.tpStatParameter.SetRow(this.teFilterCountSputnik, 2);
            // 
            // teFilterDistInternal
            // 
            this.tpStatParameter.SetColumn(this.teFilterDistInternal, 1);
            resources.ApplyResources(this.teFilterDistInternal, "teFilterDistInternal");
            this.teFilterDistInternal.Name = "teFilterDistInternal";
            this.teFilterDistInternal.Properties.ReadOnly = true;
            this.tpStatParameter.SetRow(this.teFilterDistInternal, 1);
            // 
            // teTimeToCollectStatistics
            // 
            this.tpStatParameter.SetColumn(this.teTimeToCollectStatistics, 1);
            resources.ApplyResources(this.teTimeToCollectStatistics, "teTimeToCollectStatistics");
            this.teTimeToCollectStatistics.Name = "teTimeToCollectStatistics";
            this.teTimeToCollectStatistics.Properties.ReadOnly = true;
            this.tpStatParameter.SetRow(this.teTimeToCollectStatistics, 0);
            // 
            // labelControl21
            // 
            this.tpStatParameter.SetColumn(this.labelControl21, 0);
            resources.ApplyResources(this.labelControl21, "labelControl21");
            this.labelControl21.Name = "labelControl21";
            this.tpStatParameter.SetRow(this.labelControl21, 12);
            // 
            // labelControl20
            // 
            this.tpStatParameter.SetColumn(this.labelControl20, 0);
            resources.ApplyResources(this.labelControl20, "labelControl20");
            this.labelControl20.Name = "labelControl20";
            this.tpStatParameter.SetRow(this.labelControl20, 11);
            // 
            // labelControl19
            // 
            this.tpStatParameter.SetColumn(this.labelControl19, 0);
            resources.ApplyResources(this.labelControl19, "labelControl19");
            this.labelControl19.Name = "labelControl19";
            this.tpStatParameter.SetRow(this.labelControl19, 10);
            // 
            // labelControl18
            // 
            this.tpStatParameter.SetColumn(this.labelControl18, 0);
            resources.ApplyResources(this.labelControl18, "labelControl18");
            this.labelControl18.Name = "labelControl18";
            this.tpStatParameter.SetRow(this.labelControl18, 9);
            // 
            // labelControl17
            // 
            this.tpStatParameter.SetColumn(this.labelControl17, 0);
            resources.ApplyResources(this.labelControl17, "labelControl17");
            this.labelControl17.Name = "labelControl17";
            this.tpStatParameter.SetRow(this.labelControl17, 8);
            // 
            // labelControl16
            // 
            this.tpStatParameter.SetColumn(this.labelControl16, 0);
            resources.ApplyResources(this.labelControl16, "labelControl16");
            this.labelControl16.Name = "labelControl16";
            this.tpStatParameter.SetRow(this.labelControl16, 7);
            // 
            // labelControl15
            // 
            this.tpStatParameter.SetColumn(this.labelControl15, 0);
            resources.ApplyResources(this.labelControl15, "labelControl15");
            this.labelControl15.Name = "labelControl15";
            this.tpStatParameter.SetRow(this.labelControl15, 6);
            // 
            // labelControl14
            // 
            this.tpStatParameter.SetColumn(this.labelControl14, 0);
            resources.ApplyResources(this.labelControl14, "labelControl14");
            this.labelControl14.Name = "labelControl14";
            this.tpStatParameter.SetRow(this.labelControl14, 5);
            // 
            // labelControl13
            // 
            this.tpStatParameter.SetColumn(this.labelControl13, 0);
            resources.ApplyResources(this.labelControl13, "labelControl13");
            this.labelControl13.Name = "labelControl13";
            this.tpStatParameter.SetRow(this.labelControl13, 4);
            // 
            // labelControl12
            // 
            this.tpStatParameter.SetColumn(this.labelControl12, 0);
            resources.ApplyResources(this.labelControl12, "labelControl12");
            this.labelControl12.Name = "labelControl12";
            this.tpStatParameter.SetRow(this.labelControl12, 3);
            // 
            // labelControl11
            // 
            this.tpStatParameter.SetColumn(this.labelControl11, 0);
            resources.ApplyResources(this.labelControl11, "labelControl11");
            this.labelControl11.Name = "labelControl11";
            this.tpStatParameter.SetRow(this.labelControl11, 2);
            // 
            // labelControl10
            // 
            this.tpStatParameter.SetColumn(this.labelControl10, 0);
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            this.tpStatParameter.SetRow(this.labelControl10, 1);
            // 
            // labelControl9
            // 
            this.tpStatParameter.SetColumn(this.labelControl9, 0);
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            this.tpStatParameter.SetRow(this.labelControl9, 0);
            // 
            // timer1
            // 
            this.timer1.Interval = 1500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // AgstNavigationSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Name = "AgstNavigationSettings";
            this.Load += new System.EventHandler(this.AgstNavigationSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pgcNav)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luhDynMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieReceiver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riedouble)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieOnlyNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieNavMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCheckString)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riseMinNavigationLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riseMaxNavigationLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.richeCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riseAcceptableTimeDifference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpMain)).EndInit();
            this.tpMain.ResumeLayout(false);
            this.tpMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcLocator)).EndInit();
            this.gcLocator.ResumeLayout(false);
            this.gcLocator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpLocator)).EndInit();
            this.tpLocator.ResumeLayout(false);
            this.tpLocator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cheFilterLocator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueLocatorMedia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpLocatorGsmType)).EndInit();
            this.tpLocatorGsmType.ResumeLayout(false);
            this.tpLocatorGsmType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luehLocatorGsmType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seAcceptablePeriodAbsenceCoordinate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seLocatorGsmPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seLocatorGsmMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUrlKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teUrl.Properties)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtpSetting.ResumeLayout(false);
            this.xtpSetting.PerformLayout();
            this.xtpStat.ResumeLayout(false);
            this.xtpStat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpControlStatus)).EndInit();
            this.tpControlStatus.ResumeLayout(false);
            this.tpControlStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcLocatorStatus)).EndInit();
            this.gcLocatorStatus.ResumeLayout(false);
            this.gcLocatorStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teSaveCoords.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beCoords.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teReasonRecording.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCoordinateDeterminant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSpoof.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAccuracy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTimeLastCoordinate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNavigationStatus)).EndInit();
            this.gcNavigationStatus.ResumeLayout(false);
            this.gcNavigationStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            this.tablePanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpStatParameter)).EndInit();
            this.tpStatParameter.ResumeLayout(false);
            this.tpStatParameter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teTimeNoNavWithLackCoordinate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDiscrepancyTimeNavigationWithNtp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTimeNoNavByEconomy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFilterStick.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFilterBack.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFilterLocator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFilterMaxElevation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFilterMinElevation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFilterDistentionConfigured.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFilterAccel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFilterSpeed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFilterHdop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFilterCountSputnik.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFilterDistInternal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTimeToCollectStatistics.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GSMConf.CustomControl.PropertyGridControlCustom pgcNav;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDynamicMode;
        private LookUpEditWithHints.RepositoryItemLookUpEditHints luhDynMode;
        private LookUpEditWithHints.RepositoryItemLookUpEditHints rieReceiver;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowExtReceiver;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryfilter;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowfSn;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowfHDOP;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowfSpeed;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riedouble;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rieOnlyNum;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowfAccel;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowfDist;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowfStick;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowfBack;
        private LookUpEditWithHints.RepositoryItemLookUpEditHints rieNavMode;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowNavMode;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowGeoid;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rieCheckString;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow category;
        private CustomControl.ToolTipControllerCustom toolTipControllerCustom1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowFilterMinLengthVation;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowFilterMaxLengthVation;
        private CustomControl.RepositoryItemSpinEditCustom riseMinNavigationLimit;
        private CustomControl.RepositoryItemSpinEditCustom riseMaxNavigationLimit;
        private DevExpress.Utils.Layout.TablePanel tpMain;
        private CustomControl.XtraScrollableControlCustom xtraScrollableControl1;
        private DevExpress.XtraEditors.GroupControl gcLocator;
        private DevExpress.Utils.Layout.TablePanel tpLocator;
        private DevExpress.XtraEditors.TextEdit teUrlKey;
        private DevExpress.XtraEditors.TextEdit teUrl;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private CustomControl.SpinEditCustom seLocatorGsmPeriod;
        private CustomControl.SpinEditCustom seLocatorGsmMax;
        private DevExpress.XtraEditors.LookUpEdit luehLocatorGsmType;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private CustomControl.SpinEditCustom seAcceptablePeriodAbsenceCoordinate;
        private DevExpress.Utils.Layout.TablePanel tpLocatorGsmType;
        private DevExpress.XtraEditors.LabelControl lcLocatorGsmType;
        private DevExpress.XtraEditors.LookUpEdit lueLocatorMedia;
        private DevExpress.XtraEditors.LabelControl lcLocatorMedia;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit richeCheck;
        private DevExpress.XtraEditors.CheckEdit cheFilterLocator;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.GroupControl gcNavigationStatus;
        private DevExpress.Utils.Layout.TablePanel tpStatParameter;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit teTimeNoNavByEconomy;
        private DevExpress.XtraEditors.TextEdit teFilterStick;
        private DevExpress.XtraEditors.TextEdit teFilterBack;
        private DevExpress.XtraEditors.TextEdit teFilterLocator;
        private DevExpress.XtraEditors.TextEdit teFilterMaxElevation;
        private DevExpress.XtraEditors.TextEdit teFilterMinElevation;
        private DevExpress.XtraEditors.TextEdit teFilterDistentionConfigured;
        private DevExpress.XtraEditors.TextEdit teFilterAccel;
        private DevExpress.XtraEditors.TextEdit teFilterSpeed;
        private DevExpress.XtraEditors.TextEdit teFilterHdop;
        private DevExpress.XtraEditors.TextEdit teFilterCountSputnik;
        private DevExpress.XtraEditors.TextEdit teFilterDistInternal;
        private DevExpress.XtraEditors.TextEdit teTimeToCollectStatistics;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtpSetting;
        private DevExpress.XtraTab.XtraTabPage xtpStat;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowAcceptableTimeDifference;
        private CustomControl.RepositoryItemSpinEditCustom riseAcceptableTimeDifference;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.TextEdit teDiscrepancyTimeNavigationWithNtp;
        private DevExpress.Utils.Layout.TablePanel tpControlStatus;
        private DevExpress.XtraEditors.GroupControl gcLocatorStatus;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.ButtonEdit beCoords;
        private DevExpress.XtraEditors.TextEdit teReasonRecording;
        private DevExpress.XtraEditors.TextEdit teCoordinateDeterminant;
        private DevExpress.XtraEditors.TextEdit teSpoof;
        private DevExpress.XtraEditors.TextEdit teAccuracy;
        private DevExpress.XtraEditors.TextEdit teTimeLastCoordinate;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.LabelControl lcTimeLastCoordinate;
        private DevExpress.XtraEditors.TextEdit teSaveCoords;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.TextEdit teTimeNoNavWithLackCoordinate;
        private DevExpress.XtraEditors.LabelControl labelControl24;
    }
}
