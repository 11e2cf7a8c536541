namespace GSMConf.Controls.AGSTControls
{
    partial class AgstEconomySettings
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgstEconomySettings));
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.btnRecomendationSettings = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.mainPage = new DevExpress.XtraTab.XtraTabPage();
            this.roundPanel1 = new GSMConf.Controls.AuxiliaryUserControl.RoundPanel();
            this.pgEconomy = new GSMConf.CustomControl.PropertyGridControlCustom();
            this.rieCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.rieTime = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.rieTimeWithZero = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.riePower = new GSMConf.CustomControl.RepositoryItemCheckedComboBoxEditCustom();
            this.txtTime3600 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.rieCheckWithEnabled = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.richeBoolCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.category = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowLedDis = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowNavEco = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowNavG = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowNavSleepG = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowNavB = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowNavSleepB = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.category2 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowModemEconomy = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.catPower = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowPowerAvl = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPowerUse = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowBatPeriod = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowIndication = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowProhibitingPowerOffThroughButton = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryWifi = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowWifiEconomy = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowWifiDisable = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.toolTipControllerCustom1 = new GSMConf.CustomControl.ToolTipControllerCustom(this.components);
            this.tabEventEconom = new DevExpress.XtraTab.XtraTabPage();
            this.roundPanel2 = new GSMConf.Controls.AuxiliaryUserControl.RoundPanel();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.mainPage.SuspendLayout();
            this.roundPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgEconomy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieTimeWithZero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riePower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTime3600)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCheckWithEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.richeBoolCheck)).BeginInit();
            this.tabEventEconom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnRecomendationSettings
            // 
            this.tablePanel1.SetColumn(this.btnRecomendationSettings, 0);
            this.btnRecomendationSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRecomendationSettings.ImageOptions.SvgImage = global::GSMConf.Resources.about;
            this.btnRecomendationSettings.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            resources.ApplyResources(this.btnRecomendationSettings, "btnRecomendationSettings");
            this.btnRecomendationSettings.Name = "btnRecomendationSettings";
            this.tablePanel1.SetRow(this.btnRecomendationSettings, 0);
            this.btnRecomendationSettings.ToolTipController = this.baseToolTipController;
            this.btnRecomendationSettings.Click += new System.EventHandler(this.btnRecomndationSettings_Click);
            // 
            // xtraTabControl1
            // 
            this.tablePanel1.SetColumn(this.xtraTabControl1, 0);
            resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.tablePanel1.SetRow(this.xtraTabControl1, 1);
            this.xtraTabControl1.SelectedTabPage = this.mainPage;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.mainPage,
            this.tabEventEconom});
            // 
            // mainPage
            // 
            this.mainPage.Controls.Add(this.roundPanel1);
            this.mainPage.Name = "mainPage";
            resources.ApplyResources(this.mainPage, "mainPage");
            // 
            // roundPanel1
            // 
            this.roundPanel1.BorderStyle = DevExpress.XtraEditors.RoundedSkinPanel.RoundedBorderStyle.None;
            this.roundPanel1.Controls.Add(this.pgEconomy);
            resources.ApplyResources(this.roundPanel1, "roundPanel1");
            this.roundPanel1.Name = "roundPanel1";
            this.roundPanel1.TabStop = false;
            // 
            // pgEconomy
            // 
            resources.ApplyResources(this.pgEconomy, "pgEconomy");
            this.pgEconomy.Cursor = System.Windows.Forms.Cursors.Default;
            this.pgEconomy.Name = "pgEconomy";
            this.pgEconomy.OptionsBehavior.AllowCollapseRows = false;
            this.pgEconomy.OptionsBehavior.AllowSort = false;
            this.pgEconomy.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.pgEconomy.OptionsBehavior.ResizeRowHeaders = false;
            this.pgEconomy.OptionsBehavior.ResizeRowValues = false;
            this.pgEconomy.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.True;
            this.pgEconomy.OptionsView.ShowRootLevelIndent = false;
            this.pgEconomy.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rieCheck,
            this.rieTime,
            this.rieTimeWithZero,
            this.riePower,
            this.txtTime3600,
            this.repositoryItemMemoEdit1,
            this.rieCheckWithEnabled,
            this.richeBoolCheck});
            this.pgEconomy.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.category,
            this.category2,
            this.catPower,
            this.categoryWifi});
            this.pgEconomy.ToolTipController = this.toolTipControllerCustom1;
            // 
            // rieCheck
            // 
            resources.ApplyResources(this.rieCheck, "rieCheck");
            this.rieCheck.Name = "rieCheck";
            this.rieCheck.ValueChecked = "1";
            this.rieCheck.ValueUnchecked = "0";
            // 
            // rieTime
            // 
            resources.ApplyResources(this.rieTime, "rieTime");
            this.rieTime.Name = "rieTime";
            this.rieTime.Tag = "Время должно быть в диапазоне от 10 до 518400 с";
            // 
            // rieTimeWithZero
            // 
            resources.ApplyResources(this.rieTimeWithZero, "rieTimeWithZero");
            this.rieTimeWithZero.Name = "rieTimeWithZero";
            this.rieTimeWithZero.Tag = "\"Время должно быть в диапазоне от 0 до 518400 с. 0 отключает сон в режиме эконом" +
    "ии  при хорошем приёме координат";
            // 
            // riePower
            // 
            resources.ApplyResources(this.riePower, "riePower");
            this.riePower.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("riePower.Buttons"))))});
            this.riePower.Name = "riePower";
            this.riePower.ShowButtons = false;
            // 
            // txtTime3600
            // 
            resources.ApplyResources(this.txtTime3600, "txtTime3600");
            this.txtTime3600.Name = "txtTime3600";
            this.txtTime3600.Tag = "Период сохранения записи напряжения внутренней батареи";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // rieCheckWithEnabled
            // 
            resources.ApplyResources(this.rieCheckWithEnabled, "rieCheckWithEnabled");
            this.rieCheckWithEnabled.Name = "rieCheckWithEnabled";
            this.rieCheckWithEnabled.ValueChecked = "1";
            this.rieCheckWithEnabled.ValueUnchecked = "0";
            this.rieCheckWithEnabled.CheckedChanged += new System.EventHandler(this.rieCheckWithEnabled_CheckedChanged);
            // 
            // richeBoolCheck
            // 
            resources.ApplyResources(this.richeBoolCheck, "richeBoolCheck");
            this.richeBoolCheck.Name = "richeBoolCheck";
            // 
            // category
            // 
            this.category.Appearance.AppearanceCell.Options.UseTextOptions = true;
            this.category.Appearance.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.category.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.row,
            this.rowLedDis,
            this.rowNavEco,
            this.rowNavG,
            this.rowNavSleepG,
            this.rowNavB,
            this.rowNavSleepB});
            this.category.Name = "category";
            this.category.OptionsRow.AllowFocus = false;
            this.category.OptionsRow.AllowMove = false;
            this.category.OptionsRow.AllowSize = false;
            this.category.Properties.Caption = resources.GetString("category.Properties.Caption");
            // 
            // row
            // 
            this.row.Name = "row";
            this.row.Properties.Caption = resources.GetString("row.Properties.Caption");
            this.row.Properties.FieldName = "navDisable";
            this.row.Properties.RowEdit = this.rieCheck;
            // 
            // rowLedDis
            // 
            this.rowLedDis.Name = "rowLedDis";
            this.rowLedDis.OptionsRow.AllowMove = false;
            this.rowLedDis.OptionsRow.AllowSize = false;
            this.rowLedDis.Properties.Caption = resources.GetString("rowLedDis.Properties.Caption");
            this.rowLedDis.Properties.FieldName = "navLedDisabled";
            this.rowLedDis.Properties.RowEdit = this.rieCheck;
            // 
            // rowNavEco
            // 
            this.rowNavEco.Name = "rowNavEco";
            this.rowNavEco.OptionsRow.AllowMove = false;
            this.rowNavEco.OptionsRow.AllowSize = false;
            this.rowNavEco.Properties.Caption = resources.GetString("rowNavEco.Properties.Caption");
            this.rowNavEco.Properties.FieldName = "navEconomy";
            this.rowNavEco.Properties.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rowNavEco.Properties.ImageOptions.SvgImage")));
            this.rowNavEco.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            this.rowNavEco.Properties.RowEdit = this.rieCheckWithEnabled;
            this.rowNavEco.Properties.ToolTip = resources.GetString("rowNavEco.Properties.ToolTip");
            // 
            // rowNavG
            // 
            this.rowNavG.Name = "rowNavG";
            this.rowNavG.OptionsRow.AllowMove = false;
            this.rowNavG.OptionsRow.AllowSize = false;
            this.rowNavG.Properties.Caption = resources.GetString("rowNavG.Properties.Caption");
            this.rowNavG.Properties.FieldName = "navWorkGood";
            this.rowNavG.Properties.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rowNavG.Properties.ImageOptions.SvgImage")));
            this.rowNavG.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            this.rowNavG.Properties.RowEdit = this.rieTime;
            this.rowNavG.Properties.ToolTip = resources.GetString("rowNavG.Properties.ToolTip");
            // 
            // rowNavSleepG
            // 
            this.rowNavSleepG.Name = "rowNavSleepG";
            this.rowNavSleepG.OptionsRow.AllowMove = false;
            this.rowNavSleepG.OptionsRow.AllowSize = false;
            this.rowNavSleepG.Properties.Caption = resources.GetString("rowNavSleepG.Properties.Caption");
            this.rowNavSleepG.Properties.FieldName = "navSleepGood";
            this.rowNavSleepG.Properties.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rowNavSleepG.Properties.ImageOptions.SvgImage")));
            this.rowNavSleepG.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            this.rowNavSleepG.Properties.RowEdit = this.rieTimeWithZero;
            this.rowNavSleepG.Properties.ToolTip = resources.GetString("rowNavSleepG.Properties.ToolTip");
            // 
            // rowNavB
            // 
            this.rowNavB.Name = "rowNavB";
            this.rowNavB.OptionsRow.AllowMove = false;
            this.rowNavB.OptionsRow.AllowSize = false;
            this.rowNavB.Properties.Caption = resources.GetString("rowNavB.Properties.Caption");
            this.rowNavB.Properties.FieldName = "navWorkBad";
            this.rowNavB.Properties.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rowNavB.Properties.ImageOptions.SvgImage")));
            this.rowNavB.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            this.rowNavB.Properties.RowEdit = this.rieTime;
            this.rowNavB.Properties.ToolTip = resources.GetString("rowNavB.Properties.ToolTip");
            // 
            // rowNavSleepB
            // 
            this.rowNavSleepB.Name = "rowNavSleepB";
            this.rowNavSleepB.OptionsRow.AllowMove = false;
            this.rowNavSleepB.OptionsRow.AllowSize = false;
            this.rowNavSleepB.Properties.Caption = resources.GetString("rowNavSleepB.Properties.Caption");
            this.rowNavSleepB.Properties.FieldName = "navSleepBad";
            this.rowNavSleepB.Properties.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rowNavSleepB.Properties.ImageOptions.SvgImage")));
            this.rowNavSleepB.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            this.rowNavSleepB.Properties.RowEdit = this.rieTimeWithZero;
            this.rowNavSleepB.Properties.ToolTip = resources.GetString("rowNavSleepB.Properties.ToolTip");
            // 
            // category2
            // 
            this.category2.Appearance.AppearanceCell.Options.UseTextOptions = true;
            this.category2.Appearance.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.category2.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowModemEconomy});
            this.category2.Name = "category2";
            this.category2.OptionsRow.AllowFocus = false;
            this.category2.OptionsRow.AllowMove = false;
            this.category2.OptionsRow.AllowSize = false;
            this.category2.Properties.Caption = resources.GetString("category2.Properties.Caption");
            // 
            // rowModemEconomy
            // 
            this.rowModemEconomy.Name = "rowModemEconomy";
            this.rowModemEconomy.OptionsRow.AllowMove = false;
            this.rowModemEconomy.OptionsRow.AllowSize = false;
            this.rowModemEconomy.Properties.Caption = resources.GetString("rowModemEconomy.Properties.Caption");
            this.rowModemEconomy.Properties.FieldName = "modemEconomy";
            this.rowModemEconomy.Properties.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rowModemEconomy.Properties.ImageOptions.SvgImage")));
            this.rowModemEconomy.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            this.rowModemEconomy.Properties.RowEdit = this.rieCheck;
            this.rowModemEconomy.Properties.ToolTip = resources.GetString("rowModemEconomy.Properties.ToolTip");
            // 
            // catPower
            // 
            this.catPower.Appearance.AppearanceCell.Options.UseTextOptions = true;
            this.catPower.Appearance.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.catPower.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowPowerAvl,
            this.rowPowerUse,
            this.rowBatPeriod,
            this.rowIndication,
            this.rowProhibitingPowerOffThroughButton});
            this.catPower.Name = "catPower";
            this.catPower.OptionsRow.AllowFocus = false;
            this.catPower.OptionsRow.AllowSize = false;
            this.catPower.Properties.Caption = resources.GetString("catPower.Properties.Caption");
            // 
            // rowPowerAvl
            // 
            resources.ApplyResources(this.rowPowerAvl, "rowPowerAvl");
            this.rowPowerAvl.Name = "rowPowerAvl";
            this.rowPowerAvl.OptionsRow.AllowFocus = false;
            this.rowPowerAvl.OptionsRow.AllowMove = false;
            this.rowPowerAvl.OptionsRow.AllowSize = false;
            this.rowPowerAvl.Properties.Caption = resources.GetString("rowPowerAvl.Properties.Caption");
            this.rowPowerAvl.Properties.FieldName = "powerAvl";
            this.rowPowerAvl.Properties.ReadOnly = false;
            this.rowPowerAvl.Properties.RowEdit = this.repositoryItemMemoEdit1;
            // 
            // rowPowerUse
            // 
            resources.ApplyResources(this.rowPowerUse, "rowPowerUse");
            this.rowPowerUse.Name = "rowPowerUse";
            this.rowPowerUse.OptionsRow.AllowFocus = false;
            this.rowPowerUse.OptionsRow.AllowMove = false;
            this.rowPowerUse.OptionsRow.AllowSize = false;
            this.rowPowerUse.Properties.Caption = resources.GetString("rowPowerUse.Properties.Caption");
            this.rowPowerUse.Properties.FieldName = "powerUsed";
            this.rowPowerUse.Properties.ReadOnly = false;
            this.rowPowerUse.Properties.RowEdit = this.repositoryItemMemoEdit1;
            // 
            // rowBatPeriod
            // 
            this.rowBatPeriod.Name = "rowBatPeriod";
            this.rowBatPeriod.OptionsRow.AllowMove = false;
            this.rowBatPeriod.OptionsRow.AllowSize = false;
            this.rowBatPeriod.Properties.Caption = resources.GetString("rowBatPeriod.Properties.Caption");
            this.rowBatPeriod.Properties.FieldName = "intBatPer";
            this.rowBatPeriod.Properties.ImageOptions.SvgImage = global::GSMConf.Resources.about;
            this.rowBatPeriod.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            this.rowBatPeriod.Properties.RowEdit = this.txtTime3600;
            this.rowBatPeriod.Properties.ToolTip = resources.GetString("rowBatPeriod.Properties.ToolTip");
            this.rowBatPeriod.Properties.UnboundDataType = typeof(int);
            // 
            // rowIndication
            // 
            this.rowIndication.Name = "rowIndication";
            this.rowIndication.Properties.Caption = resources.GetString("rowIndication.Properties.Caption");
            this.rowIndication.Properties.FieldName = "indication";
            this.rowIndication.Properties.ImageOptions.SvgImage = global::GSMConf.Resources.about;
            this.rowIndication.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            this.rowIndication.Properties.RowEdit = this.rieCheck;
            this.rowIndication.Properties.ToolTip = resources.GetString("rowIndication.Properties.ToolTip");
            // 
            // rowProhibitingPowerOffThroughButton
            // 
            this.rowProhibitingPowerOffThroughButton.Name = "rowProhibitingPowerOffThroughButton";
            this.rowProhibitingPowerOffThroughButton.Properties.Caption = resources.GetString("rowProhibitingPowerOffThroughButton.Properties.Caption");
            this.rowProhibitingPowerOffThroughButton.Properties.ImageOptions.SvgImage = global::GSMConf.Resources.about;
            this.rowProhibitingPowerOffThroughButton.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.rowProhibitingPowerOffThroughButton.Properties.RowEdit = this.richeBoolCheck;
            this.rowProhibitingPowerOffThroughButton.Properties.ToolTip = resources.GetString("rowProhibitingPowerOffThroughButton.Properties.ToolTip");
            // 
            // categoryWifi
            // 
            this.categoryWifi.Appearance.AppearanceCell.Options.UseTextOptions = true;
            this.categoryWifi.Appearance.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.categoryWifi.Appearance.AppearanceHeader.Options.UseTextOptions = true;
            this.categoryWifi.Appearance.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.categoryWifi.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowWifiEconomy,
            this.rowWifiDisable});
            this.categoryWifi.Name = "categoryWifi";
            this.categoryWifi.OptionsRow.AllowFocus = false;
            this.categoryWifi.OptionsRow.AllowMove = false;
            this.categoryWifi.OptionsRow.AllowSize = false;
            this.categoryWifi.Properties.Caption = resources.GetString("categoryWifi.Properties.Caption");
            // 
            // rowWifiEconomy
            // 
            this.rowWifiEconomy.Name = "rowWifiEconomy";
            this.rowWifiEconomy.OptionsRow.AllowMove = false;
            this.rowWifiEconomy.OptionsRow.AllowSize = false;
            this.rowWifiEconomy.Properties.Caption = resources.GetString("rowWifiEconomy.Properties.Caption");
            this.rowWifiEconomy.Properties.FieldName = "wifiEconomy";
            this.rowWifiEconomy.Properties.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("rowWifiEconomy.Properties.ImageOptions.SvgImage")));
            this.rowWifiEconomy.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            this.rowWifiEconomy.Properties.RowEdit = this.rieCheck;
            this.rowWifiEconomy.Properties.ToolTip = resources.GetString("rowWifiEconomy.Properties.ToolTip");
            // 
            // rowWifiDisable
            // 
            this.rowWifiDisable.Name = "rowWifiDisable";
            this.rowWifiDisable.OptionsRow.AllowMove = false;
            this.rowWifiDisable.OptionsRow.AllowSize = false;
            this.rowWifiDisable.Properties.Caption = resources.GetString("rowWifiDisable.Properties.Caption");
            this.rowWifiDisable.Properties.FieldName = "wifiDisable";
            this.rowWifiDisable.Properties.RowEdit = this.rieCheck;
            // 
            // toolTipControllerCustom1
            // 
            this.toolTipControllerCustom1.LongDuration = 30000;
            // 
            // tabEventEconom
            // 
            resources.ApplyResources(this.tabEventEconom, "tabEventEconom");
            this.tabEventEconom.Controls.Add(this.roundPanel2);
            this.tabEventEconom.Name = "tabEventEconom";
            // 
            // roundPanel2
            // 
            this.roundPanel2.BorderStyle = DevExpress.XtraEditors.RoundedSkinPanel.RoundedBorderStyle.None;
            resources.ApplyResources(this.roundPanel2, "roundPanel2");
            this.roundPanel2.Name = "roundPanel2";
            this.roundPanel2.TabStop = false;
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F)});
            this.tablePanel1.Controls.Add(this.xtraTabControl1);
            this.tablePanel1.Controls.Add(this.btnRecomendationSettings);
            resources.ApplyResources(this.tablePanel1, "tablePanel1");
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // AgstEconomySettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.Name = "AgstEconomySettings";
            this.Load += new System.EventHandler(this.AgstEconomySettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.mainPage.ResumeLayout(false);
            this.roundPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pgEconomy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieTimeWithZero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riePower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTime3600)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCheckWithEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.richeBoolCheck)).EndInit();
            this.tabEventEconom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.XtraEditors.SimpleButton btnRecomendationSettings;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage mainPage;
        private GSMConf.Controls.AuxiliaryUserControl.RoundPanel roundPanel1;
        internal CustomControl.PropertyGridControlCustom pgEconomy;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rieCheck;
        internal DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rieTime;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rieTimeWithZero;
        private CustomControl.RepositoryItemCheckedComboBoxEditCustom riePower;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtTime3600;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rieCheckWithEnabled;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow category;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowLedDis;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowNavEco;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowNavG;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowNavSleepG;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowNavB;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowNavSleepB;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow category2;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowModemEconomy;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow catPower;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPowerAvl;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPowerUse;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowBatPeriod;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowIndication;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryWifi;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowWifiEconomy;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowWifiDisable;
        public DevExpress.XtraTab.XtraTabPage tabEventEconom;
        private GSMConf.Controls.AuxiliaryUserControl.RoundPanel roundPanel2;
        private CustomControl.ToolTipControllerCustom toolTipControllerCustom1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit richeBoolCheck;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowProhibitingPowerOffThroughButton;
    }
}
