namespace GSMConf.Controls.AuxiliaryUserControl
{
    partial class CanParseUserControl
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CanParseUserControl));
            DevExpress.XtraVerticalGrid.StyleFormatConditions.VGridFormatRule vGridFormatRule1 = new DevExpress.XtraVerticalGrid.StyleFormatConditions.VGridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraVerticalGrid.StyleFormatConditions.VGridFormatRule vGridFormatRule2 = new DevExpress.XtraVerticalGrid.StyleFormatConditions.VGridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression2 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            this.rowBit = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRow1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.svgImageBox1 = new GSMConf.CustomControl.SvgImageBoxCustom();
            this.lblMessage = new DevExpress.XtraEditors.LabelControl();
            this.toolTipController1 = new GSMConf.CustomControl.ToolTipControllerCustom(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblResult = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtCoef = new DevExpress.XtraEditors.TextEdit();
            this.vBitControl = new GSMConf.CustomControl.VGridControlCustom();
            this.row1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.vGridHex = new GSMConf.CustomControl.VGridControlCustom();
            this.editorRow2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.chkBigIndian = new DevExpress.XtraEditors.CheckEdit();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel3 = new DevExpress.Utils.Layout.TablePanel();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCoef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vBitControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vGridHex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBigIndian.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).BeginInit();
            this.tablePanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // rowBit
            // 
            this.rowBit.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("rowBit.AppearanceCell.Font")));
            this.rowBit.AppearanceCell.Options.UseFont = true;
            this.rowBit.AppearanceCell.Options.UseTextOptions = true;
            this.rowBit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowBit.Name = "rowBit";
            this.rowBit.OptionsRow.AllowFocus = false;
            this.rowBit.OptionsRow.AllowMove = false;
            this.rowBit.OptionsRow.AllowMoveToCustomizationForm = false;
            this.rowBit.OptionsRow.AllowSize = false;
            this.rowBit.Properties.Caption = resources.GetString("rowBit.Properties.Caption");
            this.rowBit.Properties.FieldName = "bit";
            this.rowBit.Properties.ReadOnly = true;
            this.rowBit.Properties.ShowCaption = false;
            // 
            // editorRow1
            // 
            this.editorRow1.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("editorRow1.AppearanceCell.Font")));
            this.editorRow1.AppearanceCell.Options.UseFont = true;
            this.editorRow1.AppearanceCell.Options.UseTextOptions = true;
            this.editorRow1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.editorRow1.AppearanceCell.TextOptions.HotkeyPrefix = DevExpress.Utils.HKeyPrefix.None;
            this.editorRow1.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.editorRow1.Name = "editorRow1";
            this.editorRow1.OptionsRow.AllowFocus = false;
            this.editorRow1.OptionsRow.AllowMove = false;
            this.editorRow1.OptionsRow.AllowSize = false;
            this.editorRow1.Properties.Caption = resources.GetString("editorRow1.Properties.Caption");
            this.editorRow1.Properties.FieldName = "bit";
            this.editorRow1.Properties.ReadOnly = true;
            this.editorRow1.Properties.ShowCaption = false;
            // 
            // svgImageBox1
            // 
            resources.ApplyResources(this.svgImageBox1, "svgImageBox1");
            this.tablePanel3.SetColumn(this.svgImageBox1, 0);
            this.svgImageBox1.Name = "svgImageBox1";
            this.tablePanel3.SetRow(this.svgImageBox1, 0);
            this.svgImageBox1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox1.SvgImage")));
            this.svgImageBox1.TabStop = false;
            this.svgImageBox1.Click += new System.EventHandler(this.svgImageBox1_Click_1);
            // 
            // lblMessage
            // 
            this.tablePanel1.SetColumn(this.lblMessage, 0);
            this.lblMessage.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftBottom;
            this.lblMessage.ImageOptions.SvgImage = global::GSMConf.Resources.about;
            this.lblMessage.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            resources.ApplyResources(this.lblMessage, "lblMessage");
            this.lblMessage.Name = "lblMessage";
            this.tablePanel1.SetRow(this.lblMessage, 0);
            this.lblMessage.ToolTipController = this.toolTipController1;
            // 
            // toolTipController1
            // 
            this.toolTipController1.AutoPopDelay = 1000000000;
            this.toolTipController1.LongDuration = 30000;
            // 
            // labelControl1
            // 
            this.tablePanel1.SetColumn(this.labelControl1, 0);
            this.labelControl1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftBottom;
            this.labelControl1.ImageOptions.SvgImage = global::GSMConf.Resources.about;
            this.labelControl1.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            this.tablePanel1.SetRow(this.labelControl1, 1);
            this.labelControl1.ToolTipController = this.toolTipController1;
            // 
            // labelControl2
            // 
            this.tablePanel1.SetColumn(this.labelControl2, 0);
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            this.tablePanel1.SetRow(this.labelControl2, 3);
            // 
            // lblResult
            // 
            this.lblResult.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblResult.Appearance.Font")));
            this.lblResult.Appearance.Options.UseFont = true;
            this.tablePanel1.SetColumn(this.lblResult, 1);
            resources.ApplyResources(this.lblResult, "lblResult");
            this.lblResult.Name = "lblResult";
            this.tablePanel1.SetRow(this.lblResult, 3);
            // 
            // labelControl5
            // 
            this.tablePanel1.SetColumn(this.labelControl5, 0);
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            this.tablePanel1.SetRow(this.labelControl5, 4);
            // 
            // txtCoef
            // 
            this.tablePanel1.SetColumn(this.txtCoef, 1);
            resources.ApplyResources(this.txtCoef, "txtCoef");
            this.txtCoef.Name = "txtCoef";
            this.txtCoef.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.tablePanel1.SetRow(this.txtCoef, 4);
            // 
            // vBitControl
            // 
            this.vBitControl.Appearance.RecordValue.Font = ((System.Drawing.Font)(resources.GetObject("vBitControl.Appearance.RecordValue.Font")));
            this.vBitControl.Appearance.RecordValue.Options.UseFont = true;
            this.tablePanel1.SetColumn(this.vBitControl, 1);
            this.vBitControl.Cursor = System.Windows.Forms.Cursors.Default;
            vGridFormatRule1.ApplyToRecord = true;
            vGridFormatRule1.Name = "Format0";
            formatConditionRuleExpression1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font1")));
            formatConditionRuleExpression1.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("resource.FontStyleDelta1")));
            formatConditionRuleExpression1.Appearance.Options.UseFont = true;
            formatConditionRuleExpression1.Expression = "[changed] = True";
            vGridFormatRule1.Rule = formatConditionRuleExpression1;
            vGridFormatRule1.RowProperties = this.rowBit.Properties;
            this.vBitControl.FormatRules.Add(vGridFormatRule1);
            resources.ApplyResources(this.vBitControl, "vBitControl");
            this.vBitControl.Name = "vBitControl";
            this.vBitControl.OptionsBehavior.ResizeRowValues = false;
            this.vBitControl.OptionsSelectionAndFocus.MultiSelect = true;
            this.vBitControl.OptionsSelectionAndFocus.MultiSelectMode = DevExpress.XtraVerticalGrid.MultiSelectMode.CellSelect;
            this.vBitControl.OptionsView.FixRowHeaderPanelWidth = true;
            this.vBitControl.OptionsView.ShowRows = false;
            this.tablePanel1.SetRow(this.vBitControl, 1);
            this.vBitControl.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowBit,
            this.row1});
            this.vBitControl.Tag = "";
            this.vBitControl.CustomDrawRowValueCell += new DevExpress.XtraVerticalGrid.Events.CustomDrawRowValueCellEventHandler(this.vBitControl_CustomDrawRowValueCell);
            this.vBitControl.SelectedChanged += vBitControl_SelectedChanged;
            // 
            // row1
            // 
            this.row1.Name = "row1";
            this.row1.OptionsRow.AllowMove = false;
            this.row1.OptionsRow.AllowSize = false;
            this.row1.Properties.Caption = resources.GetString("row1.Properties.Caption");
            this.row1.Properties.FieldName = "changed";
            resources.ApplyResources(this.row1, "row1");
            // 
            // vGridHex
            // 
            this.tablePanel1.SetColumn(this.vGridHex, 1);
            this.vGridHex.Cursor = System.Windows.Forms.Cursors.Default;
            vGridFormatRule2.Name = "Format0";
            formatConditionRuleExpression2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font")));
            formatConditionRuleExpression2.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("resource.FontStyleDelta")));
            formatConditionRuleExpression2.Appearance.Options.UseFont = true;
            formatConditionRuleExpression2.Expression = "[changed] = True";
            vGridFormatRule2.Rule = formatConditionRuleExpression2;
            vGridFormatRule2.RowProperties = this.editorRow1.Properties;
            this.vGridHex.FormatRules.Add(vGridFormatRule2);
            resources.ApplyResources(this.vGridHex, "vGridHex");
            this.vGridHex.Name = "vGridHex";
            this.vGridHex.OptionsBehavior.ResizeRowValues = false;
            this.vGridHex.OptionsView.ShowRows = false;
            this.tablePanel1.SetRow(this.vGridHex, 0);
            this.vGridHex.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.editorRow1,
            this.editorRow2});
            this.vGridHex.Tag = "";
            // 
            // editorRow2
            // 
            this.editorRow2.Name = "editorRow2";
            this.editorRow2.OptionsRow.AllowMove = false;
            this.editorRow2.OptionsRow.AllowSize = false;
            this.editorRow2.Properties.Caption = resources.GetString("editorRow2.Properties.Caption");
            this.editorRow2.Properties.FieldName = "changed";
            resources.ApplyResources(this.editorRow2, "editorRow2");
            // 
            // labelControl3
            // 
            this.tablePanel1.SetColumn(this.labelControl3, 0);
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            this.tablePanel1.SetRow(this.labelControl3, 2);
            // 
            // chkBigIndian
            // 
            this.tablePanel1.SetColumn(this.chkBigIndian, 1);
            resources.ApplyResources(this.chkBigIndian, "chkBigIndian");
            this.chkBigIndian.Name = "chkBigIndian";
            this.chkBigIndian.Properties.Caption = resources.GetString("chkBigIndian.Properties.Caption");
            this.tablePanel1.SetRow(this.chkBigIndian, 2);
            // 
            // tablePanel1
            // 
            resources.ApplyResources(this.tablePanel1, "tablePanel1");
            this.tablePanel2.SetColumn(this.tablePanel1, 0);
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 55F)});
            this.tablePanel1.Controls.Add(this.lblMessage);
            this.tablePanel1.Controls.Add(this.chkBigIndian);
            this.tablePanel1.Controls.Add(this.vGridHex);
            this.tablePanel1.Controls.Add(this.labelControl3);
            this.tablePanel1.Controls.Add(this.labelControl1);
            this.tablePanel1.Controls.Add(this.txtCoef);
            this.tablePanel1.Controls.Add(this.vBitControl);
            this.tablePanel1.Controls.Add(this.labelControl5);
            this.tablePanel1.Controls.Add(this.labelControl2);
            this.tablePanel1.Controls.Add(this.lblResult);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel2.SetRow(this.tablePanel1, 0);
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // tablePanel2
            // 
            resources.ApplyResources(this.tablePanel2, "tablePanel2");
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 23.96F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 50F)});
            this.tablePanel2.Controls.Add(this.tablePanel3);
            this.tablePanel2.Controls.Add(this.tablePanel1);
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            // 
            // tablePanel3
            // 
            resources.ApplyResources(this.tablePanel3, "tablePanel3");
            this.tablePanel2.SetColumn(this.tablePanel3, 2);
            this.tablePanel3.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 5F)});
            this.tablePanel3.Controls.Add(this.svgImageBox1);
            this.tablePanel3.Name = "tablePanel3";
            this.tablePanel2.SetRow(this.tablePanel3, 0);
            this.tablePanel3.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // CanParseUserControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel2);
            this.Name = "CanParseUserControl";
            this.Load += new System.EventHandler(this.CanParseUserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCoef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vBitControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vGridHex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBigIndian.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            this.tablePanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).EndInit();
            this.tablePanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private GSMConf.CustomControl.SvgImageBoxCustom svgImageBox1;
        private DevExpress.XtraEditors.LabelControl lblMessage;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblResult;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtCoef;
        private GSMConf.CustomControl.VGridControlCustom vBitControl;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowBit;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row1;
        private GSMConf.CustomControl.VGridControlCustom vGridHex;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRow2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit chkBigIndian;
        private GSMConf.CustomControl.ToolTipControllerCustom toolTipController1;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.TablePanel tablePanel3;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
    }
}
