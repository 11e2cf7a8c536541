namespace GSMConf.Controls.AGSTControls
{
    partial class AgstLLSBleSettings
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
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
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
           this.components = new System.ComponentModel.Container();
           System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GSMConf.Controls.AGSTControls.AgstLLSBleSettings));
           this.gcLLS = new GSMConf.CustomControl.GridControlCustom();
           this.gvLLS = new GSMConf.Controls.AuxiliaryUserControl.DisableRowGridView();
           this.gcNmb = new DevExpress.XtraGrid.Columns.GridColumn();
           this.gcSerNum = new DevExpress.XtraGrid.Columns.GridColumn();
           this.gcPin = new DevExpress.XtraGrid.Columns.GridColumn();
           this.gcUnseqState = new DevExpress.XtraGrid.Columns.GridColumn();
           this.gcLevel = new DevExpress.XtraGrid.Columns.GridColumn();
           this.gcAngle = new DevExpress.XtraGrid.Columns.GridColumn();
           this.gcTemperature = new DevExpress.XtraGrid.Columns.GridColumn();
           this.gcBatteryVoltage = new DevExpress.XtraGrid.Columns.GridColumn();
           this.gcRssi = new DevExpress.XtraGrid.Columns.GridColumn();
           this.gcClr = new DevExpress.XtraGrid.Columns.GridColumn();
           this.rieBtnEmpty = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
           this.rieClrBtn = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
           this.rieAddress = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
           this.toolTipControllerCustom1 = new GSMConf.CustomControl.ToolTipControllerCustom(this.components);
           this.roundPanel1 = new GSMConf.Controls.AuxiliaryUserControl.RoundPanel();
           this.tpParameter = new DevExpress.Utils.Layout.TablePanel();
           this.cheName = new DevExpress.XtraEditors.CheckEdit();
           this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
           this.teLLSperiod = new DevExpress.XtraEditors.TextEdit();
           this.LLSProtocpl = new DevExpress.XtraEditors.ComboBoxEdit();
           this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
           this.ceLLSwide = new DevExpress.XtraEditors.CheckEdit();
           this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
           this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
           this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
           ((System.ComponentModel.ISupportInitialize)(this.gcLLS)).BeginInit();
           ((System.ComponentModel.ISupportInitialize)(this.gvLLS)).BeginInit();
           ((System.ComponentModel.ISupportInitialize)(this.rieBtnEmpty)).BeginInit();
           ((System.ComponentModel.ISupportInitialize)(this.rieClrBtn)).BeginInit();
           ((System.ComponentModel.ISupportInitialize)(this.rieAddress)).BeginInit();
           this.roundPanel1.SuspendLayout();
           ((System.ComponentModel.ISupportInitialize)(this.tpParameter)).BeginInit();
           this.tpParameter.SuspendLayout();
           ((System.ComponentModel.ISupportInitialize)(this.cheName.Properties)).BeginInit();
           ((System.ComponentModel.ISupportInitialize)(this.teLLSperiod.Properties)).BeginInit();
           ((System.ComponentModel.ISupportInitialize)(this.LLSProtocpl.Properties)).BeginInit();
           ((System.ComponentModel.ISupportInitialize)(this.ceLLSwide.Properties)).BeginInit();
           ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
           this.tablePanel2.SuspendLayout();
           this.SuspendLayout();
           // 
           // gcLLS
           // 
           resources.ApplyResources(this.gcLLS, "gcLLS");
           this.gcLLS.MainView = this.gvLLS;
           this.gcLLS.Name = "gcLLS";
           this.gcLLS.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rieClrBtn,
            this.rieBtnEmpty,
            this.rieAddress});
           this.gcLLS.ToolTipController = this.toolTipControllerCustom1;
           this.gcLLS.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLLS});
           // 
           // gvLLS
           // 
           this.gvLLS.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
           this.gvLLS.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcNmb,
            this.gcSerNum,
            this.gcPin,
            this.gcUnseqState,
            this.gcLevel,
            this.gcAngle,
            this.gcTemperature,
            this.gcBatteryVoltage,
            this.gcRssi,
            this.gcClr});
           this.gvLLS.GridControl = this.gcLLS;
           this.gvLLS.Name = "gvLLS";
           this.gvLLS.OptionsNavigation.UseTabKey = false;
           this.gvLLS.OptionsSelection.MultiSelect = true;
           this.gvLLS.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
           this.gvLLS.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvLLS_CustomDrawCell);
           this.gvLLS.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gvLLS_CustomRowCellEdit);
           // 
           // gcNmb
           // 
           this.gcNmb.AppearanceCell.Options.UseTextOptions = true;
           this.gcNmb.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
           resources.ApplyResources(this.gcNmb, "gcNmb");
           this.gcNmb.FieldName = "nmbr";
           this.gcNmb.MaxWidth = 40;
           this.gcNmb.Name = "gcNmb";
           this.gcNmb.OptionsColumn.AllowEdit = false;
           this.gcNmb.OptionsColumn.AllowShowHide = false;
           this.gcNmb.OptionsColumn.AllowSize = false;
           this.gcNmb.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
           this.gcNmb.OptionsColumn.FixedWidth = true;
           this.gcNmb.OptionsFilter.AllowFilter = false;
           // 
           // gcSerNum
           // 
           this.gcSerNum.AppearanceCell.Options.UseTextOptions = true;
           this.gcSerNum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
           resources.ApplyResources(this.gcSerNum, "gcSerNum");
           this.gcSerNum.FieldName = "serNum";
           this.gcSerNum.ImageOptions.SvgImage = global::GSMConf.Resources.@about;
           this.gcSerNum.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
           this.gcSerNum.MaxWidth = 125;
           this.gcSerNum.Name = "gcSerNum";
           this.gcSerNum.OptionsColumn.AllowShowHide = false;
           this.gcSerNum.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
           // 
           // gcPin
           // 
           this.gcPin.AppearanceCell.Options.UseTextOptions = true;
           this.gcPin.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
           resources.ApplyResources(this.gcPin, "gcPin");
           this.gcPin.FieldName = "pin";
           this.gcPin.ImageOptions.SvgImage = global::GSMConf.Resources.@about;
           this.gcPin.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
           this.gcPin.MaxWidth = 76;
           this.gcPin.Name = "gcPin";
           this.gcPin.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
           this.gcPin.OptionsColumn.AllowShowHide = false;
           this.gcPin.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
           this.gcPin.OptionsFilter.AllowFilter = false;
           // 
           // gcUnseqState
           // 
           this.gcUnseqState.AppearanceCell.Options.UseTextOptions = true;
           this.gcUnseqState.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
           resources.ApplyResources(this.gcUnseqState, "gcUnseqState");
           this.gcUnseqState.FieldName = "UnsequreState";
           this.gcUnseqState.Name = "gcUnseqState";
           this.gcUnseqState.OptionsColumn.AllowFocus = false;
           this.gcUnseqState.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
           this.gcUnseqState.OptionsColumn.AllowShowHide = false;
           this.gcUnseqState.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
           this.gcUnseqState.OptionsColumn.ReadOnly = true;
           this.gcUnseqState.OptionsFilter.AllowFilter = false;
           // 
           // gcLevel
           // 
           this.gcLevel.AppearanceCell.Options.UseTextOptions = true;
           this.gcLevel.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
           resources.ApplyResources(this.gcLevel, "gcLevel");
           this.gcLevel.FieldName = "level";
           this.gcLevel.ImageOptions.SvgImage = global::GSMConf.Resources.@about;
           this.gcLevel.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
           this.gcLevel.MaxWidth = 100;
           this.gcLevel.Name = "gcLevel";
           this.gcLevel.OptionsColumn.AllowFocus = false;
           this.gcLevel.OptionsColumn.AllowShowHide = false;
           this.gcLevel.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
           this.gcLevel.OptionsColumn.ReadOnly = true;
           this.gcLevel.OptionsColumn.TabStop = false;
           this.gcLevel.OptionsFilter.AllowFilter = false;
           // 
           // gcAngle
           // 
           this.gcAngle.AppearanceCell.Options.UseTextOptions = true;
           this.gcAngle.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
           resources.ApplyResources(this.gcAngle, "gcAngle");
           this.gcAngle.FieldName = "angle";
           this.gcAngle.MaxWidth = 80;
           this.gcAngle.Name = "gcAngle";
           this.gcAngle.OptionsColumn.AllowFocus = false;
           this.gcAngle.OptionsColumn.AllowShowHide = false;
           this.gcAngle.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
           this.gcAngle.OptionsColumn.ReadOnly = true;
           this.gcAngle.OptionsColumn.TabStop = false;
           this.gcAngle.OptionsFilter.AllowFilter = false;
           // 
           // gcTemperature
           // 
           this.gcTemperature.AppearanceCell.Options.UseTextOptions = true;
           this.gcTemperature.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
           resources.ApplyResources(this.gcTemperature, "gcTemperature");
           this.gcTemperature.FieldName = "temperature";
           this.gcTemperature.MaxWidth = 130;
           this.gcTemperature.Name = "gcTemperature";
           this.gcTemperature.OptionsColumn.AllowFocus = false;
           this.gcTemperature.OptionsColumn.AllowShowHide = false;
           this.gcTemperature.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
           this.gcTemperature.OptionsColumn.ReadOnly = true;
           this.gcTemperature.OptionsColumn.TabStop = false;
           this.gcTemperature.OptionsFilter.AllowFilter = false;
           // 
           // gcBatteryVoltage
           // 
           this.gcBatteryVoltage.AppearanceCell.Options.UseTextOptions = true;
           this.gcBatteryVoltage.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
           resources.ApplyResources(this.gcBatteryVoltage, "gcBatteryVoltage");
           this.gcBatteryVoltage.Name = "gcBatteryVoltage";
           this.gcBatteryVoltage.OptionsColumn.AllowFocus = false;
           this.gcBatteryVoltage.OptionsColumn.AllowShowHide = false;
           this.gcBatteryVoltage.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
           // 
           // gcRssi
           // 
           this.gcRssi.AppearanceCell.Options.UseTextOptions = true;
           this.gcRssi.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
           resources.ApplyResources(this.gcRssi, "gcRssi");
           this.gcRssi.Name = "gcRssi";
           this.gcRssi.OptionsColumn.AllowFocus = false;
           this.gcRssi.OptionsColumn.AllowShowHide = false;
           this.gcRssi.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
           // 
           // gcClr
           // 
           this.gcClr.AppearanceCell.Options.UseTextOptions = true;
           this.gcClr.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
           resources.ApplyResources(this.gcClr, "gcClr");
           this.gcClr.ColumnEdit = this.rieBtnEmpty;
           this.gcClr.MaxWidth = 70;
           this.gcClr.Name = "gcClr";
           this.gcClr.OptionsColumn.AllowShowHide = false;
           this.gcClr.OptionsColumn.AllowSize = false;
           this.gcClr.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
           this.gcClr.OptionsColumn.FixedWidth = true;
           this.gcClr.OptionsFilter.AllowFilter = false;
           // 
           // rieBtnEmpty
           // 
           resources.ApplyResources(this.rieBtnEmpty, "rieBtnEmpty");
           this.rieBtnEmpty.Name = "rieBtnEmpty";
           this.rieBtnEmpty.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
           // 
           // rieClrBtn
           // 
           resources.ApplyResources(this.rieClrBtn, "rieClrBtn");
           this.rieClrBtn.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieClrBtn.Buttons"))))});
           this.rieClrBtn.Name = "rieClrBtn";
           this.rieClrBtn.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
           this.rieClrBtn.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rieClrBtn_ButtonClick);
           // 
           // rieAddress
           // 
           resources.ApplyResources(this.rieAddress, "rieAddress");
           this.rieAddress.Name = "rieAddress";
           // 
           // toolTipControllerCustom1
           // 
           this.toolTipControllerCustom1.Appearance.BackColor = System.Drawing.Color.White;
           this.toolTipControllerCustom1.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("toolTipControllerCustom1.Appearance.BackColor2")));
           this.toolTipControllerCustom1.Appearance.BorderColor = System.Drawing.Color.White;
           this.toolTipControllerCustom1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(36)))), ((int)(((byte)(36)))));
           this.toolTipControllerCustom1.Appearance.Options.UseBackColor = true;
           this.toolTipControllerCustom1.Appearance.Options.UseBorderColor = true;
           this.toolTipControllerCustom1.Appearance.Options.UseForeColor = true;
           this.toolTipControllerCustom1.AppearanceTitle.BackColor = System.Drawing.Color.White;
           this.toolTipControllerCustom1.AppearanceTitle.BackColor2 = ((System.Drawing.Color)(resources.GetObject("toolTipControllerCustom1.AppearanceTitle.BackColor2")));
           this.toolTipControllerCustom1.AppearanceTitle.BorderColor = System.Drawing.Color.White;
           this.toolTipControllerCustom1.AppearanceTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(36)))), ((int)(((byte)(36)))));
           this.toolTipControllerCustom1.AppearanceTitle.Options.UseBackColor = true;
           this.toolTipControllerCustom1.AppearanceTitle.Options.UseBorderColor = true;
           this.toolTipControllerCustom1.AppearanceTitle.Options.UseForeColor = true;
           this.toolTipControllerCustom1.AutoPopDelay = 30000;
           this.toolTipControllerCustom1.LongDuration = 30000;
           this.toolTipControllerCustom1.ToolTipStyle = DevExpress.Utils.ToolTipStyle.SuperTip;
           // 
           // roundPanel1
           // 
           this.roundPanel1.BorderStyle = DevExpress.XtraEditors.RoundedSkinPanel.RoundedBorderStyle.NoBorder;
           this.tablePanel2.SetColumn(this.roundPanel1, 0);
           this.roundPanel1.Controls.Add(this.gcLLS);
           resources.ApplyResources(this.roundPanel1, "roundPanel1");
           this.roundPanel1.Name = "roundPanel1";
           this.tablePanel2.SetRow(this.roundPanel1, 1);
           this.roundPanel1.TabStop = false;
           // 
           // tpParameter
           // 
           resources.ApplyResources(this.tpParameter, "tpParameter");
           this.tablePanel2.SetColumn(this.tpParameter, 0);
           this.tpParameter.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 55F)});
           this.tpParameter.Controls.Add(this.cheName);
           this.tpParameter.Controls.Add(this.labelControl4);
           this.tpParameter.Controls.Add(this.teLLSperiod);
           this.tpParameter.Controls.Add(this.LLSProtocpl);
           this.tpParameter.Controls.Add(this.labelControl3);
           this.tpParameter.Controls.Add(this.ceLLSwide);
           this.tpParameter.Controls.Add(this.labelControl1);
           this.tpParameter.Controls.Add(this.labelControl2);
           this.tpParameter.Name = "tpParameter";
           this.tablePanel2.SetRow(this.tpParameter, 0);
           this.tpParameter.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
           this.tpParameter.SetColumn(this.cheName, 1);
           resources.ApplyResources(this.cheName, "cheName");
           this.cheName.Name = "cheName";
           this.cheName.Properties.Caption = resources.GetString("cheName.Properties.Caption");
           this.tpParameter.SetRow(this.cheName, 3);
           // 
           // labelControl4
           // 
           this.tpParameter.SetColumn(this.labelControl4, 0);
           resources.ApplyResources(this.labelControl4, "labelControl4");
           this.labelControl4.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
           this.labelControl4.ImageOptions.SvgImage = global::GSMConf.Resources.@about;
           this.labelControl4.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
           this.labelControl4.Name = "labelControl4";
           this.tpParameter.SetRow(this.labelControl4, 3);
           this.labelControl4.ToolTipController = this.toolTipControllerCustom1;
           // 
           // teLLSperiod
           // 
           this.tpParameter.SetColumn(this.teLLSperiod, 1);
           resources.ApplyResources(this.teLLSperiod, "teLLSperiod");
           this.teLLSperiod.Name = "teLLSperiod";
           this.tpParameter.SetRow(this.teLLSperiod, 0);
           this.teLLSperiod.ToolTipController = this.toolTipControllerCustom1;
           this.teLLSperiod.EditValueChanged += new System.EventHandler(this.teLLSperiod_EditValueChanged);
           // 
           // LLSProtocpl
           // 
           this.tpParameter.SetColumn(this.LLSProtocpl, 1);
           resources.ApplyResources(this.LLSProtocpl, "LLSProtocpl");
           this.LLSProtocpl.Name = "LLSProtocpl";
           this.LLSProtocpl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("LLSProtocpl.Properties.Buttons"))))});
           this.LLSProtocpl.Properties.DropDownRows = 2;
           this.LLSProtocpl.Properties.Items.AddRange(new object[] {
            resources.GetString("LLSProtocpl.Properties.Items"),
            resources.GetString("LLSProtocpl.Properties.Items1")});
           this.LLSProtocpl.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
           this.tpParameter.SetRow(this.LLSProtocpl, 1);
           this.LLSProtocpl.SelectedIndexChanged += new System.EventHandler(this.LLSProtocpl_SelectedIndexChanged);
           // 
           // labelControl3
           // 
           this.tpParameter.SetColumn(this.labelControl3, 0);
           resources.ApplyResources(this.labelControl3, "labelControl3");
           this.labelControl3.Name = "labelControl3";
           this.tpParameter.SetRow(this.labelControl3, 2);
           // 
           // ceLLSwide
           // 
           this.tpParameter.SetColumn(this.ceLLSwide, 1);
           resources.ApplyResources(this.ceLLSwide, "ceLLSwide");
           this.ceLLSwide.Name = "ceLLSwide";
           this.ceLLSwide.Properties.Caption = resources.GetString("ceLLSwide.Properties.Caption");
           this.tpParameter.SetRow(this.ceLLSwide, 2);
           // 
           // labelControl1
           // 
           this.tpParameter.SetColumn(this.labelControl1, 0);
           resources.ApplyResources(this.labelControl1, "labelControl1");
           this.labelControl1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
           this.labelControl1.ImageOptions.SvgImage = global::GSMConf.Resources.@about;
           this.labelControl1.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
           this.labelControl1.Name = "labelControl1";
           this.tpParameter.SetRow(this.labelControl1, 0);
           this.labelControl1.ToolTipController = this.toolTipControllerCustom1;
           // 
           // labelControl2
           // 
           this.tpParameter.SetColumn(this.labelControl2, 0);
           resources.ApplyResources(this.labelControl2, "labelControl2");
           this.labelControl2.Name = "labelControl2";
           this.tpParameter.SetRow(this.labelControl2, 1);
           // 
           // tablePanel2
           // 
           this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F)});
           this.tablePanel2.Controls.Add(this.roundPanel1);
           this.tablePanel2.Controls.Add(this.tpParameter);
           resources.ApplyResources(this.tablePanel2, "tablePanel2");
           this.tablePanel2.Name = "tablePanel2";
           this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 71F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
           // 
           // AgstLLSBleSettings
           // 
           resources.ApplyResources(this, "$this");
           this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
           this.Controls.Add(this.tablePanel2);
           this.Name = "AgstLLSBleSettings";
           this.Load += new System.EventHandler(this.AgstLLSBleSettings_Load);
           this.VisibleChanged += new System.EventHandler(this.AgstLLSBleSettings_VisibleChanged);
           ((System.ComponentModel.ISupportInitialize)(this.gcLLS)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.gvLLS)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.rieBtnEmpty)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.rieClrBtn)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.rieAddress)).EndInit();
           this.roundPanel1.ResumeLayout(false);
           ((System.ComponentModel.ISupportInitialize)(this.tpParameter)).EndInit();
           this.tpParameter.ResumeLayout(false);
           this.tpParameter.PerformLayout();
           ((System.ComponentModel.ISupportInitialize)(this.cheName.Properties)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.teLLSperiod.Properties)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.LLSProtocpl.Properties)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.ceLLSwide.Properties)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
           this.tablePanel2.ResumeLayout(false);
           this.tablePanel2.PerformLayout();
           this.ResumeLayout(false);

        }

        #endregion
        private GSMConf.Controls.AuxiliaryUserControl.DisableRowGridView gvLLS;
        private DevExpress.XtraGrid.Columns.GridColumn gcNmb;
        private DevExpress.XtraEditors.TextEdit teLLSperiod;
        private DevExpress.XtraEditors.CheckEdit ceLLSwide;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn gcLevel;
        private DevExpress.XtraGrid.Columns.GridColumn gcAngle;
        private DevExpress.XtraGrid.Columns.GridColumn gcTemperature;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit LLSProtocpl;
        private DevExpress.XtraGrid.Columns.GridColumn gcSerNum;
        private DevExpress.XtraGrid.Columns.GridColumn gcClr;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rieClrBtn;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rieBtnEmpty;
        private DevExpress.XtraGrid.Columns.GridColumn gcPin;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rieAddress;
        private DevExpress.XtraGrid.Columns.GridColumn gcUnseqState;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private GSMConf.Controls.AuxiliaryUserControl.RoundPanel roundPanel1;
        private DevExpress.Utils.Layout.TablePanel tpParameter;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        public CustomControl.GridControlCustom gcLLS;
        private CustomControl.ToolTipControllerCustom toolTipControllerCustom1;
        private DevExpress.XtraEditors.CheckEdit cheName;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraGrid.Columns.GridColumn gcBatteryVoltage;
        private DevExpress.XtraGrid.Columns.GridColumn gcRssi;
    }
}
