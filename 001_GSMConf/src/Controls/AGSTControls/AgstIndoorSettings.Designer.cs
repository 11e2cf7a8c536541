using GSMConf.CustomControl;

namespace GSMConf.Controls.AGSTControls
{
    partial class AgstIndoorSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgstIndoorSettings));
            cheNavWifiEnable = new DevExpress.XtraEditors.CheckEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            secLatitudeDecimal = new SpinEditCustom();
            secLongitudeDecimal = new SpinEditCustom();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            secAltitude = new SpinEditCustom();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            lcSsid = new DevExpress.XtraEditors.LabelControl();
            lcPassword = new DevExpress.XtraEditors.LabelControl();
            teNavWifiSsid = new DevExpress.XtraEditors.TextEdit();
            teNavWifiPassword = new DevExpress.XtraEditors.TextEdit();
            lueUwbChanelType = new DevExpress.XtraEditors.LookUpEdit();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            sbPasteCoordinate = new DevExpress.XtraEditors.SimpleButton();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            tablePanel6 = new DevExpress.Utils.Layout.TablePanel();
            tablePanel5 = new DevExpress.Utils.Layout.TablePanel();
            tablePanel4 = new DevExpress.Utils.Layout.TablePanel();
            sbCopy = new DevExpress.XtraEditors.SimpleButton();
            tablePanel3 = new DevExpress.Utils.Layout.TablePanel();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            tpMain = new DevExpress.Utils.Layout.TablePanel();
            ((System.ComponentModel.ISupportInitialize)cheNavWifiEnable.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)secLatitudeDecimal.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)secLongitudeDecimal.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)secAltitude.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teNavWifiSsid.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teNavWifiPassword.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lueUwbChanelType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tablePanel2).BeginInit();
            tablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tablePanel6).BeginInit();
            tablePanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tablePanel5).BeginInit();
            tablePanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tablePanel4).BeginInit();
            tablePanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tablePanel3).BeginInit();
            tablePanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tablePanel1).BeginInit();
            tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tpMain).BeginInit();
            tpMain.SuspendLayout();
            SuspendLayout();
            // 
            // cheNavWifiEnable
            // 
            tablePanel1.SetColumn(cheNavWifiEnable, 1);
            resources.ApplyResources(cheNavWifiEnable, "cheNavWifiEnable");
            cheNavWifiEnable.Name = "cheNavWifiEnable";
            cheNavWifiEnable.Properties.AutoWidth = true;
            cheNavWifiEnable.Properties.Caption = resources.GetString("cheNavWifiEnable.Properties.Caption");
            tablePanel1.SetRow(cheNavWifiEnable, 0);
            cheNavWifiEnable.CheckedChanged += cheNavWifiEnable_CheckedChanged;
            // 
            // labelControl1
            // 
            tablePanel4.SetColumn(labelControl1, 0);
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            labelControl1.ImageOptions.SvgImage = Resources.about;
            labelControl1.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            labelControl1.Name = "labelControl1";
            tablePanel4.SetRow(labelControl1, 0);
            labelControl1.ToolTipController = baseToolTipController;
            // 
            // secLatitudeDecimal
            // 
            tablePanel5.SetColumn(secLatitudeDecimal, 0);
            resources.ApplyResources(secLatitudeDecimal, "secLatitudeDecimal");
            secLatitudeDecimal.Name = "secLatitudeDecimal";
            secLatitudeDecimal.Properties.MaxValue = new decimal(new int[] { 180, 0, 0, 0 });
            secLatitudeDecimal.Properties.MinValue = new decimal(new int[] { 180, 0, 0, int.MinValue });
            tablePanel5.SetRow(secLatitudeDecimal, 0);
            // 
            // secLongitudeDecimal
            // 
            tablePanel5.SetColumn(secLongitudeDecimal, 1);
            resources.ApplyResources(secLongitudeDecimal, "secLongitudeDecimal");
            secLongitudeDecimal.Name = "secLongitudeDecimal";
            secLongitudeDecimal.Properties.MaxValue = new decimal(new int[] { 180, 0, 0, 0 });
            secLongitudeDecimal.Properties.MinValue = new decimal(new int[] { 180, 0, 0, int.MinValue });
            tablePanel5.SetRow(secLongitudeDecimal, 0);
            // 
            // labelControl2
            // 
            tablePanel6.SetColumn(labelControl2, 0);
            resources.ApplyResources(labelControl2, "labelControl2");
            labelControl2.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            labelControl2.ImageOptions.SvgImage = Resources.about;
            labelControl2.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            labelControl2.Name = "labelControl2";
            tablePanel6.SetRow(labelControl2, 0);
            labelControl2.ToolTipController = baseToolTipController;
            // 
            // secAltitude
            // 
            tablePanel6.SetColumn(secAltitude, 1);
            resources.ApplyResources(secAltitude, "secAltitude");
            secAltitude.Name = "secAltitude";
            secAltitude.Properties.IsFloatValue = false;
            secAltitude.Properties.MaskSettings.Set("mask", "N00");
            secAltitude.Properties.MaxValue = new decimal(new int[] { 2047, 0, 0, 0 });
            tablePanel6.SetRow(secAltitude, 0);
            // 
            // labelControl3
            // 
            tablePanel1.SetColumn(labelControl3, 0);
            resources.ApplyResources(labelControl3, "labelControl3");
            labelControl3.Name = "labelControl3";
            tablePanel1.SetRow(labelControl3, 0);
            labelControl3.ToolTipController = baseToolTipController;
            // 
            // lcSsid
            // 
            tablePanel1.SetColumn(lcSsid, 0);
            resources.ApplyResources(lcSsid, "lcSsid");
            lcSsid.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            lcSsid.ImageOptions.SvgImage = Resources.about;
            lcSsid.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            lcSsid.Name = "lcSsid";
            tablePanel1.SetRow(lcSsid, 1);
            lcSsid.ToolTipController = baseToolTipController;
            // 
            // lcPassword
            // 
            tablePanel1.SetColumn(lcPassword, 0);
            resources.ApplyResources(lcPassword, "lcPassword");
            lcPassword.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            lcPassword.ImageOptions.SvgImage = Resources.about;
            lcPassword.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            lcPassword.Name = "lcPassword";
            tablePanel1.SetRow(lcPassword, 2);
            // 
            // teNavWifiSsid
            // 
            tablePanel1.SetColumn(teNavWifiSsid, 1);
            resources.ApplyResources(teNavWifiSsid, "teNavWifiSsid");
            teNavWifiSsid.Name = "teNavWifiSsid";
            tablePanel1.SetRow(teNavWifiSsid, 1);
            // 
            // teNavWifiPassword
            // 
            tablePanel1.SetColumn(teNavWifiPassword, 1);
            resources.ApplyResources(teNavWifiPassword, "teNavWifiPassword");
            teNavWifiPassword.Name = "teNavWifiPassword";
            tablePanel1.SetRow(teNavWifiPassword, 2);
            // 
            // lueUwbChanelType
            // 
            tablePanel3.SetColumn(lueUwbChanelType, 1);
            resources.ApplyResources(lueUwbChanelType, "lueUwbChanelType");
            lueUwbChanelType.Name = "lueUwbChanelType";
            lueUwbChanelType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("lueUwbChanelType.Properties.Buttons")) });
            tablePanel3.SetRow(lueUwbChanelType, 0);
            // 
            // labelControl6
            // 
            tablePanel3.SetColumn(labelControl6, 0);
            resources.ApplyResources(labelControl6, "labelControl6");
            labelControl6.Name = "labelControl6";
            tablePanel3.SetRow(labelControl6, 0);
            // 
            // sbPasteCoordinate
            // 
            tablePanel4.SetColumn(sbPasteCoordinate, 1);
            sbPasteCoordinate.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("sbPasteCoordinate.ImageOptions.SvgImage");
            sbPasteCoordinate.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            resources.ApplyResources(sbPasteCoordinate, "sbPasteCoordinate");
            sbPasteCoordinate.Name = "sbPasteCoordinate";
            tablePanel4.SetRow(sbPasteCoordinate, 0);
            sbPasteCoordinate.ToolTipController = baseToolTipController;
            sbPasteCoordinate.Click += sbPasteCoordinate_Click;
            // 
            // groupControl1
            // 
            resources.ApplyResources(groupControl1, "groupControl1");
            tpMain.SetColumn(groupControl1, 0);
            groupControl1.Controls.Add(tablePanel2);
            groupControl1.Name = "groupControl1";
            tpMain.SetRow(groupControl1, 0);
            // 
            // tablePanel2
            // 
            resources.ApplyResources(tablePanel2, "tablePanel2");
            tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F) });
            tablePanel2.Controls.Add(tablePanel6);
            tablePanel2.Controls.Add(tablePanel5);
            tablePanel2.Controls.Add(tablePanel4);
            tablePanel2.Controls.Add(tablePanel3);
            tablePanel2.Name = "tablePanel2";
            tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F) });
            // 
            // tablePanel6
            // 
            resources.ApplyResources(tablePanel6, "tablePanel6");
            tablePanel2.SetColumn(tablePanel6, 0);
            tablePanel6.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F) });
            tablePanel6.Controls.Add(labelControl2);
            tablePanel6.Controls.Add(secAltitude);
            tablePanel6.Name = "tablePanel6";
            tablePanel2.SetRow(tablePanel6, 3);
            tablePanel6.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F) });
            // 
            // tablePanel5
            // 
            resources.ApplyResources(tablePanel5, "tablePanel5");
            tablePanel2.SetColumn(tablePanel5, 0);
            tablePanel5.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Percent, 50F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Percent, 50F) });
            tablePanel5.Controls.Add(secLatitudeDecimal);
            tablePanel5.Controls.Add(secLongitudeDecimal);
            tablePanel5.Name = "tablePanel5";
            tablePanel2.SetRow(tablePanel5, 2);
            tablePanel5.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F) });
            // 
            // tablePanel4
            // 
            resources.ApplyResources(tablePanel4, "tablePanel4");
            tablePanel2.SetColumn(tablePanel4, 0);
            tablePanel4.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Percent, 50F) });
            tablePanel4.Controls.Add(sbCopy);
            tablePanel4.Controls.Add(labelControl1);
            tablePanel4.Controls.Add(sbPasteCoordinate);
            tablePanel4.Name = "tablePanel4";
            tablePanel2.SetRow(tablePanel4, 1);
            tablePanel4.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F) });
            // 
            // sbCopy
            // 
            tablePanel4.SetColumn(sbCopy, 2);
            sbCopy.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("sbCopy.ImageOptions.SvgImage");
            sbCopy.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
            resources.ApplyResources(sbCopy, "sbCopy");
            sbCopy.Name = "sbCopy";
            tablePanel4.SetRow(sbCopy, 0);
            sbCopy.Click += sbCopy_Click;
            // 
            // tablePanel3
            // 
            resources.ApplyResources(tablePanel3, "tablePanel3");
            tablePanel2.SetColumn(tablePanel3, 0);
            tablePanel3.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F) });
            tablePanel3.Controls.Add(labelControl6);
            tablePanel3.Controls.Add(lueUwbChanelType);
            tablePanel3.Name = "tablePanel3";
            tablePanel2.SetRow(tablePanel3, 0);
            tablePanel3.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F) });
            // 
            // groupControl2
            // 
            resources.ApplyResources(groupControl2, "groupControl2");
            tpMain.SetColumn(groupControl2, 0);
            groupControl2.Controls.Add(tablePanel1);
            groupControl2.Name = "groupControl2";
            tpMain.SetRow(groupControl2, 1);
            // 
            // tablePanel1
            // 
            resources.ApplyResources(tablePanel1, "tablePanel1");
            tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F) });
            tablePanel1.Controls.Add(cheNavWifiEnable);
            tablePanel1.Controls.Add(labelControl3);
            tablePanel1.Controls.Add(lcSsid);
            tablePanel1.Controls.Add(teNavWifiSsid);
            tablePanel1.Controls.Add(lcPassword);
            tablePanel1.Controls.Add(teNavWifiPassword);
            tablePanel1.Name = "tablePanel1";
            tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F) });
            // 
            // tpMain
            // 
            resources.ApplyResources(tpMain, "tpMain");
            tpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Percent, 50F) });
            tpMain.Controls.Add(groupControl2);
            tpMain.Controls.Add(groupControl1);
            tpMain.Name = "tpMain";
            tpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F) });
            // 
            // AgstIndoorSettings
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(tpMain);
            Name = "AgstIndoorSettings";
            Load += AgstIndoorSettings_Load;
            ((System.ComponentModel.ISupportInitialize)cheNavWifiEnable.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)secLatitudeDecimal.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)secLongitudeDecimal.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)secAltitude.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teNavWifiSsid.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teNavWifiPassword.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lueUwbChanelType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)tablePanel2).EndInit();
            tablePanel2.ResumeLayout(false);
            tablePanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)tablePanel6).EndInit();
            tablePanel6.ResumeLayout(false);
            tablePanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)tablePanel5).EndInit();
            tablePanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tablePanel4).EndInit();
            tablePanel4.ResumeLayout(false);
            tablePanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)tablePanel3).EndInit();
            tablePanel3.ResumeLayout(false);
            tablePanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)tablePanel1).EndInit();
            tablePanel1.ResumeLayout(false);
            tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)tpMain).EndInit();
            tpMain.ResumeLayout(false);
            tpMain.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private DevExpress.XtraEditors.CheckEdit cheNavWifiEnable;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private SpinEditCustom secLatitudeDecimal;
        private SpinEditCustom secLongitudeDecimal;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private SpinEditCustom secAltitude;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lcSsid;
        private DevExpress.XtraEditors.LabelControl lcPassword;
        private DevExpress.XtraEditors.TextEdit teNavWifiSsid;
        private DevExpress.XtraEditors.TextEdit teNavWifiPassword;
        private DevExpress.XtraEditors.LookUpEdit lueUwbChanelType;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton sbPasteCoordinate;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.TablePanel tablePanel4;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private DevExpress.Utils.Layout.TablePanel tablePanel6;
        private DevExpress.Utils.Layout.TablePanel tablePanel5;
        private DevExpress.Utils.Layout.TablePanel tablePanel3;
        private DevExpress.Utils.Layout.TablePanel tpMain;
        private DevExpress.XtraEditors.SimpleButton sbCopy;
    }
}
