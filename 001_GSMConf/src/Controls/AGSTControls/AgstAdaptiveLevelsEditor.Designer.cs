namespace GSMConf.Controls.AGSTControls
{
    partial class AgstAdaptiveLevelsEditor
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private GSMConf.Controls.AuxiliaryUserControl.MyPropertyGridControl pgSettings;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ceAdaptLavelsEnables;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow catThreshold;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowThEnabled;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTh;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow catUpLevel;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUpEnabled;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUpLevel;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUpHyst;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow catDownLevel;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDownEnabled;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDownLevel;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDownHyst;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow rowAverPeriodCategory;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowAverPeriod;
        private DevExpress.Utils.Layout.TablePanel tpMainA;
        private DevExpress.Utils.Layout.TablePanel tablePanel4;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgstAdaptiveLevelsEditor));
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.tpMainA = new DevExpress.Utils.Layout.TablePanel();
            this.pgSettings = new GSMConf.Controls.AuxiliaryUserControl.MyPropertyGridControl();
            this.ceAdaptLavelsEnables = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.catThreshold = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowThEnabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTh = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.catUpLevel = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowUpEnabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowUpLevel = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowUpHyst = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.catDownLevel = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowDownEnabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDownLevel = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDownHyst = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowAverPeriodCategory = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowAverPeriod = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.tablePanel4 = new DevExpress.Utils.Layout.TablePanel();
            ((System.ComponentModel.ISupportInitialize)(this.tpMainA)).BeginInit();
            this.tpMainA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAdaptLavelsEnables)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel4)).BeginInit();
            this.tablePanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.tablePanel4.SetColumn(this.btnCancel, 2);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.tablePanel4.SetRow(this.btnCancel, 0);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.tablePanel4.SetColumn(this.btnOk, 1);
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Name = "btnOk";
            this.tablePanel4.SetRow(this.btnOk, 0);
            // 
            // tpMainA
            // 
            this.tpMainA.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tpMainA.Controls.Add(this.pgSettings);
            this.tpMainA.Controls.Add(this.tablePanel4);
            resources.ApplyResources(this.tpMainA, "tpMainA");
            this.tpMainA.Name = "tpMainA";
            this.tpMainA.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 145F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // pgSettings
            // 
            this.tpMainA.SetColumn(this.pgSettings, 0);
            this.pgSettings.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.pgSettings, "pgSettings");
            this.pgSettings.Name = "pgSettings";
            this.pgSettings.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.pgSettings.OptionsBehavior.UseTabKey = false;
            this.pgSettings.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.True;
            this.pgSettings.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ceAdaptLavelsEnables});
            this.tpMainA.SetRow(this.pgSettings, 0);
            this.pgSettings.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.catThreshold,
            this.rowThEnabled,
            this.rowTh,
            this.catUpLevel,
            this.rowUpEnabled,
            this.rowUpLevel,
            this.rowUpHyst,
            this.catDownLevel,
            this.rowDownEnabled,
            this.rowDownLevel,
            this.rowDownHyst,
            this.rowAverPeriodCategory,
            this.rowAverPeriod});
            this.pgSettings.CellValueChanging += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(this.pgSettings_CellValueChanging);
            this.pgSettings.Click += new System.EventHandler(this.pgSettings_Click);
            this.pgSettings.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pgSettings_MouseMove_1);
            // 
            // ceAdaptLavelsEnables
            // 
            this.ceAdaptLavelsEnables.Appearance.Options.UseTextOptions = true;
            this.ceAdaptLavelsEnables.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.ceAdaptLavelsEnables, "ceAdaptLavelsEnables");
            this.ceAdaptLavelsEnables.Name = "ceAdaptLavelsEnables";
            // 
            // catThreshold
            // 
            this.catThreshold.AppearanceCell.BackColor = System.Drawing.Color.Transparent;
            this.catThreshold.AppearanceCell.BorderColor = System.Drawing.Color.Transparent;
            this.catThreshold.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("catThreshold.AppearanceCell.Font")));
            this.catThreshold.AppearanceCell.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Question;
            this.catThreshold.AppearanceCell.Options.UseFont = true;
            this.catThreshold.AppearanceCell.Options.UseForeColor = true;
            this.catThreshold.AppearanceCell.Options.UseTextOptions = true;
            this.catThreshold.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.catThreshold.Name = "catThreshold";
            this.catThreshold.OptionsRow.AllowFocus = false;
            this.catThreshold.OptionsRow.AllowSize = false;
            this.catThreshold.Properties.Caption = resources.GetString("catThreshold.Properties.Caption");
            // 
            // rowThEnabled
            // 
            this.rowThEnabled.AppearanceCell.Options.UseTextOptions = true;
            this.rowThEnabled.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.rowThEnabled.Name = "rowThEnabled";
            this.rowThEnabled.OptionsRow.AllowSize = false;
            this.rowThEnabled.Properties.Caption = resources.GetString("rowThEnabled.Properties.Caption");
            this.rowThEnabled.Properties.FieldName = "ThresholdEnabled";
            this.rowThEnabled.Properties.RowEdit = this.ceAdaptLavelsEnables;
            // 
            // rowTh
            // 
            this.rowTh.AppearanceCell.Options.UseTextOptions = true;
            this.rowTh.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowTh.Name = "rowTh";
            this.rowTh.OptionsRow.AllowSize = false;
            this.rowTh.Properties.Caption = resources.GetString("rowTh.Properties.Caption");
            this.rowTh.Properties.FieldName = "stringThreshold";
            // 
            // catUpLevel
            // 
            this.catUpLevel.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("catUpLevel.AppearanceCell.Font")));
            this.catUpLevel.AppearanceCell.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Question;
            this.catUpLevel.AppearanceCell.Options.UseFont = true;
            this.catUpLevel.AppearanceCell.Options.UseForeColor = true;
            this.catUpLevel.AppearanceCell.Options.UseTextOptions = true;
            this.catUpLevel.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.catUpLevel.Name = "catUpLevel";
            this.catUpLevel.OptionsRow.AllowFocus = false;
            this.catUpLevel.OptionsRow.AllowSize = false;
            this.catUpLevel.Properties.Caption = resources.GetString("catUpLevel.Properties.Caption");
            // 
            // rowUpEnabled
            // 
            this.rowUpEnabled.Name = "rowUpEnabled";
            this.rowUpEnabled.OptionsRow.AllowSize = false;
            this.rowUpEnabled.Properties.Caption = resources.GetString("rowUpEnabled.Properties.Caption");
            this.rowUpEnabled.Properties.FieldName = "UpEdgeEnabled";
            this.rowUpEnabled.Properties.RowEdit = this.ceAdaptLavelsEnables;
            // 
            // rowUpLevel
            // 
            this.rowUpLevel.AppearanceCell.Options.UseTextOptions = true;
            this.rowUpLevel.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowUpLevel.Name = "rowUpLevel";
            this.rowUpLevel.OptionsRow.AllowSize = false;
            this.rowUpLevel.Properties.Caption = resources.GetString("rowUpLevel.Properties.Caption");
            this.rowUpLevel.Properties.FieldName = "stringUpEdgeLevel";
            // 
            // rowUpHyst
            // 
            this.rowUpHyst.AppearanceCell.Options.UseTextOptions = true;
            this.rowUpHyst.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowUpHyst.Name = "rowUpHyst";
            this.rowUpHyst.OptionsRow.AllowSize = false;
            this.rowUpHyst.Properties.Caption = resources.GetString("rowUpHyst.Properties.Caption");
            this.rowUpHyst.Properties.FieldName = "stringUpEdgeLevelHyst";
            // 
            // catDownLevel
            // 
            this.catDownLevel.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("catDownLevel.AppearanceCell.Font")));
            this.catDownLevel.AppearanceCell.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Question;
            this.catDownLevel.AppearanceCell.Options.UseFont = true;
            this.catDownLevel.AppearanceCell.Options.UseForeColor = true;
            this.catDownLevel.AppearanceCell.Options.UseTextOptions = true;
            this.catDownLevel.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.catDownLevel.Name = "catDownLevel";
            this.catDownLevel.OptionsRow.AllowFocus = false;
            this.catDownLevel.OptionsRow.AllowSize = false;
            this.catDownLevel.Properties.Caption = resources.GetString("catDownLevel.Properties.Caption");
            // 
            // rowDownEnabled
            // 
            this.rowDownEnabled.Name = "rowDownEnabled";
            this.rowDownEnabled.OptionsRow.AllowSize = false;
            this.rowDownEnabled.Properties.Caption = resources.GetString("rowDownEnabled.Properties.Caption");
            this.rowDownEnabled.Properties.FieldName = "DownEdgeEnabled";
            this.rowDownEnabled.Properties.RowEdit = this.ceAdaptLavelsEnables;
            // 
            // rowDownLevel
            // 
            this.rowDownLevel.AppearanceCell.Options.UseTextOptions = true;
            this.rowDownLevel.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.rowDownLevel, "rowDownLevel");
            this.rowDownLevel.Name = "rowDownLevel";
            this.rowDownLevel.OptionsRow.AllowSize = false;
            this.rowDownLevel.Properties.Caption = resources.GetString("rowDownLevel.Properties.Caption");
            this.rowDownLevel.Properties.FieldName = "stringDownEdgeLevel";
            // 
            // rowDownHyst
            // 
            this.rowDownHyst.AppearanceCell.Options.UseTextOptions = true;
            this.rowDownHyst.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowDownHyst.Name = "rowDownHyst";
            this.rowDownHyst.OptionsRow.AllowSize = false;
            this.rowDownHyst.Properties.Caption = resources.GetString("rowDownHyst.Properties.Caption");
            this.rowDownHyst.Properties.FieldName = "stringDownEdgeLevelHyst";
            // 
            // rowAverPeriodCategory
            // 
            this.rowAverPeriodCategory.AppearanceCell.Options.UseTextOptions = true;
            this.rowAverPeriodCategory.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.rowAverPeriodCategory, "rowAverPeriodCategory");
            this.rowAverPeriodCategory.Name = "rowAverPeriodCategory";
            this.rowAverPeriodCategory.OptionsRow.AllowFocus = false;
            this.rowAverPeriodCategory.OptionsRow.AllowSize = false;
            this.rowAverPeriodCategory.Properties.Caption = resources.GetString("rowAverPeriodCategory.Properties.Caption");
            this.rowAverPeriodCategory.Properties.ToolTip = resources.GetString("rowAverPeriodCategory.Properties.ToolTip");
            // 
            // rowAverPeriod
            // 
            this.rowAverPeriod.AppearanceCell.Options.UseTextOptions = true;
            this.rowAverPeriod.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowAverPeriod.Name = "rowAverPeriod";
            this.rowAverPeriod.OptionsRow.AllowSize = false;
            this.rowAverPeriod.Properties.Caption = resources.GetString("rowAverPeriod.Properties.Caption");
            this.rowAverPeriod.Properties.FieldName = "AveragePeriod";
            // 
            // tablePanel4
            // 
            resources.ApplyResources(this.tablePanel4, "tablePanel4");
            this.tpMainA.SetColumn(this.tablePanel4, 0);
            this.tablePanel4.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 34F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel4.Controls.Add(this.btnCancel);
            this.tablePanel4.Controls.Add(this.btnOk);
            this.tablePanel4.Name = "tablePanel4";
            this.tpMainA.SetRow(this.tablePanel4, 1);
            this.tablePanel4.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // AgstAdaptiveLevelsEditor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tpMainA);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("AgstAdaptiveLevelsEditor.IconOptions.Icon")));
            this.KeyPreview = true;
            this.Name = "AgstAdaptiveLevelsEditor";
            this.Load += new System.EventHandler(this.AgstAdaptiveLevelsEditor_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AgstAdaptiveLevelsEditor_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.tpMainA)).EndInit();
            this.tpMainA.ResumeLayout(false);
            this.tpMainA.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAdaptLavelsEnables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel4)).EndInit();
            this.tablePanel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
