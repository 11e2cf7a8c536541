using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Rows;

namespace GSMConf.Controls.AGSTControls {
    partial class AgstSecureSettings {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>

        #region Код, автоматически созданный конструктором компонентов


        /// <summary> 
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgstSecureSettings));
            this.chkLastSecureLvl = new DevExpress.XtraEditors.CheckEdit();
            this.chkLastPasswordSave = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxSecureLevel = new DevExpress.XtraEditors.LookUpEdit();
            this.checkBoxHideStrings = new DevExpress.XtraEditors.CheckEdit();
            this.labelSecurePassword = new DevExpress.XtraEditors.LabelControl();
            this.securePassShowCheckBox = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlSecureLavel = new DevExpress.XtraEditors.LabelControl();
            this.checkBoxGenerateSecPass = new DevExpress.XtraEditors.CheckEdit();
            this.btnSetSecure = new DevExpress.XtraEditors.SimpleButton();
            this.btnClrSecure = new DevExpress.XtraEditors.SimpleButton();
            this.checkBoxSecureAutoSet = new DevExpress.XtraEditors.CheckEdit();
            this.textEditSecurePassword = new DevExpress.XtraEditors.TextEdit();
            this.roundPanel1 = new GSMConf.Controls.AuxiliaryUserControl.RoundPanel();
            this.pgCurrSecurity = new GSMConf.CustomControl.PropertyGridControlCustom();
            this.irMemoAuthor = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.riMemoLevel = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.rowLevel = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowAuthor = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.category = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.rowOrganization = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowName = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel3 = new DevExpress.Utils.Layout.TablePanel();
            this.tpMain = new DevExpress.Utils.Layout.TablePanel();
            this.xtraScrollableControl1 = new GSMConf.CustomControl.XtraScrollableControlCustom();
            ((System.ComponentModel.ISupportInitialize)(this.chkLastSecureLvl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLastPasswordSave.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxSecureLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxHideStrings.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.securePassShowCheckBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxGenerateSecPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxSecureAutoSet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSecurePassword.Properties)).BeginInit();
            this.roundPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgCurrSecurity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.irMemoAuthor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riMemoLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).BeginInit();
            this.tablePanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpMain)).BeginInit();
            this.tpMain.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkLastSecureLvl
            // 
            this.tablePanel2.SetColumn(this.chkLastSecureLvl, 0);
            resources.ApplyResources(this.chkLastSecureLvl, "chkLastSecureLvl");
            this.chkLastSecureLvl.Name = "chkLastSecureLvl";
            this.chkLastSecureLvl.Properties.Caption = resources.GetString("chkLastSecureLvl.Properties.Caption");
            this.chkLastSecureLvl.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("chkLastSecureLvl.Properties.GlyphAlignment")));
            this.tablePanel2.SetRow(this.chkLastSecureLvl, 5);
            // 
            // chkLastPasswordSave
            // 
            this.tablePanel2.SetColumn(this.chkLastPasswordSave, 0);
            resources.ApplyResources(this.chkLastPasswordSave, "chkLastPasswordSave");
            this.chkLastPasswordSave.Name = "chkLastPasswordSave";
            this.chkLastPasswordSave.Properties.Caption = resources.GetString("chkLastPasswordSave.Properties.Caption");
            this.chkLastPasswordSave.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("chkLastPasswordSave.Properties.GlyphAlignment")));
            this.tablePanel2.SetRow(this.chkLastPasswordSave, 4);
            // 
            // comboBoxSecureLevel
            // 
            this.tablePanel1.SetColumn(this.comboBoxSecureLevel, 1);
            resources.ApplyResources(this.comboBoxSecureLevel, "comboBoxSecureLevel");
            this.comboBoxSecureLevel.Name = "comboBoxSecureLevel";
            this.comboBoxSecureLevel.Properties.Buttons.AddRange(
                new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxSecureLevel.Properties.Buttons"))))});
            this.tablePanel1.SetRow(this.comboBoxSecureLevel, 1);
            // 
            // checkBoxHideStrings
            // 
            this.tablePanel2.SetColumn(this.checkBoxHideStrings, 0);
            resources.ApplyResources(this.checkBoxHideStrings, "checkBoxHideStrings");
            this.checkBoxHideStrings.Name = "checkBoxHideStrings";
            this.checkBoxHideStrings.Properties.Caption = resources.GetString("checkBoxHideStrings.Properties.Caption");
            this.checkBoxHideStrings.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("checkBoxHideStrings.Properties.GlyphAlignment")));
            this.tablePanel2.SetRow(this.checkBoxHideStrings, 3);
            this.checkBoxHideStrings.CheckStateChanged += new System.EventHandler(this.checkBoxHideStrings_CheckStateChanged);
            // 
            // labelSecurePassword
            // 
            this.tablePanel1.SetColumn(this.labelSecurePassword, 0);
            resources.ApplyResources(this.labelSecurePassword, "labelSecurePassword");
            this.labelSecurePassword.Name = "labelSecurePassword";
            this.tablePanel1.SetRow(this.labelSecurePassword, 0);
            // 
            // securePassShowCheckBox
            // 
            this.tablePanel2.SetColumn(this.securePassShowCheckBox, 0);
            resources.ApplyResources(this.securePassShowCheckBox, "securePassShowCheckBox");
            this.securePassShowCheckBox.Name = "securePassShowCheckBox";
            this.securePassShowCheckBox.Properties.Caption = resources.GetString("securePassShowCheckBox.Properties.Caption");
            this.securePassShowCheckBox.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("securePassShowCheckBox.Properties.GlyphAlignment")));
            this.tablePanel2.SetRow(this.securePassShowCheckBox, 0);
            this.securePassShowCheckBox.CheckStateChanged += new System.EventHandler(this.securePassShowCheckBox_CheckStateChanged);
            // 
            // labelControlSecureLavel
            // 
            this.tablePanel1.SetColumn(this.labelControlSecureLavel, 0);
            resources.ApplyResources(this.labelControlSecureLavel, "labelControlSecureLavel");
            this.labelControlSecureLavel.Name = "labelControlSecureLavel";
            this.tablePanel1.SetRow(this.labelControlSecureLavel, 1);
            // 
            // checkBoxGenerateSecPass
            // 
            this.tablePanel2.SetColumn(this.checkBoxGenerateSecPass, 0);
            resources.ApplyResources(this.checkBoxGenerateSecPass, "checkBoxGenerateSecPass");
            this.checkBoxGenerateSecPass.Name = "checkBoxGenerateSecPass";
            this.checkBoxGenerateSecPass.Properties.Caption = resources.GetString("checkBoxGenerateSecPass.Properties.Caption");
            this.checkBoxGenerateSecPass.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("checkBoxGenerateSecPass.Properties.GlyphAlignment")));
            this.tablePanel2.SetRow(this.checkBoxGenerateSecPass, 1);
            // 
            // btnSetSecure
            // 
            this.tablePanel1.SetColumn(this.btnSetSecure, 1);
            resources.ApplyResources(this.btnSetSecure, "btnSetSecure");
            this.btnSetSecure.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
            this.btnSetSecure.ImageOptions.SvgImage = global::GSMConf.Resources.about;
            this.btnSetSecure.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.btnSetSecure.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            this.btnSetSecure.Name = "btnSetSecure";
            this.tablePanel1.SetRow(this.btnSetSecure, 2);
            this.btnSetSecure.Click += new System.EventHandler(this.btnSetSecure_Click);
            // 
            // btnClrSecure
            // 
            this.tablePanel1.SetColumn(this.btnClrSecure, 0);
            resources.ApplyResources(this.btnClrSecure, "btnClrSecure");
            this.btnClrSecure.Name = "btnClrSecure";
            this.tablePanel1.SetRow(this.btnClrSecure, 2);
            this.btnClrSecure.Click += new System.EventHandler(this.btnClrSecure_Click);
            // 
            // checkBoxSecureAutoSet
            // 
            this.tablePanel2.SetColumn(this.checkBoxSecureAutoSet, 0);
            resources.ApplyResources(this.checkBoxSecureAutoSet, "checkBoxSecureAutoSet");
            this.checkBoxSecureAutoSet.Name = "checkBoxSecureAutoSet";
            this.checkBoxSecureAutoSet.Properties.Caption = resources.GetString("checkBoxSecureAutoSet.Properties.Caption");
            this.checkBoxSecureAutoSet.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("checkBoxSecureAutoSet.Properties.GlyphAlignment")));
            this.tablePanel2.SetRow(this.checkBoxSecureAutoSet, 2);
            // 
            // textEditSecurePassword
            // 
            this.tablePanel1.SetColumn(this.textEditSecurePassword, 1);
            resources.ApplyResources(this.textEditSecurePassword, "textEditSecurePassword");
            this.textEditSecurePassword.Name = "textEditSecurePassword";
            this.textEditSecurePassword.Properties.AccessibleDescription = resources.GetString("textEditSecurePassword.Properties.AccessibleDescription");
            this.textEditSecurePassword.Properties.AccessibleName = resources.GetString("textEditSecurePassword.Properties.AccessibleName");
            this.textEditSecurePassword.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.textEditSecurePassword.Properties.MaskSettings.Set("MaskManagerSignature", "isOptimistic=False");
            this.textEditSecurePassword.Properties.MaskSettings.Set("mask", ".{8}");
            this.tablePanel1.SetRow(this.textEditSecurePassword, 0);
            // 
            // roundPanel1
            // 
            this.roundPanel1.BorderStyle = DevExpress.XtraEditors.RoundedSkinPanel.RoundedBorderStyle.None;
            this.tpMain.SetColumn(this.roundPanel1, 0);
            this.roundPanel1.Controls.Add(this.pgCurrSecurity);
            resources.ApplyResources(this.roundPanel1, "roundPanel1");
            this.roundPanel1.Name = "roundPanel1";
            this.tpMain.SetRow(this.roundPanel1, 1);
            this.roundPanel1.TabStop = false;
            // 
            // pgCurrSecurity
            // 
            this.pgCurrSecurity.Appearance.ReadOnlyRow.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.WindowText;
            this.pgCurrSecurity.Appearance.ReadOnlyRow.Options.UseForeColor = true;
            resources.ApplyResources(this.pgCurrSecurity, "pgCurrSecurity");
            this.pgCurrSecurity.Cursor = System.Windows.Forms.Cursors.Default;
            this.pgCurrSecurity.Name = "pgCurrSecurity";
            this.pgCurrSecurity.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.pgCurrSecurity.OptionsMenu.EnableContextMenu = false;
            this.pgCurrSecurity.OptionsSelectionAndFocus.EnableAppearanceFocusedRow = false;
            this.pgCurrSecurity.OptionsSelectionAndFocus.EnableAppearanceSelectedRowHeader = false;
            this.pgCurrSecurity.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.True;
            this.pgCurrSecurity.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.irMemoAuthor,
            this.riMemoLevel});
            this.pgCurrSecurity.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowLevel,
            this.rowAuthor,
            this.category,
            this.rowOrganization,
            this.rowName});
            this.pgCurrSecurity.UseDisabledStatePainter = false;
            // 
            // irMemoAuthor
            // 
            this.irMemoAuthor.Name = "irMemoAuthor";
            this.irMemoAuthor.ReadOnly = true;
            this.irMemoAuthor.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.irMemoAuthor.UseReadOnlyAppearance = false;
            // 
            // riMemoLevel
            // 
            this.riMemoLevel.Name = "riMemoLevel";
            this.riMemoLevel.ReadOnly = true;
            this.riMemoLevel.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.riMemoLevel.UseReadOnlyAppearance = false;
            // 
            // rowLevel
            // 
            this.rowLevel.AppearanceHeader.Options.UseForeColor = true;
            this.rowLevel.Name = "rowLevel";
            this.rowLevel.OptionsRow.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.rowLevel.OptionsRow.AllowMove = false;
            this.rowLevel.OptionsRow.AllowMoveToCustomizationForm = false;
            this.rowLevel.OptionsRow.AllowSize = false;
            this.rowLevel.OptionsRow.ShowInCustomizationForm = false;
            this.rowLevel.Properties.Caption = resources.GetString("rowLevel.Properties.Caption");
            this.rowLevel.Properties.FieldName = "GetedLevelString";
            this.rowLevel.Properties.OptionsFilter.AllowFilter = false;
            this.rowLevel.Properties.ReadOnly = false;
            this.rowLevel.Properties.RowEdit = this.riMemoLevel;
            // 
            // rowAuthor
            // 
            this.rowAuthor.AppearanceHeader.ForeColor = System.Drawing.Color.Red;
            this.rowAuthor.AppearanceHeader.Options.UseForeColor = true;
            this.rowAuthor.Name = "rowAuthor";
            this.rowAuthor.Properties.Caption = resources.GetString("rowAuthor.Properties.Caption");
            this.rowAuthor.Properties.FieldName = "GetedAuthor";
            this.rowAuthor.Properties.ReadOnly = false;
            this.rowAuthor.Properties.RowEdit = this.irMemoAuthor;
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
            // rowOrganization
            // 
            this.rowOrganization.Name = "rowOrganization";
            this.rowOrganization.Properties.Caption = resources.GetString("rowOrganization.Properties.Caption");
            this.rowOrganization.Properties.FieldName = "organization";
            // 
            // rowName
            // 
            resources.ApplyResources(this.rowName, "rowName");
            this.rowName.Name = "rowName";
            this.rowName.Properties.Caption = resources.GetString("rowName.Properties.Caption");
            this.rowName.Properties.FieldName = "nameAuthor";
            // 
            // tablePanel1
            // 
            resources.ApplyResources(this.tablePanel1, "tablePanel1");
            this.tablePanel3.SetColumn(this.tablePanel1, 0);
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.tablePanel1.Controls.Add(this.btnClrSecure);
            this.tablePanel1.Controls.Add(this.btnSetSecure);
            this.tablePanel1.Controls.Add(this.comboBoxSecureLevel);
            this.tablePanel1.Controls.Add(this.labelSecurePassword);
            this.tablePanel1.Controls.Add(this.labelControlSecureLavel);
            this.tablePanel1.Controls.Add(this.textEditSecurePassword);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel3.SetRow(this.tablePanel1, 0);
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            // 
            // tablePanel2
            // 
            resources.ApplyResources(this.tablePanel2, "tablePanel2");
            this.tablePanel3.SetColumn(this.tablePanel2, 2);
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tablePanel2.Controls.Add(this.chkLastSecureLvl);
            this.tablePanel2.Controls.Add(this.securePassShowCheckBox);
            this.tablePanel2.Controls.Add(this.chkLastPasswordSave);
            this.tablePanel2.Controls.Add(this.checkBoxGenerateSecPass);
            this.tablePanel2.Controls.Add(this.checkBoxHideStrings);
            this.tablePanel2.Controls.Add(this.checkBoxSecureAutoSet);
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel3.SetRow(this.tablePanel2, 0);
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // tablePanel3
            // 
            resources.ApplyResources(this.tablePanel3, "tablePanel3");
            this.tpMain.SetColumn(this.tablePanel3, 0);
            this.tablePanel3.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 29F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 15F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 31F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F)});
            this.tablePanel3.Controls.Add(this.tablePanel1);
            this.tablePanel3.Controls.Add(this.tablePanel2);
            this.tablePanel3.Name = "tablePanel3";
            this.tpMain.SetRow(this.tablePanel3, 0);
            this.tablePanel3.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // tpMain
            // 
            resources.ApplyResources(this.tpMain, "tpMain");
            this.tpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tpMain.Controls.Add(this.roundPanel1);
            this.tpMain.Controls.Add(this.tablePanel3);
            this.tpMain.Name = "tpMain";
            this.tpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 102.68F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 34.32F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.tpMain);
            resources.ApplyResources(this.xtraScrollableControl1, "xtraScrollableControl1");
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.TabStop = false;
            // 
            // AgstSecureSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Name = "AgstSecureSettings";
            this.Load += new System.EventHandler(this.AgstSecureSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chkLastSecureLvl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLastPasswordSave.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxSecureLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxHideStrings.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.securePassShowCheckBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxGenerateSecPass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxSecureAutoSet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSecurePassword.Properties)).EndInit();
            this.roundPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pgCurrSecurity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.irMemoAuthor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riMemoLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).EndInit();
            this.tablePanel3.ResumeLayout(false);
            this.tablePanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpMain)).EndInit();
            this.tpMain.ResumeLayout(false);
            this.tpMain.PerformLayout();
            this.xtraScrollableControl1.ResumeLayout(false);
            this.xtraScrollableControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit checkBoxHideStrings;
        private DevExpress.XtraEditors.LabelControl labelControlSecureLavel;
        private DevExpress.XtraEditors.CheckEdit checkBoxSecureAutoSet;
        internal DevExpress.XtraEditors.TextEdit textEditSecurePassword;
        private DevExpress.XtraEditors.SimpleButton btnSetSecure;
        private DevExpress.XtraEditors.LabelControl labelSecurePassword;
        private DevExpress.XtraEditors.CheckEdit securePassShowCheckBox;
        private DevExpress.XtraEditors.CheckEdit checkBoxGenerateSecPass;
        private DevExpress.XtraEditors.SimpleButton btnClrSecure;
        private DevExpress.XtraEditors.LookUpEdit comboBoxSecureLevel;
        private DevExpress.XtraEditors.CheckEdit chkLastPasswordSave;
        private DevExpress.XtraEditors.CheckEdit chkLastSecureLvl;
        private GSMConf.Controls.AuxiliaryUserControl.RoundPanel roundPanel1;
        private GSMConf.CustomControl.PropertyGridControlCustom pgCurrSecurity;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit irMemoAuthor;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit riMemoLevel;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowLevel;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowAuthor;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow category;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOrganization;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowName;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private DevExpress.Utils.Layout.TablePanel tablePanel3;
        private DevExpress.Utils.Layout.TablePanel tpMain;
        private GSMConf.CustomControl.XtraScrollableControlCustom xtraScrollableControl1;
    }
}
