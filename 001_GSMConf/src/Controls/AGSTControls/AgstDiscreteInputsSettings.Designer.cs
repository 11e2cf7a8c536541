namespace GSMConf.Controls.AGSTControls
{
    partial class AgstDiscreteInputsSettings
    {
        /// <summary> 
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private CustomControl.GridControlCustom gcDiscrInputs;
        private Controls.AuxiliaryUserControl.DisableRowGridView gvDiscrInputs;
        private DevExpress.XtraGrid.Columns.GridColumn gcNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcName;
        private DevExpress.XtraGrid.Columns.GridColumn gcPeriod;
        private DevExpress.XtraGrid.Columns.GridColumn gcValue;
        private DevExpress.XtraGrid.Columns.GridColumn gcMode;
        private LookUpEditWithHints.RepositoryItemLookUpEditHints luInpMode;
        private DevExpress.XtraGrid.Columns.GridColumn gcAlarmButton;
        private LookUpEditWithHints.RepositoryItemLookUpEditHints rieLuAlarmState;
        private LookUpEditWithHints.RepositoryItemLookUpEditHints rieLuAlarmStateDisabled;
        private DevExpress.XtraGrid.Columns.GridColumn gcColor;
        private GSMConf.CustomControl.ToolTipControllerCustom toolTipControllerCustom1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgstDiscreteInputsSettings));
            this.gcValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.gcDiscrInputs = new GSMConf.CustomControl.GridControlCustom();
            this.gvDiscrInputs = new GSMConf.Controls.AuxiliaryUserControl.DisableRowGridView();
            this.gcColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPeriod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.luInpMode = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
            this.gcAlarmButton = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieLuAlarmStateDisabled = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
            this.rieLuAlarmState = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
            this.toolTipControllerCustom1 = new GSMConf.CustomControl.ToolTipControllerCustom(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gcDiscrInputs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDiscrInputs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luInpMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieLuAlarmStateDisabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieLuAlarmState)).BeginInit();
            this.SuspendLayout();
            // 
            // gcValue
            // 
            this.gcValue.AppearanceCell.Options.UseTextOptions = true;
            this.gcValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcValue, "gcValue");
            this.gcValue.FieldName = "currVal";
            this.gcValue.Name = "gcValue";
            this.gcValue.OptionsColumn.AllowEdit = false;
            this.gcValue.OptionsColumn.AllowFocus = false;
            this.gcValue.OptionsColumn.AllowShowHide = false;
            this.gcValue.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcValue.OptionsColumn.FixedWidth = true;
            this.gcValue.OptionsFilter.AllowFilter = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // gcDiscrInputs
            // 
            resources.ApplyResources(this.gcDiscrInputs, "gcDiscrInputs");
            this.gcDiscrInputs.MainView = this.gvDiscrInputs;
            this.gcDiscrInputs.Name = "gcDiscrInputs";
            this.gcDiscrInputs.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.luInpMode,
            this.rieLuAlarmState,
            this.rieLuAlarmStateDisabled});
            this.gcDiscrInputs.ToolTipController = this.toolTipControllerCustom1;
            this.gcDiscrInputs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDiscrInputs});
            // 
            // gvDiscrInputs
            // 
            this.gvDiscrInputs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcColor,
            this.gcNumber,
            this.gcName,
            this.gcPeriod,
            this.gcMode,
            this.gcAlarmButton,
            this.gcValue});
            this.gvDiscrInputs.GridControl = this.gcDiscrInputs;
            this.gvDiscrInputs.Name = "gvDiscrInputs";
            this.gvDiscrInputs.OptionsNavigation.UseTabKey = false;
            this.gvDiscrInputs.RowHeight = 16;
            this.gvDiscrInputs.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvDiscrInputs_CustomDrawCell);
            this.gvDiscrInputs.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gvDiscrInputs_CustomRowCellEdit);
            this.gvDiscrInputs.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvDiscrInputs_CellValueChanged);
            // 
            // gcColor
            // 
            this.gcColor.AppearanceCell.Options.UseTextOptions = true;
            this.gcColor.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcColor, "gcColor");
            this.gcColor.Name = "gcColor";
            this.gcColor.OptionsColumn.AllowFocus = false;
            this.gcColor.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gcColor.OptionsColumn.AllowShowHide = false;
            this.gcColor.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcColor.OptionsColumn.FixedWidth = true;
            this.gcColor.OptionsColumn.ReadOnly = true;
            this.gcColor.OptionsFilter.AllowFilter = false;
            // 
            // gcNumber
            // 
            this.gcNumber.AppearanceCell.Options.UseTextOptions = true;
            this.gcNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcNumber, "gcNumber");
            this.gcNumber.FieldName = "nmbr";
            this.gcNumber.Name = "gcNumber";
            this.gcNumber.OptionsColumn.AllowEdit = false;
            this.gcNumber.OptionsColumn.AllowFocus = false;
            this.gcNumber.OptionsColumn.AllowShowHide = false;
            this.gcNumber.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcNumber.OptionsColumn.FixedWidth = true;
            this.gcNumber.OptionsFilter.AllowFilter = false;
            // 
            // gcName
            // 
            this.gcName.AppearanceCell.Options.UseTextOptions = true;
            this.gcName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcName, "gcName");
            this.gcName.FieldName = "name_in_grid";
            this.gcName.Name = "gcName";
            this.gcName.OptionsColumn.AllowEdit = false;
            this.gcName.OptionsColumn.AllowFocus = false;
            this.gcName.OptionsColumn.AllowShowHide = false;
            this.gcName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcName.OptionsColumn.FixedWidth = true;
            this.gcName.OptionsFilter.AllowFilter = false;
            // 
            // gcPeriod
            // 
            this.gcPeriod.AppearanceCell.Options.UseTextOptions = true;
            this.gcPeriod.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcPeriod, "gcPeriod");
            this.gcPeriod.FieldName = "periodWr";
            this.gcPeriod.Name = "gcPeriod";
            this.gcPeriod.OptionsColumn.AllowShowHide = false;
            this.gcPeriod.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcPeriod.OptionsColumn.FixedWidth = true;
            this.gcPeriod.OptionsFilter.AllowFilter = false;
            // 
            // gcMode
            // 
            this.gcMode.AppearanceCell.Options.UseTextOptions = true;
            this.gcMode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcMode, "gcMode");
            this.gcMode.ColumnEdit = this.luInpMode;
            this.gcMode.FieldName = "modeCmd";
            this.gcMode.Name = "gcMode";
            this.gcMode.OptionsColumn.AllowShowHide = false;
            this.gcMode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcMode.OptionsColumn.FixedWidth = true;
            this.gcMode.OptionsFilter.AllowFilter = false;
            // 
            // luInpMode
            // 
            resources.ApplyResources(this.luInpMode, "luInpMode");
            this.luInpMode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("luInpMode.Buttons"))))});
            this.luInpMode.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("luInpMode.Columns"), resources.GetString("luInpMode.Columns1"), ((int)(resources.GetObject("luInpMode.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("luInpMode.Columns3"))), resources.GetString("luInpMode.Columns4"), ((bool)(resources.GetObject("luInpMode.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("luInpMode.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("luInpMode.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("luInpMode.Columns8"))))});
            this.luInpMode.DisplayMember = "name";
            this.luInpMode.DropDownRows = 3;
            this.luInpMode.Name = "luInpMode";
            this.luInpMode.ShowFooter = false;
            this.luInpMode.ShowHeader = false;
            this.luInpMode.ValueMember = "id";
            // 
            // gcAlarmButton
            // 
            this.gcAlarmButton.AppearanceCell.Options.UseTextOptions = true;
            this.gcAlarmButton.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcAlarmButton, "gcAlarmButton");
            this.gcAlarmButton.ColumnEdit = this.rieLuAlarmStateDisabled;
            this.gcAlarmButton.FieldName = "AlarmButtonConf";
            this.gcAlarmButton.Name = "gcAlarmButton";
            this.gcAlarmButton.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gcAlarmButton.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gcAlarmButton.OptionsColumn.AllowShowHide = false;
            this.gcAlarmButton.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcAlarmButton.OptionsColumn.FixedWidth = true;
            this.gcAlarmButton.OptionsFilter.AllowFilter = false;
            // 
            // rieLuAlarmStateDisabled
            // 
            resources.ApplyResources(this.rieLuAlarmStateDisabled, "rieLuAlarmStateDisabled");
            this.rieLuAlarmStateDisabled.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieLuAlarmStateDisabled.Buttons"))))});
            this.rieLuAlarmStateDisabled.Name = "rieLuAlarmStateDisabled";
            // 
            // rieLuAlarmState
            // 
            resources.ApplyResources(this.rieLuAlarmState, "rieLuAlarmState");
            this.rieLuAlarmState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieLuAlarmState.Buttons"))))});
            this.rieLuAlarmState.Name = "rieLuAlarmState";
            // 
            // toolTipControllerCustom1
            // 
            this.toolTipControllerCustom1.LongDuration = 30000;
            // 
            // AgstDiscreteInputsSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcDiscrInputs);
            this.Name = "AgstDiscreteInputsSettings";
            this.Load += new System.EventHandler(this.AgstDiscreteInputsSettings_Load);
            this.VisibleChanged += new System.EventHandler(this.AgstDiscreteInputsSettings_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.gcDiscrInputs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDiscrInputs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luInpMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieLuAlarmStateDisabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieLuAlarmState)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
