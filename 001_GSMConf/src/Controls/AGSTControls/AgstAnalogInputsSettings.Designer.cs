using System;
using System.Windows.Forms;

namespace GSMConf.Controls.AGSTControls
{
    partial class AgstAnalogInputsSettings : IDisposable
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgstAnalogInputsSettings));
            this.tePeriod = new DevExpress.XtraEditors.TextEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gcAnInp = new GSMConf.CustomControl.GridControlCustom();
            this.gvAnInp = new GSMConf.CustomControl.GridViewCustom();
            this.gcNmb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcIsAsDigital = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieCeIsAsDigital = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcPorog = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPorogTrackBar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rieTbPorog = new DevExpress.XtraEditors.Repository.RepositoryItemTrackBar();
            this.gcControl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcControlBar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PBControl = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.toolTipControllerCustom1 = new GSMConf.CustomControl.ToolTipControllerCustom(this.components);
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            ((System.ComponentModel.ISupportInitialize)(this.tePeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAnInp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAnInp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCeIsAsDigital)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieTbPorog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tePeriod
            // 
            resources.ApplyResources(this.tePeriod, "tePeriod");
            this.tePeriod.Name = "tePeriod";
            this.tePeriod.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tePeriod.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tePeriod.StyleController = this.layoutControl1;
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.tablePanel1.SetColumn(this.layoutControl1, 0);
            this.layoutControl1.Controls.Add(this.tePeriod);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.tablePanel1.SetRow(this.layoutControl1, 0);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(395, 28);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.tePeriod;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(395, 28);
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.TextSize = new System.Drawing.Size(193, 13);
            // 
            // gcAnInp
            // 
            this.tablePanel1.SetColumn(this.gcAnInp, 0);
            resources.ApplyResources(this.gcAnInp, "gcAnInp");
            this.gcAnInp.MainView = this.gvAnInp;
            this.gcAnInp.Name = "gcAnInp";
            this.gcAnInp.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rieCeIsAsDigital,
            this.rieTbPorog,
            this.PBControl});
            this.tablePanel1.SetRow(this.gcAnInp, 1);
            this.gcAnInp.ToolTipController = this.toolTipControllerCustom1;
            this.gcAnInp.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAnInp});
            // 
            // gvAnInp
            // 
            this.gvAnInp.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcNmb,
            this.gcNumber,
            this.gcIsAsDigital,
            this.gcPorog,
            this.gcPorogTrackBar,
            this.gcControl,
            this.gcControlBar});
            this.gvAnInp.GridControl = this.gcAnInp;
            this.gvAnInp.Name = "gvAnInp";
            this.gvAnInp.OptionsNavigation.UseTabKey = false;
            this.gvAnInp.RowHeight = 16;
            this.gvAnInp.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvAnInp_CustomDrawCell);
            // 
            // gcNmb
            // 
            this.gcNmb.AppearanceCell.Options.UseTextOptions = true;
            this.gcNmb.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.gcNmb, "gcNmb");
            this.gcNmb.MinWidth = 40;
            this.gcNmb.Name = "gcNmb";
            this.gcNmb.OptionsColumn.AllowEdit = false;
            this.gcNmb.OptionsColumn.AllowFocus = false;
            this.gcNmb.OptionsColumn.AllowShowHide = false;
            this.gcNmb.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcNmb.OptionsColumn.FixedWidth = true;
            this.gcNmb.OptionsColumn.ReadOnly = true;
            // 
            // gcNumber
            // 
            this.gcNumber.AppearanceCell.Options.UseTextOptions = true;
            this.gcNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcNumber, "gcNumber");
            this.gcNumber.FieldName = "nmb";
            this.gcNumber.Name = "gcNumber";
            this.gcNumber.OptionsColumn.AllowShowHide = false;
            this.gcNumber.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcNumber.OptionsColumn.FixedWidth = true;
            // 
            // gcIsAsDigital
            // 
            this.gcIsAsDigital.AppearanceCell.Options.UseTextOptions = true;
            this.gcIsAsDigital.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcIsAsDigital, "gcIsAsDigital");
            this.gcIsAsDigital.ColumnEdit = this.rieCeIsAsDigital;
            this.gcIsAsDigital.FieldName = "IsAsDigital";
            this.gcIsAsDigital.Name = "gcIsAsDigital";
            this.gcIsAsDigital.OptionsColumn.AllowShowHide = false;
            this.gcIsAsDigital.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcIsAsDigital.OptionsColumn.FixedWidth = true;
            // 
            // rieCeIsAsDigital
            // 
            resources.ApplyResources(this.rieCeIsAsDigital, "rieCeIsAsDigital");
            this.rieCeIsAsDigital.Name = "rieCeIsAsDigital";
            // 
            // gcPorog
            // 
            this.gcPorog.AppearanceCell.Options.UseTextOptions = true;
            this.gcPorog.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcPorog, "gcPorog");
            this.gcPorog.FieldName = "porog";
            this.gcPorog.Name = "gcPorog";
            this.gcPorog.OptionsColumn.AllowShowHide = false;
            this.gcPorog.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcPorog.OptionsColumn.FixedWidth = true;
            // 
            // gcPorogTrackBar
            // 
            this.gcPorogTrackBar.AppearanceCell.Options.UseTextOptions = true;
            this.gcPorogTrackBar.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcPorogTrackBar, "gcPorogTrackBar");
            this.gcPorogTrackBar.ColumnEdit = this.rieTbPorog;
            this.gcPorogTrackBar.FieldName = "i_pororg";
            this.gcPorogTrackBar.Name = "gcPorogTrackBar";
            this.gcPorogTrackBar.OptionsColumn.AllowShowHide = false;
            this.gcPorogTrackBar.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcPorogTrackBar.OptionsColumn.FixedWidth = true;
            // 
            // rieTbPorog
            // 
            this.rieTbPorog.Appearance.Options.UseTextOptions = true;
            this.rieTbPorog.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rieTbPorog.LabelAppearance.Options.UseTextOptions = true;
            this.rieTbPorog.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rieTbPorog.Maximum = 10000;
            this.rieTbPorog.Minimum = 10;
            this.rieTbPorog.Name = "rieTbPorog";
            this.rieTbPorog.TickStyle = System.Windows.Forms.TickStyle.None;
            this.rieTbPorog.EditValueChanged += new System.EventHandler(this.rieTbPorog_EditValueChanged);
            // 
            // gcControl
            // 
            this.gcControl.AppearanceCell.Options.UseTextOptions = true;
            this.gcControl.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcControl, "gcControl");
            this.gcControl.FieldName = "controlValue";
            this.gcControl.Name = "gcControl";
            this.gcControl.OptionsColumn.AllowShowHide = false;
            this.gcControl.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcControl.OptionsColumn.FixedWidth = true;
            this.gcControl.OptionsColumn.ReadOnly = true;
            // 
            // gcControlBar
            // 
            this.gcControlBar.AppearanceCell.Options.UseTextOptions = true;
            this.gcControlBar.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcControlBar, "gcControlBar");
            this.gcControlBar.ColumnEdit = this.PBControl;
            this.gcControlBar.FieldName = "treckBarValue";
            this.gcControlBar.Name = "gcControlBar";
            this.gcControlBar.OptionsColumn.AllowShowHide = false;
            this.gcControlBar.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcControlBar.OptionsColumn.FixedWidth = true;
            // 
            // PBControl
            // 
            this.PBControl.Name = "PBControl";
            // 
            // toolTipControllerCustom1
            // 
            this.toolTipControllerCustom1.LongDuration = 30000;
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.tablePanel1.Controls.Add(this.gcAnInp);
            this.tablePanel1.Controls.Add(this.layoutControl1);
            resources.ApplyResources(this.tablePanel1, "tablePanel1");
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 72F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // AgstAnalogInputsSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.Name = "AgstAnalogInputsSettings";
            this.Load += new System.EventHandler(this.AgstAnalogInputsSettings_Load);
            this.VisibleChanged += new System.EventHandler(this.AgstAnalogInputsSettings_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.tePeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAnInp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAnInp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCeIsAsDigital)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieTbPorog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PBControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.TextEdit tePeriod;
        private GSMConf.CustomControl.GridControlCustom gcAnInp;
        private GSMConf.CustomControl.GridViewCustom gvAnInp;
        private DevExpress.XtraGrid.Columns.GridColumn gcNmb;
        private DevExpress.XtraGrid.Columns.GridColumn gcIsAsDigital;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rieCeIsAsDigital;
        private DevExpress.XtraGrid.Columns.GridColumn gcPorogTrackBar;
        private DevExpress.XtraEditors.Repository.RepositoryItemTrackBar rieTbPorog;
        private DevExpress.XtraGrid.Columns.GridColumn gcPorog;
        private DevExpress.XtraGrid.Columns.GridColumn gcControl;
        private DevExpress.XtraGrid.Columns.GridColumn gcControlBar;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar PBControl;
        private DevExpress.XtraGrid.Columns.GridColumn gcNumber;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private CustomControl.ToolTipControllerCustom toolTipControllerCustom1;
    }
}
