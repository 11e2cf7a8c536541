namespace GSMConf.Controls.AGSTControls
{
    partial class AgstEgtsSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgstEgtsSettings));
            this.pgEgts = new GSMConf.CustomControl.PropertyGridControlCustom();
            this.rieCbVpst = new GSMConf.CustomControl.RepositoryItemCheckedComboBoxEditCustom();
            this.rieLuVechType = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
            this.rieTeVin = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.rieLuAlarmState = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
            this.rieLuDiscrInputs = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
            this.rieCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.riePullMode = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
            this.CategoryTerminal = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowTid = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.categoryVechicle = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowVechType = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowVpst = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowVin = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.category = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowAlarmInput = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowAlarmState = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPull = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.category1 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowFixPeriod = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.toolTipControllerCustom1 = new GSMConf.CustomControl.ToolTipControllerCustom(this.components);
            this.roundPanel1 = new GSMConf.Controls.AuxiliaryUserControl.RoundPanel();
            ((System.ComponentModel.ISupportInitialize)(this.pgEgts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCbVpst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieLuVechType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieTeVin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieLuAlarmState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieLuDiscrInputs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riePullMode)).BeginInit();
            this.roundPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pgEgts
            // 
            resources.ApplyResources(this.pgEgts, "pgEgts");
            this.pgEgts.Cursor = System.Windows.Forms.Cursors.Default;
            this.pgEgts.Name = "pgEgts";
            this.pgEgts.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.pgEgts.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.True;
            this.pgEgts.OptionsView.MaxRowAutoHeight = 19;
            this.pgEgts.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rieCbVpst,
            this.rieLuVechType,
            this.rieTeVin,
            this.rieLuAlarmState,
            this.rieLuDiscrInputs,
            this.rieCheck,
            this.riePullMode});
            this.pgEgts.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.CategoryTerminal,
            this.rowTid,
            this.categoryVechicle,
            this.rowVechType,
            this.rowVpst,
            this.rowVin,
            this.category,
            this.rowAlarmInput,
            this.rowAlarmState,
            this.rowPull,
            this.category1,
            this.rowFixPeriod});
            this.pgEgts.ToolTipController = this.toolTipControllerCustom1;
            this.pgEgts.CustomRecordCellEdit += new DevExpress.XtraVerticalGrid.Events.GetCustomRowCellEditEventHandler(this.pgEgts_CustomRecordCellEdit);
            this.pgEgts.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.pgEgts_CellValueChanged);
            // 
            // rieCbVpst
            // 
            this.rieCbVpst.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.rieCbVpst, "rieCbVpst");
            this.rieCbVpst.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieCbVpst.Buttons"))))});
            this.rieCbVpst.CloseOnLostFocus = false;
            this.rieCbVpst.CloseOnOuterMouseClick = false;
            this.rieCbVpst.DisplayMember = "name";
            this.rieCbVpst.Name = "rieCbVpst";
            this.rieCbVpst.PopupSizeable = false;
            this.rieCbVpst.ShowButtons = false;
            this.rieCbVpst.ShowPopupShadow = false;
            this.rieCbVpst.ValueMember = "id";
            this.rieCbVpst.EditValueChanged += new System.EventHandler(this.rieCbVpst_EditValueChanged);
            // 
            // rieLuVechType
            // 
            resources.ApplyResources(this.rieLuVechType, "rieLuVechType");
            this.rieLuVechType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieLuVechType.Buttons"))))});
            this.rieLuVechType.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("rieLuVechType.Columns"), resources.GetString("rieLuVechType.Columns1"))});
            this.rieLuVechType.DisplayMember = "name";
            this.rieLuVechType.Name = "rieLuVechType";
            this.rieLuVechType.ShowFooter = false;
            this.rieLuVechType.ShowHeader = false;
            this.rieLuVechType.ValueMember = "id";
            // 
            // rieTeVin
            // 
            resources.ApplyResources(this.rieTeVin, "rieTeVin");
            this.rieTeVin.Name = "rieTeVin";
            this.rieTeVin.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.rieTeVin_EditValueChanging);
            // 
            // rieLuAlarmState
            // 
            resources.ApplyResources(this.rieLuAlarmState, "rieLuAlarmState");
            this.rieLuAlarmState.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieLuAlarmState.Buttons"))))});
            this.rieLuAlarmState.Name = "rieLuAlarmState";
            // 
            // rieLuDiscrInputs
            // 
            resources.ApplyResources(this.rieLuDiscrInputs, "rieLuDiscrInputs");
            this.rieLuDiscrInputs.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieLuDiscrInputs.Buttons"))))});
            this.rieLuDiscrInputs.Name = "rieLuDiscrInputs";
            // 
            // rieCheck
            // 
            resources.ApplyResources(this.rieCheck, "rieCheck");
            this.rieCheck.Name = "rieCheck";
            this.rieCheck.ValueChecked = "1";
            this.rieCheck.ValueUnchecked = "0";
            // 
            // riePullMode
            // 
            resources.ApplyResources(this.riePullMode, "riePullMode");
            this.riePullMode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("riePullMode.Buttons"))))});
            this.riePullMode.Name = "riePullMode";
            // 
            // CategoryTerminal
            // 
            this.CategoryTerminal.AppearanceCell.Options.UseTextOptions = true;
            this.CategoryTerminal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CategoryTerminal.Name = "CategoryTerminal";
            this.CategoryTerminal.OptionsRow.AllowFocus = false;
            this.CategoryTerminal.OptionsRow.AllowSize = false;
            this.CategoryTerminal.Properties.Caption = resources.GetString("CategoryTerminal.Properties.Caption");
            // 
            // rowTid
            // 
            this.rowTid.Name = "rowTid";
            this.rowTid.Properties.Caption = resources.GetString("rowTid.Properties.Caption");
            this.rowTid.Properties.FieldName = "tid";
            this.rowTid.Properties.ImageOptions.SvgImage = global::GSMConf.Resources.about;
            this.rowTid.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.rowTid.Properties.ToolTip = resources.GetString("rowTid.Properties.ToolTip");
            // 
            // categoryVechicle
            // 
            this.categoryVechicle.AppearanceCell.Options.UseTextOptions = true;
            this.categoryVechicle.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.categoryVechicle.Name = "categoryVechicle";
            this.categoryVechicle.OptionsRow.AllowFocus = false;
            this.categoryVechicle.OptionsRow.AllowSize = false;
            this.categoryVechicle.Properties.Caption = resources.GetString("categoryVechicle.Properties.Caption");
            // 
            // rowVechType
            // 
            this.rowVechType.Name = "rowVechType";
            this.rowVechType.Properties.Caption = resources.GetString("rowVechType.Properties.Caption");
            this.rowVechType.Properties.FieldName = "vechType";
            this.rowVechType.Properties.RowEdit = this.rieLuVechType;
            // 
            // rowVpst
            // 
            this.rowVpst.Name = "rowVpst";
            this.rowVpst.Properties.Caption = resources.GetString("rowVpst.Properties.Caption");
            this.rowVpst.Properties.FieldName = "vpst";
            this.rowVpst.Properties.RowEdit = this.rieCbVpst;
            // 
            // rowVin
            // 
            this.rowVin.Name = "rowVin";
            this.rowVin.Properties.Caption = resources.GetString("rowVin.Properties.Caption");
            this.rowVin.Properties.FieldName = "vin";
            this.rowVin.Properties.ImageOptions.SvgImage = global::GSMConf.Resources.about;
            this.rowVin.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.rowVin.Properties.RowEdit = this.rieTeVin;
            this.rowVin.Properties.ToolTip = resources.GetString("rowVin.Properties.ToolTip");
            // 
            // category
            // 
            this.category.AppearanceCell.Options.UseTextOptions = true;
            this.category.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.category.Name = "category";
            this.category.OptionsRow.AllowFocus = false;
            this.category.OptionsRow.AllowSize = false;
            this.category.Properties.Caption = resources.GetString("category.Properties.Caption");
            // 
            // rowAlarmInput
            // 
            this.rowAlarmInput.Name = "rowAlarmInput";
            this.rowAlarmInput.Properties.Caption = resources.GetString("rowAlarmInput.Properties.Caption");
            this.rowAlarmInput.Properties.FieldName = "alarmInp";
            this.rowAlarmInput.Properties.ImageOptions.SvgImage = global::GSMConf.Resources.about;
            this.rowAlarmInput.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.rowAlarmInput.Properties.RowEdit = this.rieLuDiscrInputs;
            this.rowAlarmInput.Properties.ToolTip = resources.GetString("rowAlarmInput.Properties.ToolTip");
            // 
            // rowAlarmState
            // 
            this.rowAlarmState.Name = "rowAlarmState";
            this.rowAlarmState.Properties.Caption = resources.GetString("rowAlarmState.Properties.Caption");
            this.rowAlarmState.Properties.FieldName = "alarmState";
            this.rowAlarmState.Properties.RowEdit = this.rieLuAlarmState;
            // 
            // rowPull
            // 
            this.rowPull.Name = "rowPull";
            this.rowPull.Properties.Caption = resources.GetString("rowPull.Properties.Caption");
            this.rowPull.Properties.FieldName = "alarmPull";
            this.rowPull.Properties.RowEdit = this.riePullMode;
            // 
            // category1
            // 
            this.category1.AppearanceCell.Options.UseTextOptions = true;
            this.category1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.category1.AppearanceHeader.Options.UseTextOptions = true;
            this.category1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.category1.Name = "category1";
            this.category1.OptionsRow.AllowFocus = false;
            this.category1.OptionsRow.AllowSize = false;
            this.category1.Properties.Caption = resources.GetString("category1.Properties.Caption");
            // 
            // rowFixPeriod
            // 
            resources.ApplyResources(this.rowFixPeriod, "rowFixPeriod");
            this.rowFixPeriod.Name = "rowFixPeriod";
            this.rowFixPeriod.Properties.Caption = resources.GetString("rowFixPeriod.Properties.Caption");
            this.rowFixPeriod.Properties.FieldName = "fixPeriod";
            this.rowFixPeriod.Properties.ImageOptions.SvgImage = global::GSMConf.Resources.about;
            this.rowFixPeriod.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.rowFixPeriod.Properties.RowEdit = this.rieCheck;
            this.rowFixPeriod.Properties.ToolTip = resources.GetString("rowFixPeriod.Properties.ToolTip");
            // 
            // toolTipControllerCustom1
            // 
            this.toolTipControllerCustom1.LongDuration = 30000;
            // 
            // roundPanel1
            // 
            this.roundPanel1.BorderStyle = default(DevExpress.XtraEditors.RoundedSkinPanel.RoundedBorderStyle);
            this.roundPanel1.Controls.Add(this.pgEgts);
            resources.ApplyResources(this.roundPanel1, "roundPanel1");
            this.roundPanel1.Name = "roundPanel1";
            this.roundPanel1.TabStop = false;
            // 
            // AgstEgtsSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.roundPanel1);
            this.Name = "AgstEgtsSettings";
            this.Load += new System.EventHandler(this.AgstEgtsSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pgEgts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCbVpst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieLuVechType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieTeVin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieLuAlarmState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieLuDiscrInputs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riePullMode)).EndInit();
            this.roundPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private GSMConf.CustomControl.PropertyGridControlCustom pgEgts;
        private GSMConf.CustomControl.RepositoryItemCheckedComboBoxEditCustom rieCbVpst;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow CategoryTerminal;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTid;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryVechicle;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowVpst;
        private LookUpEditWithHints.RepositoryItemLookUpEditHints rieLuVechType;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowVechType;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowVin;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rieTeVin;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow category;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowAlarmInput;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowAlarmState;
        private LookUpEditWithHints.RepositoryItemLookUpEditHints rieLuAlarmState;
        private LookUpEditWithHints.RepositoryItemLookUpEditHints rieLuDiscrInputs;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rieCheck;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow category1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowFixPeriod;
        private LookUpEditWithHints.RepositoryItemLookUpEditHints riePullMode;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPull;
        private GSMConf.Controls.AuxiliaryUserControl.RoundPanel roundPanel1;
        private GSMConf.CustomControl.ToolTipControllerCustom toolTipControllerCustom1;
    }
}
