namespace GSMConf.Controls.AGSTControls {
    partial class AgstGsmSettings {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgstGsmSettings));
            this.lblWarningWialon = new DevExpress.XtraEditors.LabelControl();
            this.toolTipController1 = new GSMConf.CustomControl.ToolTipControllerCustom(this.components);
            this.chkEnableModem1 = new DevExpress.XtraEditors.CheckEdit();
            this.chkEnableModem2 = new DevExpress.XtraEditors.CheckEdit();
            this.lblWarning = new DevExpress.XtraEditors.LabelControl();
            this.buttonGetIMEI2 = new DevExpress.XtraEditors.SimpleButton();
            this.teIMEI2 = new DevExpress.XtraEditors.TextEdit();
            this.txtInfoPeriod2 = new DevExpress.XtraEditors.TextEdit();
            this.txtInfoPeriod1 = new DevExpress.XtraEditors.TextEdit();
            this.buttonGetIMEI = new DevExpress.XtraEditors.SimpleButton();
            this.teIMEI = new DevExpress.XtraEditors.TextEdit();
            this.btnOperatorsList = new DevExpress.XtraEditors.SimpleButton();
            this.rieSmsFormat = new DevExpress.XtraEditors.LookUpEdit();
            this.teSMSformat = new DevExpress.XtraEditors.TextEdit();
            this.teAlias = new DevExpress.XtraEditors.TextEdit();
            this.vgGSM = new GSMConf.CustomControl.VGridControlCustom();
            this.riePhone1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.riePin = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.rieOperator1 = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
            this.riePeriod = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.rieEconomy = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.rowparams = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rownumber = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowpin = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.roweconomy = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSwoper = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryhome = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowoperator = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowapn = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowlogin = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowpassword = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowperiod = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryrouming = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowresoperator = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowresapn = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowreslogin = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowrespassword = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowresperiod = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.svgCollection = new DevExpress.Utils.SvgImageCollection(this.components);
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.rpGrid = new GSMConf.Controls.AuxiliaryUserControl.RoundPanel();
            this.tpMain = new DevExpress.Utils.Layout.TablePanel();
            this.tpSetting = new DevExpress.Utils.Layout.TablePanel();
            this.gcModem1 = new DevExpress.XtraEditors.GroupControl();
            this.tpModem1 = new DevExpress.Utils.Layout.TablePanel();
            this.luehModemNetType = new DevExpress.XtraEditors.LookUpEdit();
            this.lcModemNetType = new DevExpress.XtraEditors.LabelControl();
            this.lcEnableModem1 = new DevExpress.XtraEditors.LabelControl();
            this.lcInfoPeriod1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.gcModem2 = new DevExpress.XtraEditors.GroupControl();
            this.tpModem2 = new DevExpress.Utils.Layout.TablePanel();
            this.luehModemNetType2 = new DevExpress.XtraEditors.LookUpEdit();
            this.lcModemNetType2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.tpAliac = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.cheSaveNewOperator = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.tpSmsFormat = new DevExpress.Utils.Layout.TablePanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tablePanel3 = new DevExpress.Utils.Layout.TablePanel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.tablePanel6 = new DevExpress.Utils.Layout.TablePanel();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.xtraScrollableControl1 = new GSMConf.CustomControl.XtraScrollableControlCustom();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableModem1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableModem2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIMEI2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfoPeriod2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfoPeriod1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIMEI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieSmsFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSMSformat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAlias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vgGSM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riePhone1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riePin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieOperator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riePeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieEconomy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.rpGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpMain)).BeginInit();
            this.tpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpSetting)).BeginInit();
            this.tpSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcModem1)).BeginInit();
            this.gcModem1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpModem1)).BeginInit();
            this.tpModem1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luehModemNetType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcModem2)).BeginInit();
            this.gcModem2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpModem2)).BeginInit();
            this.tpModem2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luehModemNetType2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpAliac)).BeginInit();
            this.tpAliac.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cheSaveNewOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpSmsFormat)).BeginInit();
            this.tpSmsFormat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).BeginInit();
            this.tablePanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel6)).BeginInit();
            this.tablePanel6.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblWarningWialon
            // 
            resources.ApplyResources(this.lblWarningWialon, "lblWarningWialon");
            this.tpSetting.SetColumn(this.lblWarningWialon, 0);
            this.lblWarningWialon.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblWarningWialon.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblWarningWialon.ImageOptions.SvgImage")));
            this.lblWarningWialon.Name = "lblWarningWialon";
            this.tpSetting.SetRow(this.lblWarningWialon, 1);
            this.lblWarningWialon.ToolTipController = this.toolTipController1;
            // 
            // toolTipController1
            // 
            this.toolTipController1.AutoPopDelay = 30000;
            this.toolTipController1.LongDuration = 30000;
            // 
            // chkEnableModem1
            // 
            this.tpModem1.SetColumn(this.chkEnableModem1, 5);
            resources.ApplyResources(this.chkEnableModem1, "chkEnableModem1");
            this.chkEnableModem1.Name = "chkEnableModem1";
            this.chkEnableModem1.Properties.AutoWidth = true;
            this.chkEnableModem1.Properties.Caption = resources.GetString("chkEnableModem1.Properties.Caption");
            this.chkEnableModem1.Properties.ValueChecked = "1";
            this.chkEnableModem1.Properties.ValueUnchecked = "0";
            this.tpModem1.SetRow(this.chkEnableModem1, 1);
            // 
            // chkEnableModem2
            // 
            this.tpModem2.SetColumn(this.chkEnableModem2, 5);
            resources.ApplyResources(this.chkEnableModem2, "chkEnableModem2");
            this.chkEnableModem2.Name = "chkEnableModem2";
            this.chkEnableModem2.Properties.AutoWidth = true;
            this.chkEnableModem2.Properties.Caption = resources.GetString("chkEnableModem2.Properties.Caption");
            this.chkEnableModem2.Properties.ValueChecked = "1";
            this.chkEnableModem2.Properties.ValueUnchecked = "0";
            this.tpModem2.SetRow(this.chkEnableModem2, 1);
            // 
            // lblWarning
            // 
            resources.ApplyResources(this.lblWarning, "lblWarning");
            this.tpSetting.SetColumn(this.lblWarning, 0);
            this.lblWarning.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblWarning.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblWarning.ImageOptions.SvgImage")));
            this.lblWarning.Name = "lblWarning";
            this.tpSetting.SetRow(this.lblWarning, 0);
            this.lblWarning.ToolTipController = this.toolTipController1;
            // 
            // buttonGetIMEI2
            // 
            this.tpModem2.SetColumn(this.buttonGetIMEI2, 2);
            this.buttonGetIMEI2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonGetIMEI2.ImageOptions.SvgImage")));
            this.buttonGetIMEI2.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            resources.ApplyResources(this.buttonGetIMEI2, "buttonGetIMEI2");
            this.buttonGetIMEI2.Name = "buttonGetIMEI2";
            this.tpModem2.SetRow(this.buttonGetIMEI2, 0);
            this.buttonGetIMEI2.Click += new System.EventHandler(this.buttonGetIMEI2_Click);
            // 
            // teIMEI2
            // 
            this.tpModem2.SetColumn(this.teIMEI2, 1);
            resources.ApplyResources(this.teIMEI2, "teIMEI2");
            this.teIMEI2.Name = "teIMEI2";
            this.teIMEI2.Properties.ReadOnly = true;
            this.tpModem2.SetRow(this.teIMEI2, 0);
            this.teIMEI2.ToolTipController = this.toolTipController1;
            // 
            // txtInfoPeriod2
            // 
            this.tpModem2.SetColumn(this.txtInfoPeriod2, 5);
            resources.ApplyResources(this.txtInfoPeriod2, "txtInfoPeriod2");
            this.txtInfoPeriod2.Name = "txtInfoPeriod2";
            this.tpModem2.SetRow(this.txtInfoPeriod2, 0);
            this.txtInfoPeriod2.ToolTipController = this.toolTipController1;
            // 
            // txtInfoPeriod1
            // 
            this.tpModem1.SetColumn(this.txtInfoPeriod1, 5);
            resources.ApplyResources(this.txtInfoPeriod1, "txtInfoPeriod1");
            this.txtInfoPeriod1.Name = "txtInfoPeriod1";
            this.txtInfoPeriod1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtInfoPeriod1.Properties.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtInfoPeriod1.Properties.UseMaskAsDisplayFormat")));
            this.tpModem1.SetRow(this.txtInfoPeriod1, 0);
            this.txtInfoPeriod1.ToolTipController = this.toolTipController1;
            // 
            // buttonGetIMEI
            // 
            this.tpModem1.SetColumn(this.buttonGetIMEI, 2);
            this.buttonGetIMEI.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.buttonGetIMEI.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonGetIMEI.ImageOptions.SvgImage")));
            this.buttonGetIMEI.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            resources.ApplyResources(this.buttonGetIMEI, "buttonGetIMEI");
            this.buttonGetIMEI.Name = "buttonGetIMEI";
            this.tpModem1.SetRow(this.buttonGetIMEI, 0);
            this.buttonGetIMEI.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // teIMEI
            // 
            this.tpModem1.SetColumn(this.teIMEI, 1);
            resources.ApplyResources(this.teIMEI, "teIMEI");
            this.teIMEI.Name = "teIMEI";
            this.teIMEI.Properties.ReadOnly = true;
            this.tpModem1.SetRow(this.teIMEI, 0);
            this.teIMEI.ToolTipController = this.toolTipController1;
            // 
            // btnOperatorsList
            // 
            this.tablePanel1.SetColumn(this.btnOperatorsList, 2);
            resources.ApplyResources(this.btnOperatorsList, "btnOperatorsList");
            this.btnOperatorsList.Name = "btnOperatorsList";
            this.tablePanel1.SetRow(this.btnOperatorsList, 0);
            this.btnOperatorsList.ToolTipController = this.toolTipController1;
            this.btnOperatorsList.Click += new System.EventHandler(this.simpleButton1_Click_1);
            // 
            // rieSmsFormat
            // 
            this.tpSmsFormat.SetColumn(this.rieSmsFormat, 1);
            resources.ApplyResources(this.rieSmsFormat, "rieSmsFormat");
            this.rieSmsFormat.Name = "rieSmsFormat";
            this.rieSmsFormat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieSmsFormat.Properties.Buttons"))))});
            this.tpSmsFormat.SetRow(this.rieSmsFormat, 0);
            this.rieSmsFormat.ToolTipController = this.toolTipController1;
            this.rieSmsFormat.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.rieSmsFormat_EditValueChanging);
            // 
            // teSMSformat
            // 
            this.tpAliac.SetColumn(this.teSMSformat, 2);
            resources.ApplyResources(this.teSMSformat, "teSMSformat");
            this.teSMSformat.Name = "teSMSformat";
            this.tpAliac.SetRow(this.teSMSformat, 1);
            this.teSMSformat.ToolTipController = this.toolTipController1;
            // 
            // teAlias
            // 
            this.tablePanel3.SetColumn(this.teAlias, 1);
            resources.ApplyResources(this.teAlias, "teAlias");
            this.teAlias.Name = "teAlias";
            this.tablePanel3.SetRow(this.teAlias, 0);
            this.teAlias.ToolTipController = this.toolTipController1;
            this.teAlias.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.teAlias_EditValueChanging);
            // 
            // vgGSM
            // 
            resources.ApplyResources(this.vgGSM, "vgGSM");
            this.vgGSM.Cursor = System.Windows.Forms.Cursors.Default;
            this.vgGSM.Name = "vgGSM";
            this.vgGSM.OptionsFilter.AllowFilter = false;
            this.vgGSM.OptionsFilter.AllowFilterEditor = false;
            this.vgGSM.OptionsView.AutoScaleBands = true;
            this.vgGSM.OptionsView.MaxRowAutoHeight = 20;
            this.vgGSM.OptionsView.MinRowAutoHeight = 20;
            this.vgGSM.OptionsView.ShowRecordHeaders = true;
            this.vgGSM.OptionsView.ShowRootLevelIndent = false;
            this.vgGSM.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riePhone1,
            this.riePin,
            this.rieOperator1,
            this.riePeriod,
            this.rieEconomy,
            this.repositoryItemMemoEdit1,
            this.repositoryItemCheckEdit1});
            this.vgGSM.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowparams,
            this.categoryhome,
            this.categoryrouming});
            this.vgGSM.Tag = "";
            this.vgGSM.ToolTipController = this.toolTipController1;
            this.vgGSM.CustomDrawRowHeaderCell += new DevExpress.XtraVerticalGrid.Events.CustomDrawRowHeaderCellEventHandler(this.vgGSM_CustomDrawRowHeaderCell);
            this.vgGSM.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.vgGSM_CellValueChanged);
            // 
            // riePhone1
            // 
            resources.ApplyResources(this.riePhone1, "riePhone1");
            this.riePhone1.Name = "riePhone1";
            this.riePhone1.Tag = "Телефонный номер следует вводить слитно с префиксом выхода на междугороднюю линию +7 или 8";
            // 
            // riePin
            // 
            resources.ApplyResources(this.riePin, "riePin");
            this.riePin.Name = "riePin";
            // 
            // rieOperator1
            // 
            resources.ApplyResources(this.rieOperator1, "rieOperator1");
            this.rieOperator1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieOperator1.Buttons"))))});
            this.rieOperator1.Name = "rieOperator1";
            // 
            // riePeriod
            // 
            resources.ApplyResources(this.riePeriod, "riePeriod");
            this.riePeriod.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.riePeriod.Name = "riePeriod";
            this.riePeriod.Tag = "\"Период отправки данных на сервер. Диапазон настроек периода отправки данных от 10 до 43200\"";
            this.riePeriod.EditValueChanged += new System.EventHandler(this.riePeriod_EditValueChanged);
            // 
            // rieEconomy
            // 
            resources.ApplyResources(this.rieEconomy, "rieEconomy");
            this.rieEconomy.Name = "rieEconomy";
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // rowparams
            // 
            this.rowparams.AllowCollapse = DevExpress.Utils.DefaultBoolean.False;
            this.rowparams.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("rowparams.AppearanceCell.Font")));
            this.rowparams.AppearanceCell.Options.UseFont = true;
            this.rowparams.AppearanceCell.Options.UseTextOptions = true;
            this.rowparams.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowparams.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("rowparams.AppearanceHeader.Font")));
            this.rowparams.AppearanceHeader.Options.UseFont = true;
            this.rowparams.AppearanceHeader.Options.UseTextOptions = true;
            this.rowparams.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rownumber,
            this.rowpin,
            this.roweconomy,
            this.rowSwoper});
            resources.ApplyResources(this.rowparams, "rowparams");
            this.rowparams.Name = "rowparams";
            this.rowparams.OptionsRow.AllowFocus = false;
            this.rowparams.OptionsRow.AllowMove = false;
            this.rowparams.OptionsRow.AllowSize = false;
            this.rowparams.Properties.Caption = resources.GetString("rowparams.Properties.Caption");
            this.rowparams.Properties.FieldName = "simname";
            this.rowparams.Properties.ReadOnly = true;
            this.rowparams.Properties.RowEdit = this.repositoryItemMemoEdit1;
            // 
            // rownumber
            // 
            this.rownumber.Name = "rownumber";
            this.rownumber.Properties.Caption = resources.GetString("rownumber.Properties.Caption");
            this.rownumber.Properties.FieldName = "number";
            this.rownumber.Properties.ImageOptions.SvgImage = Resources.about;
            this.rownumber.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.rownumber.Properties.RowEdit = this.riePhone1;
            this.rownumber.Properties.ToolTip = resources.GetString("rownumber.Properties.ToolTip");
            // 
            // rowpin
            // 
            this.rowpin.Name = "rowpin";
            this.rowpin.Properties.Caption = resources.GetString("rowpin.Properties.Caption");
            this.rowpin.Properties.FieldName = "pin";
            this.rowpin.Properties.RowEdit = this.riePin;
            // 
            // roweconomy
            // 
            this.roweconomy.Name = "roweconomy";
            this.roweconomy.Properties.Caption = resources.GetString("roweconomy.Properties.Caption");
            this.roweconomy.Properties.FieldName = "roamingModeStr";
            this.roweconomy.Properties.ImageOptions.SvgImage = Resources.about;
            this.roweconomy.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.roweconomy.Properties.RowEdit = this.rieEconomy;
            // 
            // rowSwoper
            // 
            this.rowSwoper.Name = "rowSwoper";
            this.rowSwoper.Properties.Caption = resources.GetString("rowSwoper.Properties.Caption");
            this.rowSwoper.Properties.FieldName = "IsSwoper";
            this.rowSwoper.Properties.ImageOptions.SvgImage = Resources.about;
            this.rowSwoper.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.rowSwoper.Properties.RowEdit = this.repositoryItemCheckEdit1;
            this.rowSwoper.Properties.ToolTip = resources.GetString("rowSwoper.Properties.ToolTip");
            // 
            // categoryhome
            // 
            this.categoryhome.AllowCollapse = DevExpress.Utils.DefaultBoolean.False;
            this.categoryhome.AppearanceCell.Options.UseTextOptions = true;
            this.categoryhome.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.categoryhome.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowoperator,
            this.rowapn,
            this.rowlogin,
            this.rowpassword,
            this.rowperiod});
            this.categoryhome.Name = "categoryhome";
            this.categoryhome.OptionsRow.AllowFocus = false;
            this.categoryhome.OptionsRow.AllowSize = false;
            this.categoryhome.Properties.Caption = resources.GetString("categoryhome.Properties.Caption");
            this.categoryhome.ShowCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            // 
            // rowoperator
            // 
            this.rowoperator.Name = "rowoperator";
            this.rowoperator.Properties.Caption = resources.GetString("rowoperator.Properties.Caption");
            this.rowoperator.Properties.FieldName = "fullapn";
            this.rowoperator.Properties.RowEdit = this.rieOperator1;
            // 
            // rowapn
            // 
            this.rowapn.Name = "rowapn";
            this.rowapn.Properties.Caption = resources.GetString("rowapn.Properties.Caption");
            this.rowapn.Properties.FieldName = "apn";
            // 
            // rowlogin
            // 
            this.rowlogin.Name = "rowlogin";
            this.rowlogin.Properties.Caption = resources.GetString("rowlogin.Properties.Caption");
            this.rowlogin.Properties.FieldName = "login";
            // 
            // rowpassword
            // 
            this.rowpassword.Name = "rowpassword";
            this.rowpassword.Properties.Caption = resources.GetString("rowpassword.Properties.Caption");
            this.rowpassword.Properties.FieldName = "pasword";
            // 
            // rowperiod
            // 
            this.rowperiod.AppearanceCell.Options.UseTextOptions = true;
            this.rowperiod.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.rowperiod.Name = "rowperiod";
            this.rowperiod.Properties.Caption = resources.GetString("rowperiod.Properties.Caption");
            this.rowperiod.Properties.FieldName = "period";
            this.rowperiod.Properties.ImageOptions.SvgImage = Resources.about;
            this.rowperiod.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.rowperiod.Properties.RowEdit = this.riePeriod;
            this.rowperiod.Properties.ToolTip = resources.GetString("rowperiod.Properties.ToolTip");
            // 
            // categoryrouming
            // 
            this.categoryrouming.AllowCollapse = DevExpress.Utils.DefaultBoolean.False;
            this.categoryrouming.AppearanceCell.Options.UseTextOptions = true;
            this.categoryrouming.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.categoryrouming.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowresoperator,
            this.rowresapn,
            this.rowreslogin,
            this.rowrespassword,
            this.rowresperiod});
            this.categoryrouming.Name = "categoryrouming";
            this.categoryrouming.OptionsRow.AllowFocus = false;
            this.categoryrouming.OptionsRow.AllowSize = false;
            this.categoryrouming.Properties.Caption = resources.GetString("categoryrouming.Properties.Caption");
            this.categoryrouming.ShowCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            // 
            // rowresoperator
            // 
            this.rowresoperator.Name = "rowresoperator";
            this.rowresoperator.Properties.Caption = resources.GetString("rowresoperator.Properties.Caption");
            this.rowresoperator.Properties.FieldName = "rfullapn";
            this.rowresoperator.Properties.RowEdit = this.rieOperator1;
            // 
            // rowresapn
            // 
            this.rowresapn.Name = "rowresapn";
            this.rowresapn.Properties.Caption = resources.GetString("rowresapn.Properties.Caption");
            this.rowresapn.Properties.FieldName = "rapn";
            // 
            // rowreslogin
            // 
            this.rowreslogin.Name = "rowreslogin";
            this.rowreslogin.Properties.Caption = resources.GetString("rowreslogin.Properties.Caption");
            this.rowreslogin.Properties.FieldName = "rlogin";
            // 
            // rowrespassword
            // 
            this.rowrespassword.Name = "rowrespassword";
            this.rowrespassword.Properties.Caption = resources.GetString("rowrespassword.Properties.Caption");
            this.rowrespassword.Properties.FieldName = "rpasword";
            // 
            // rowresperiod
            // 
            this.rowresperiod.AppearanceCell.Options.UseTextOptions = true;
            this.rowresperiod.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.rowresperiod.Name = "rowresperiod";
            this.rowresperiod.Properties.Caption = resources.GetString("rowresperiod.Properties.Caption");
            this.rowresperiod.Properties.FieldName = "rperiod";
            this.rowresperiod.Properties.ImageOptions.SvgImage = Resources.about;
            this.rowresperiod.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.rowresperiod.Properties.RowEdit = this.riePeriod;
            this.rowresperiod.Properties.ToolTip = resources.GetString("rowresperiod.Properties.ToolTip");
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.chkEnableModem2;
            this.layoutControlItem8.ImageOptions.SvgImage = Resources.about;
            this.layoutControlItem8.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.layoutControlItem8.Location = new System.Drawing.Point(527, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(155, 34);
            resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
            this.layoutControlItem8.TextSize = new System.Drawing.Size(111, 13);
            // 
            // svgCollection
            // 
            this.svgCollection.ImageSize = new System.Drawing.Size(20, 20);
            this.svgCollection.Add("actions_checkcircled", "image://svgimages/icon builder/actions_checkcircled.svg");
            this.svgCollection.Add("close", "image://svgimages/outlook inspired/close.svg");
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 90);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(302, 10);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // rpGrid
            // 
            this.rpGrid.BorderStyle = DevExpress.XtraEditors.RoundedSkinPanel.RoundedBorderStyle.None;
            this.tpMain.SetColumn(this.rpGrid, 0);
            this.rpGrid.Controls.Add(this.vgGSM);
            resources.ApplyResources(this.rpGrid, "rpGrid");
            this.rpGrid.Name = "rpGrid";
            this.tpMain.SetRow(this.rpGrid, 1);
            this.rpGrid.TabStop = false;
            // 
            // tpMain
            // 
            resources.ApplyResources(this.tpMain, "tpMain");
            this.tpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tpMain.Controls.Add(this.tpSetting);
            this.tpMain.Controls.Add(this.rpGrid);
            this.tpMain.Controls.Add(this.tpAliac);
            this.tpMain.Name = "tpMain";
            this.tpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 144F)});
            // 
            // tpSetting
            // 
            resources.ApplyResources(this.tpSetting, "tpSetting");
            this.tpMain.SetColumn(this.tpSetting, 0);
            this.tpSetting.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tpSetting.Controls.Add(this.gcModem1);
            this.tpSetting.Controls.Add(this.lblWarningWialon);
            this.tpSetting.Controls.Add(this.gcModem2);
            this.tpSetting.Controls.Add(this.lblWarning);
            this.tpSetting.Name = "tpSetting";
            this.tpMain.SetRow(this.tpSetting, 2);
            this.tpSetting.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // gcModem1
            // 
            resources.ApplyResources(this.gcModem1, "gcModem1");
            this.tpSetting.SetColumn(this.gcModem1, 0);
            this.gcModem1.Controls.Add(this.tpModem1);
            this.gcModem1.Name = "gcModem1";
            this.tpSetting.SetRow(this.gcModem1, 2);
            // 
            // tpModem1
            // 
            resources.ApplyResources(this.tpModem1, "tpModem1");
            this.tpModem1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 28.2F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 31.8F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 12F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tpModem1.Controls.Add(this.teIMEI);
            this.tpModem1.Controls.Add(this.luehModemNetType);
            this.tpModem1.Controls.Add(this.lcModemNetType);
            this.tpModem1.Controls.Add(this.lcEnableModem1);
            this.tpModem1.Controls.Add(this.lcInfoPeriod1);
            this.tpModem1.Controls.Add(this.labelControl11);
            this.tpModem1.Controls.Add(this.chkEnableModem1);
            this.tpModem1.Controls.Add(this.txtInfoPeriod1);
            this.tpModem1.Controls.Add(this.buttonGetIMEI);
            this.tpModem1.Name = "tpModem1";
            this.tpModem1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            // 
            // luehModemNetType
            // 
            this.tpModem1.SetColumn(this.luehModemNetType, 1);
            resources.ApplyResources(this.luehModemNetType, "luehModemNetType");
            this.luehModemNetType.Name = "luehModemNetType";
            this.luehModemNetType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("luehModemNetType.Properties.Buttons"))))});
            this.tpModem1.SetRow(this.luehModemNetType, 1);
            // 
            // lcModemNetType
            // 
            this.tpModem1.SetColumn(this.lcModemNetType, 0);
            resources.ApplyResources(this.lcModemNetType, "lcModemNetType");
            this.lcModemNetType.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lcModemNetType.ImageOptions.SvgImage = Resources.about;
            this.lcModemNetType.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.lcModemNetType.Name = "lcModemNetType";
            this.tpModem1.SetRow(this.lcModemNetType, 1);
            this.lcModemNetType.ToolTipController = this.toolTipController1;
            // 
            // lcEnableModem1
            // 
            this.tpModem1.SetColumn(this.lcEnableModem1, 4);
            resources.ApplyResources(this.lcEnableModem1, "lcEnableModem1");
            this.lcEnableModem1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lcEnableModem1.ImageOptions.SvgImage = Resources.about;
            this.lcEnableModem1.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.lcEnableModem1.Name = "lcEnableModem1";
            this.tpModem1.SetRow(this.lcEnableModem1, 1);
            this.lcEnableModem1.ToolTipController = this.toolTipController1;
            // 
            // lcInfoPeriod1
            // 
            this.tpModem1.SetColumn(this.lcInfoPeriod1, 4);
            resources.ApplyResources(this.lcInfoPeriod1, "lcInfoPeriod1");
            this.lcInfoPeriod1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lcInfoPeriod1.ImageOptions.SvgImage = Resources.about;
            this.lcInfoPeriod1.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.lcInfoPeriod1.Name = "lcInfoPeriod1";
            this.tpModem1.SetRow(this.lcInfoPeriod1, 0);
            this.lcInfoPeriod1.ToolTipController = this.toolTipController1;
            // 
            // labelControl11
            // 
            this.tpModem1.SetColumn(this.labelControl11, 0);
            resources.ApplyResources(this.labelControl11, "labelControl11");
            this.labelControl11.Name = "labelControl11";
            this.tpModem1.SetRow(this.labelControl11, 0);
            // 
            // gcModem2
            // 
            resources.ApplyResources(this.gcModem2, "gcModem2");
            this.tpSetting.SetColumn(this.gcModem2, 0);
            this.gcModem2.Controls.Add(this.tpModem2);
            this.gcModem2.Name = "gcModem2";
            this.tpSetting.SetRow(this.gcModem2, 3);
            // 
            // tpModem2
            // 
            resources.ApplyResources(this.tpModem2, "tpModem2");
            this.tpModem2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 28.2F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 31.8F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 12F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tpModem2.Controls.Add(this.luehModemNetType2);
            this.tpModem2.Controls.Add(this.lcModemNetType2);
            this.tpModem2.Controls.Add(this.labelControl5);
            this.tpModem2.Controls.Add(this.labelControl4);
            this.tpModem2.Controls.Add(this.labelControl3);
            this.tpModem2.Controls.Add(this.teIMEI2);
            this.tpModem2.Controls.Add(this.buttonGetIMEI2);
            this.tpModem2.Controls.Add(this.chkEnableModem2);
            this.tpModem2.Controls.Add(this.txtInfoPeriod2);
            this.tpModem2.Name = "tpModem2";
            this.tpModem2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            // 
            // luehModemNetType2
            // 
            this.tpModem2.SetColumn(this.luehModemNetType2, 1);
            resources.ApplyResources(this.luehModemNetType2, "luehModemNetType2");
            this.luehModemNetType2.Name = "luehModemNetType2";
            this.luehModemNetType2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("luehModemNetType2.Properties.Buttons"))))});
            this.tpModem2.SetRow(this.luehModemNetType2, 1);
            // 
            // lcModemNetType2
            // 
            this.tpModem2.SetColumn(this.lcModemNetType2, 0);
            resources.ApplyResources(this.lcModemNetType2, "lcModemNetType2");
            this.lcModemNetType2.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lcModemNetType2.ImageOptions.SvgImage = Resources.about;
            this.lcModemNetType2.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.lcModemNetType2.Name = "lcModemNetType2";
            this.tpModem2.SetRow(this.lcModemNetType2, 1);
            this.lcModemNetType2.ToolTipController = this.toolTipController1;
            // 
            // labelControl5
            // 
            this.tpModem2.SetColumn(this.labelControl5, 4);
            this.labelControl5.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl5.ImageOptions.SvgImage = Resources.about;
            this.labelControl5.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            this.tpModem2.SetRow(this.labelControl5, 1);
            this.labelControl5.ToolTipController = this.toolTipController1;
            // 
            // labelControl4
            // 
            this.tpModem2.SetColumn(this.labelControl4, 4);
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl4.ImageOptions.SvgImage = Resources.about;
            this.labelControl4.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.labelControl4.Name = "labelControl4";
            this.tpModem2.SetRow(this.labelControl4, 0);
            this.labelControl4.ToolTipController = this.toolTipController1;
            // 
            // labelControl3
            // 
            this.tpModem2.SetColumn(this.labelControl3, 0);
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            this.tpModem2.SetRow(this.labelControl3, 0);
            // 
            // tpAliac
            // 
            resources.ApplyResources(this.tpAliac, "tpAliac");
            this.tpMain.SetColumn(this.tpAliac, 0);
            this.tpAliac.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26.69F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 12F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 33.31F)});
            this.tpAliac.Controls.Add(this.tablePanel1);
            this.tpAliac.Controls.Add(this.tpSmsFormat);
            this.tpAliac.Controls.Add(this.tablePanel3);
            this.tpAliac.Controls.Add(this.teSMSformat);
            this.tpAliac.Name = "tpAliac";
            this.tpMain.SetRow(this.tpAliac, 0);
            this.tpAliac.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 72F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // tablePanel1
            // 
            resources.ApplyResources(this.tablePanel1, "tablePanel1");
            this.tpAliac.SetColumn(this.tablePanel1, 0);
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 25.7F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 34.3F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel1.Controls.Add(this.cheSaveNewOperator);
            this.tablePanel1.Controls.Add(this.labelControl9);
            this.tablePanel1.Controls.Add(this.btnOperatorsList);
            this.tablePanel1.Name = "tablePanel1";
            this.tpAliac.SetRow(this.tablePanel1, 1);
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // cheSaveNewOperator
            // 
            this.tablePanel1.SetColumn(this.cheSaveNewOperator, 1);
            resources.ApplyResources(this.cheSaveNewOperator, "cheSaveNewOperator");
            this.cheSaveNewOperator.Name = "cheSaveNewOperator";
            this.cheSaveNewOperator.Properties.AutoWidth = true;
            this.cheSaveNewOperator.Properties.Caption = resources.GetString("cheSaveNewOperator.Properties.Caption");
            this.tablePanel1.SetRow(this.cheSaveNewOperator, 0);
            // 
            // labelControl9
            // 
            this.tablePanel1.SetColumn(this.labelControl9, 0);
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl9.ImageOptions.SvgImage = Resources.about;
            this.labelControl9.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.labelControl9.Name = "labelControl9";
            this.tablePanel1.SetRow(this.labelControl9, 0);
            this.labelControl9.ToolTipController = this.toolTipController1;
            // 
            // tpSmsFormat
            // 
            resources.ApplyResources(this.tpSmsFormat, "tpSmsFormat");
            this.tpAliac.SetColumn(this.tpSmsFormat, 2);
            this.tpSmsFormat.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.tpSmsFormat.Controls.Add(this.labelControl1);
            this.tpSmsFormat.Controls.Add(this.rieSmsFormat);
            this.tpSmsFormat.Name = "tpSmsFormat";
            this.tpAliac.SetRow(this.tpSmsFormat, 0);
            this.tpSmsFormat.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // labelControl1
            // 
            this.tpSmsFormat.SetColumn(this.labelControl1, 0);
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl1.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.ImageOptions.SvgImage = Resources.about;
            this.labelControl1.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.labelControl1.Name = "labelControl1";
            this.tpSmsFormat.SetRow(this.labelControl1, 0);
            this.labelControl1.ToolTipController = this.toolTipController1;
            // 
            // tablePanel3
            // 
            resources.ApplyResources(this.tablePanel3, "tablePanel3");
            this.tpAliac.SetColumn(this.tablePanel3, 0);
            this.tablePanel3.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.tablePanel3.Controls.Add(this.labelControl2);
            this.tablePanel3.Controls.Add(this.teAlias);
            this.tablePanel3.Name = "tablePanel3";
            this.tpAliac.SetRow(this.tablePanel3, 0);
            this.tablePanel3.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // labelControl2
            // 
            this.tablePanel3.SetColumn(this.labelControl2, 0);
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl2.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2.ImageOptions.SvgImage = Resources.about;
            this.labelControl2.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.labelControl2.Name = "labelControl2";
            this.tablePanel3.SetRow(this.labelControl2, 0);
            this.labelControl2.ToolTipController = this.toolTipController1;
            // 
            // tablePanel6
            // 
            resources.ApplyResources(this.tablePanel6, "tablePanel6");
            this.tablePanel6.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 28.2F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 31.8F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 12F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 12F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel6.Controls.Add(this.labelControl6);
            this.tablePanel6.Controls.Add(this.labelControl7);
            this.tablePanel6.Controls.Add(this.labelControl8);
            this.tablePanel6.Name = "tablePanel6";
            this.tablePanel6.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // labelControl6
            // 
            this.labelControl6.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl6.ImageOptions.SvgImage = Resources.about;
            this.labelControl6.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // labelControl7
            // 
            this.labelControl7.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl7.ImageOptions.SvgImage = Resources.about;
            this.labelControl7.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.tpMain);
            resources.ApplyResources(this.xtraScrollableControl1, "xtraScrollableControl1");
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.TabStop = false;
            // 
            // AgstGsmSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Controls.Add(this.tablePanel6);
            this.Name = "AgstGsmSettings";
            this.Load += new System.EventHandler(this.AgstGsmSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableModem1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableModem2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIMEI2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfoPeriod2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfoPeriod1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIMEI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieSmsFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSMSformat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teAlias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vgGSM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riePhone1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riePin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieOperator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riePeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieEconomy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.rpGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tpMain)).EndInit();
            this.tpMain.ResumeLayout(false);
            this.tpMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpSetting)).EndInit();
            this.tpSetting.ResumeLayout(false);
            this.tpSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcModem1)).EndInit();
            this.gcModem1.ResumeLayout(false);
            this.gcModem1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpModem1)).EndInit();
            this.tpModem1.ResumeLayout(false);
            this.tpModem1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luehModemNetType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcModem2)).EndInit();
            this.gcModem2.ResumeLayout(false);
            this.gcModem2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpModem2)).EndInit();
            this.tpModem2.ResumeLayout(false);
            this.tpModem2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.luehModemNetType2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpAliac)).EndInit();
            this.tpAliac.ResumeLayout(false);
            this.tpAliac.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cheSaveNewOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpSmsFormat)).EndInit();
            this.tpSmsFormat.ResumeLayout(false);
            this.tpSmsFormat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).EndInit();
            this.tablePanel3.ResumeLayout(false);
            this.tablePanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel6)).EndInit();
            this.tablePanel6.ResumeLayout(false);
            this.tablePanel6.PerformLayout();
            this.xtraScrollableControl1.ResumeLayout(false);
            this.xtraScrollableControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.TextEdit teAlias;
        private DevExpress.XtraEditors.TextEdit teIMEI;
        private DevExpress.XtraEditors.SimpleButton buttonGetIMEI;
        private DevExpress.XtraEditors.TextEdit teSMSformat;
        private GSMConf.CustomControl.VGridControlCustom vgGSM;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryhome;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryrouming;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riePhone1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riePin;
        private DevExpress.XtraEditors.SimpleButton btnOperatorsList;
        private LookUpEditWithHints.RepositoryItemLookUpEditHints rieOperator1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riePeriod;
        private GSMConf.CustomControl.ToolTipControllerCustom toolTipController1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rownumber;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowpin;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow roweconomy;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowoperator;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowapn;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowlogin;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowpassword;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowperiod;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowresoperator;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowresapn;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowreslogin;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowrespassword;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowresperiod;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rieEconomy;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowparams;
        private DevExpress.XtraEditors.SimpleButton buttonGetIMEI2;
        private DevExpress.XtraEditors.TextEdit teIMEI2;
        private DevExpress.XtraEditors.CheckEdit chkEnableModem1;
        private DevExpress.XtraEditors.CheckEdit chkEnableModem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.TextEdit txtInfoPeriod2;
        private DevExpress.XtraEditors.TextEdit txtInfoPeriod1;
        private DevExpress.XtraEditors.LookUpEdit rieSmsFormat;
        private DevExpress.XtraEditors.LabelControl lblWarning;
        private DevExpress.Utils.SvgImageCollection svgCollection;
        private DevExpress.XtraEditors.LabelControl lblWarningWialon;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private GSMConf.Controls.AuxiliaryUserControl.RoundPanel rpGrid;
        private DevExpress.Utils.Layout.TablePanel tpMain;
        private DevExpress.Utils.Layout.TablePanel tpAliac;
        private DevExpress.Utils.Layout.TablePanel tpSmsFormat;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.Utils.Layout.TablePanel tablePanel3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.Utils.Layout.TablePanel tpModem2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.GroupControl gcModem2;
        private DevExpress.Utils.Layout.TablePanel tpModem1;
        private DevExpress.XtraEditors.LabelControl lcEnableModem1;
        private DevExpress.XtraEditors.LabelControl lcInfoPeriod1;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.Utils.Layout.TablePanel tablePanel6;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.GroupControl gcModem1;
        private DevExpress.Utils.Layout.TablePanel tpSetting;
        private DevExpress.XtraEditors.LookUpEdit luehModemNetType;
        private DevExpress.XtraEditors.LabelControl lcModemNetType;
        private DevExpress.XtraEditors.LookUpEdit luehModemNetType2;
        private DevExpress.XtraEditors.LabelControl lcModemNetType2;
        private GSMConf.CustomControl.XtraScrollableControlCustom xtraScrollableControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSwoper;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.CheckEdit cheSaveNewOperator;
        private DevExpress.XtraEditors.LabelControl labelControl9;
    }
}
