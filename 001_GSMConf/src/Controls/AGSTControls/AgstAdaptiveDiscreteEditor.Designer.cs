using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraEditors;
using GSMConf.Controls.AuxiliaryUserControl;
using DevExpress.XtraEditors.Repository;

namespace GSMConf.Controls.AGSTControls
{
    partial class AgstAdaptiveDiscreteEditor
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

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgstAdaptiveDiscreteEditor));
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.pgSettings = new GSMConf.Controls.AuxiliaryUserControl.MyPropertyGridControl();
            this.ceAdaptLavelsEnables = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.catThreshold = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowEventsEnabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowEventMask = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.catUpLevel = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowUpEnabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowValueMask = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowValue = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            ((System.ComponentModel.ISupportInitialize)(this.pgSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAdaptLavelsEnables)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.tablePanel2.SetColumn(this.btnCancel, 2);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.tablePanel2.SetRow(this.btnCancel, 0);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.tablePanel2.SetColumn(this.btnOk, 1);
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Name = "btnOk";
            this.tablePanel2.SetRow(this.btnOk, 0);
            // 
            // pgSettings
            // 
            this.tablePanel1.SetColumn(this.pgSettings, 0);
            this.pgSettings.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.pgSettings, "pgSettings");
            this.pgSettings.Name = "pgSettings";
            this.pgSettings.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.pgSettings.OptionsBehavior.UseTabKey = false;
            this.pgSettings.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.True;
            this.pgSettings.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ceAdaptLavelsEnables});
            this.tablePanel1.SetRow(this.pgSettings, 0);
            this.pgSettings.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.catThreshold,
            this.rowEventsEnabled,
            this.rowEventMask,
            this.catUpLevel,
            this.rowUpEnabled,
            this.rowValueMask,
            this.rowValue});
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
            this.catThreshold.Properties.Caption = ((string)(resources.GetObject("catThreshold.Properties.Caption")));
            // 
            // rowEventsEnabled
            // 
            this.rowEventsEnabled.AppearanceCell.Options.UseTextOptions = true;
            this.rowEventsEnabled.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.rowEventsEnabled.Name = "rowEventsEnabled";
            this.rowEventsEnabled.OptionsRow.AllowSize = false;
            this.rowEventsEnabled.Properties.Caption = ((string)(resources.GetObject("rowEventsEnabled.Properties.Caption")));
            this.rowEventsEnabled.Properties.FieldName = "eventsEnabled";
            this.rowEventsEnabled.Properties.RowEdit = this.ceAdaptLavelsEnables;
            // 
            // rowEventMask
            // 
            this.rowEventMask.AppearanceCell.Options.UseTextOptions = true;
            this.rowEventMask.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowEventMask.Name = "rowEventMask";
            this.rowEventMask.OptionsRow.AllowSize = false;
            this.rowEventMask.Properties.Caption = ((string)(resources.GetObject("rowEventMask.Properties.Caption")));
            this.rowEventMask.Properties.FieldName = "maskEvents";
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
            this.catUpLevel.Properties.Caption = ((string)(resources.GetObject("catUpLevel.Properties.Caption")));
            // 
            // rowUpEnabled
            // 
            this.rowUpEnabled.Name = "rowUpEnabled";
            this.rowUpEnabled.OptionsRow.AllowSize = false;
            this.rowUpEnabled.Properties.Caption = ((string)(resources.GetObject("rowUpEnabled.Properties.Caption")));
            this.rowUpEnabled.Properties.FieldName = "valueEnabled";
            this.rowUpEnabled.Properties.RowEdit = this.ceAdaptLavelsEnables;
            // 
            // rowValueMask
            // 
            this.rowValueMask.AppearanceCell.Options.UseTextOptions = true;
            this.rowValueMask.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowValueMask.Name = "rowValueMask";
            this.rowValueMask.OptionsRow.AllowSize = false;
            this.rowValueMask.Properties.Caption = ((string)(resources.GetObject("rowValueMask.Properties.Caption")));
            this.rowValueMask.Properties.FieldName = "maskValue";
            // 
            // rowValue
            // 
            this.rowValue.AppearanceCell.Options.UseTextOptions = true;
            this.rowValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowValue.Name = "rowValue";
            this.rowValue.OptionsRow.AllowSize = false;
            this.rowValue.Properties.Caption = ((string)(resources.GetObject("rowValue.Properties.Caption")));
            this.rowValue.Properties.FieldName = "value";
            // 
            // imageCollection1
            // 
            resources.ApplyResources(this.imageCollection1, "imageCollection1");
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "Screenshot_167.png");
            this.imageCollection1.Images.SetKeyName(1, "Screenshot_169.png");
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tablePanel1.Controls.Add(this.pgSettings);
            this.tablePanel1.Controls.Add(this.tablePanel2);
            resources.ApplyResources(this.tablePanel1, "tablePanel1");
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 145F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // tablePanel2
            // 
            resources.ApplyResources(this.tablePanel2, "tablePanel2");
            this.tablePanel1.SetColumn(this.tablePanel2, 0);
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 34F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel2.Controls.Add(this.btnOk);
            this.tablePanel2.Controls.Add(this.btnCancel);
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel1.SetRow(this.tablePanel2, 1);
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // AgstAdaptiveDiscreteEditor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.Name = "AgstAdaptiveDiscreteEditor";
            this.Load += new System.EventHandler(this.AgstAdaptiveDiscreteEditor_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AgstAdaptiveDiscreteEditor_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pgSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAdaptLavelsEnables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private MyPropertyGridControl pgSettings;
        private SimpleButton btnCancel;
        private SimpleButton btnOk;
        private RepositoryItemCheckEdit ceAdaptLavelsEnables;
        public CustomControl.ToolTipControllerCustom toolTip = new CustomControl.ToolTipControllerCustom();
        private CategoryRow catThreshold;
        private EditorRow rowEventsEnabled;
        private EditorRow rowEventMask;
        private CategoryRow catUpLevel;
        private EditorRow rowUpEnabled;
        private EditorRow rowValueMask;
        private EditorRow rowValue;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
    }
}
