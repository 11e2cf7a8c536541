namespace GSMConf.Controls.AuxiliaryUserControl.ComLogging
{
    partial class ComLogControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComLogControl));
            this.sbScrollDown = new DevExpress.XtraEditors.SimpleButton();
            this.tlLog = new GSMConf.CustomControl.TreeListCustom();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.lcCountLine = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.tlLog)).BeginInit();
            this.SuspendLayout();
            // 
            // sbScrollDown
            // 
            resources.ApplyResources(this.sbScrollDown, "sbScrollDown");
            this.sbScrollDown.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.sbScrollDown.ImageOptions.SvgImage = global::GSMConf.ResourcesFiles.__down;
            this.sbScrollDown.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 8);
            this.sbScrollDown.Name = "sbScrollDown";
            this.sbScrollDown.Click += new System.EventHandler(this.sbScrollDown_Click);
            // 
            // tlLog
            // 
            this.tlLog.Appearance.FocusedCell.Options.UseBorderColor = true;
            this.tlLog.Appearance.FocusedCell.Options.UseTextOptions = true;
            this.tlLog.Appearance.FocusedRow.BackColor = System.Drawing.Color.LightBlue;
            this.tlLog.Appearance.FocusedRow.ForeColor = System.Drawing.Color.DarkBlue;
            this.tlLog.Appearance.FocusedRow.Options.UseBackColor = true;
            this.tlLog.Appearance.FocusedRow.Options.UseForeColor = true;
            this.tlLog.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tlLog.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            resources.ApplyResources(this.tlLog, "tlLog");
            this.tlLog.IsDrawFocusedNode = true;
            this.tlLog.Name = "tlLog";
            this.tlLog.OptionsBehavior.ReadOnly = true;
            this.tlLog.OptionsSelection.MultiSelect = true;
            this.tlLog.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.RowFocus;
            this.tlLog.OptionsView.ShowButtons = false;
            this.tlLog.OptionsView.ShowColumns = false;
            this.tlLog.OptionsView.ShowHorzLines = false;
            this.tlLog.OptionsView.ShowIndentAsRowStyle = true;
            this.tlLog.OptionsView.ShowIndicator = false;
            this.tlLog.OptionsView.ShowRoot = false;
            this.tlLog.OptionsView.ShowVertLines = false;
            this.tlLog.TabStop = false;
            this.tlLog.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.treeList1_CustomDrawNodeCell);
            // 
            // treeListColumn1
            // 
            resources.ApplyResources(this.treeListColumn1, "treeListColumn1");
            this.treeListColumn1.FieldName = "treeListColumn1";
            this.treeListColumn1.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowEdit = false;
            this.treeListColumn1.OptionsColumn.AllowMove = false;
            this.treeListColumn1.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn1.OptionsColumn.AllowSort = false;
            this.treeListColumn1.OptionsColumn.ReadOnly = true;
            this.treeListColumn1.OptionsFilter.AllowAutoFilter = false;
            this.treeListColumn1.OptionsFilter.AllowFilter = false;
            // 
            // lcCountLine
            // 
            resources.ApplyResources(this.lcCountLine, "lcCountLine");
            this.lcCountLine.Name = "lcCountLine";
            // 
            // ComLogControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lcCountLine);
            this.Controls.Add(this.sbScrollDown);
            this.Controls.Add(this.tlLog);
            this.Name = "ComLogControl";
            ((System.ComponentModel.ISupportInitialize)(this.tlLog)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton sbScrollDown;
        private CustomControl.TreeListCustom tlLog;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraEditors.LabelControl lcCountLine;
    }
}
