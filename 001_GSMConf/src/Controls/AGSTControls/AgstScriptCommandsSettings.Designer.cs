namespace GSMConf.Controls.AGSTControls
{
    partial class AgstScriptCommandsSettings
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgstScriptCommandsSettings));
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.gcScripts = new GSMConf.CustomControl.GridControlCustom();
            this.gvScripts = new GSMConf.CustomControl.GridViewCustom();
            this.gcNmb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCommands = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClear = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieClear = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolTipControllerCustom1 = new GSMConf.CustomControl.ToolTipControllerCustom(this.components);
            this.roundPanel1 = new GSMConf.Controls.AuxiliaryUserControl.RoundPanel();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcScripts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvScripts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieClear)).BeginInit();
            this.roundPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcScripts
            // 
            resources.ApplyResources(this.gcScripts, "gcScripts");
            this.gcScripts.MainView = this.gvScripts;
            this.gcScripts.Name = "gcScripts";
            this.gcScripts.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rieClear});
            this.gcScripts.ToolTipController = this.toolTipControllerCustom1;
            this.gcScripts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvScripts});
            // 
            // gvScripts
            // 
            this.gvScripts.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvScripts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcNmb,
            this.gcName,
            this.gcCommands,
            this.gcClear,
            this.gcCount});
            this.gvScripts.GridControl = this.gcScripts;
            this.gvScripts.Name = "gvScripts";
            this.gvScripts.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvScripts_CustomDrawCell);
            this.gvScripts.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvScripts_CellValueChanged);
            this.gvScripts.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvScripts_CellValueChanging);
            // 
            // gcNmb
            // 
            this.gcNmb.AppearanceCell.Options.UseTextOptions = true;
            this.gcNmb.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcNmb, "gcNmb");
            this.gcNmb.MaxWidth = 100;
            this.gcNmb.Name = "gcNmb";
            this.gcNmb.OptionsColumn.AllowEdit = false;
            this.gcNmb.OptionsColumn.AllowShowHide = false;
            this.gcNmb.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcNmb.OptionsColumn.ReadOnly = true;
            // 
            // gcName
            // 
            this.gcName.AppearanceCell.Options.UseTextOptions = true;
            this.gcName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcName, "gcName");
            this.gcName.FieldName = "name";
            this.gcName.ImageOptions.SvgImage = Resources.about;
            this.gcName.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.gcName.MaxWidth = 120;
            this.gcName.Name = "gcName";
            this.gcName.OptionsColumn.AllowShowHide = false;
            this.gcName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gcCommands
            // 
            this.gcCommands.AppearanceCell.Options.UseTextOptions = true;
            this.gcCommands.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcCommands, "gcCommands");
            this.gcCommands.FieldName = "commands";
            this.gcCommands.ImageOptions.SvgImage = Resources.about;
            this.gcCommands.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.gcCommands.Name = "gcCommands";
            this.gcCommands.OptionsColumn.AllowShowHide = false;
            this.gcCommands.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gcClear
            // 
            this.gcClear.AppearanceCell.Options.UseTextOptions = true;
            this.gcClear.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcClear, "gcClear");
            this.gcClear.ColumnEdit = this.rieClear;
            this.gcClear.MaxWidth = 70;
            this.gcClear.Name = "gcClear";
            this.gcClear.OptionsColumn.AllowShowHide = false;
            this.gcClear.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // rieClear
            // 
            resources.ApplyResources(this.rieClear, "rieClear");
            this.rieClear.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieClear.Buttons"))))});
            this.rieClear.Name = "rieClear";
            this.rieClear.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.rieClear.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rieClear_ButtonClick);
            // 
            // gcCount
            // 
            this.gcCount.AppearanceCell.Options.UseTextOptions = true;
            this.gcCount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcCount, "gcCount");
            this.gcCount.FieldName = "countSymbols";
            this.gcCount.MaxWidth = 70;
            this.gcCount.MinWidth = 70;
            this.gcCount.Name = "gcCount";
            this.gcCount.OptionsColumn.AllowEdit = false;
            this.gcCount.OptionsColumn.AllowShowHide = false;
            this.gcCount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.gcCount.OptionsColumn.ReadOnly = true;
            // 
            // toolTipControllerCustom1
            // 
            this.toolTipControllerCustom1.AutoPopDelay = 30000;
            this.toolTipControllerCustom1.LongDuration = 30000;
            // 
            // roundPanel1
            // 
            this.roundPanel1.BorderStyle = default(DevExpress.XtraEditors.RoundedSkinPanel.RoundedBorderStyle);
            this.roundPanel1.Controls.Add(this.gcScripts);
            resources.ApplyResources(this.roundPanel1, "roundPanel1");
            this.roundPanel1.Name = "roundPanel1";
            this.roundPanel1.TabStop = false;
            // 
            // AgstScriptCommandsSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.roundPanel1);
            this.Name = "AgstScriptCommandsSettings";
            this.Load += new System.EventHandler(this.AgstScriptCommandsSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcScripts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvScripts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieClear)).EndInit();
            this.roundPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private GSMConf.CustomControl.GridControlCustom gcScripts;
        private GSMConf.CustomControl.GridViewCustom gvScripts;
        private DevExpress.XtraGrid.Columns.GridColumn gcNmb;
        private DevExpress.XtraGrid.Columns.GridColumn gcName;
        private DevExpress.XtraGrid.Columns.GridColumn gcCommands;
        private DevExpress.XtraGrid.Columns.GridColumn gcClear;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rieClear;
        private DevExpress.XtraGrid.Columns.GridColumn gcCount;
        private GSMConf.Controls.AuxiliaryUserControl.RoundPanel roundPanel1;
        private GSMConf.CustomControl.ToolTipControllerCustom toolTipControllerCustom1;
    }
}
