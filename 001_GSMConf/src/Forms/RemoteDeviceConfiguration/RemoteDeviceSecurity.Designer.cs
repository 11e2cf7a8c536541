namespace GSMConf.Forms.RemoteDeviceConfiguration
{
    partial class RemoteDeviceSecurity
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RemoteDeviceSecurity));
            tpMain = new DevExpress.Utils.Layout.TablePanel();
            tpCenter = new DevExpress.Utils.Layout.TablePanel();
            tpError = new DevExpress.Utils.Layout.TablePanel();
            lcError = new DevExpress.XtraEditors.LabelControl();
            tpParameter = new DevExpress.Utils.Layout.TablePanel();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            teAuthor = new DevExpress.XtraEditors.TextEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            teCurrentLevel = new DevExpress.XtraEditors.TextEdit();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            gcChangeParameter = new DevExpress.XtraEditors.GroupControl();
            tpChangeParameter = new DevExpress.Utils.Layout.TablePanel();
            luehSelectedLevel = new LookUpEditWithHints.LookUpEditHints();
            tePassword = new DevExpress.XtraEditors.TextEdit();
            chShowPassword = new DevExpress.XtraEditors.CheckEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            tpTitle = new DevExpress.Utils.Layout.TablePanel();
            lcSelectedDevice = new DevExpress.XtraEditors.LabelControl();
            TpButton = new DevExpress.Utils.Layout.TablePanel();
            sbApply = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)tpMain).BeginInit();
            tpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tpCenter).BeginInit();
            tpCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tpError).BeginInit();
            tpError.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tpParameter).BeginInit();
            tpParameter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tablePanel2).BeginInit();
            tablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)teAuthor.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teCurrentLevel.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcChangeParameter).BeginInit();
            gcChangeParameter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tpChangeParameter).BeginInit();
            tpChangeParameter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)luehSelectedLevel.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tePassword.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chShowPassword.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tpTitle).BeginInit();
            tpTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TpButton).BeginInit();
            TpButton.SuspendLayout();
            SuspendLayout();
            // 
            // tpMain
            // 
            resources.ApplyResources(tpMain, "tpMain");
            tpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 21.22F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F) });
            tpMain.Controls.Add(tpCenter);
            tpMain.Name = "tpMain";
            tpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 189F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F) });
            // 
            // tpCenter
            // 
            resources.ApplyResources(tpCenter, "tpCenter");
            tpMain.SetColumn(tpCenter, 1);
            tpCenter.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 38.84F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F) });
            tpCenter.Controls.Add(tpError);
            tpCenter.Controls.Add(tpParameter);
            tpCenter.Controls.Add(tpTitle);
            tpCenter.Controls.Add(TpButton);
            tpCenter.Name = "tpCenter";
            tpMain.SetRow(tpCenter, 1);
            tpCenter.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 94F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F) });
            // 
            // tpError
            // 
            resources.ApplyResources(tpError, "tpError");
            tpCenter.SetColumn(tpError, 0);
            tpError.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 47.42F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F) });
            tpError.Controls.Add(lcError);
            tpError.Name = "tpError";
            tpCenter.SetRow(tpError, 2);
            tpError.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F) });
            // 
            // lcError
            // 
            lcError.Appearance.Font = (System.Drawing.Font)resources.GetObject("lcError.Appearance.Font");
            lcError.Appearance.Options.UseFont = true;
            lcError.Appearance.Options.UseTextOptions = true;
            lcError.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lcError.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(lcError, "lcError");
            tpError.SetColumn(lcError, 1);
            lcError.Name = "lcError";
            tpError.SetRow(lcError, 0);
            // 
            // tpParameter
            // 
            resources.ApplyResources(tpParameter, "tpParameter");
            tpCenter.SetColumn(tpParameter, 0);
            tpParameter.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 19.22F) });
            tpParameter.Controls.Add(groupControl2);
            tpParameter.Controls.Add(gcChangeParameter);
            tpParameter.Name = "tpParameter";
            tpCenter.SetRow(tpParameter, 1);
            tpParameter.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F) });
            // 
            // groupControl2
            // 
            resources.ApplyResources(groupControl2, "groupControl2");
            tpParameter.SetColumn(groupControl2, 0);
            groupControl2.Controls.Add(tablePanel2);
            groupControl2.Name = "groupControl2";
            tpParameter.SetRow(groupControl2, 1);
            // 
            // tablePanel2
            // 
            resources.ApplyResources(tablePanel2, "tablePanel2");
            tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 22.46F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 37.54F) });
            tablePanel2.Controls.Add(teAuthor);
            tablePanel2.Controls.Add(labelControl4);
            tablePanel2.Controls.Add(teCurrentLevel);
            tablePanel2.Controls.Add(labelControl5);
            tablePanel2.Name = "tablePanel2";
            tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F) });
            // 
            // teAuthor
            // 
            tablePanel2.SetColumn(teAuthor, 1);
            resources.ApplyResources(teAuthor, "teAuthor");
            teAuthor.Name = "teAuthor";
            teAuthor.Properties.ReadOnly = true;
            tablePanel2.SetRow(teAuthor, 1);
            teAuthor.TabStop = false;
            // 
            // labelControl4
            // 
            tablePanel2.SetColumn(labelControl4, 0);
            resources.ApplyResources(labelControl4, "labelControl4");
            labelControl4.Name = "labelControl4";
            tablePanel2.SetRow(labelControl4, 0);
            // 
            // teCurrentLevel
            // 
            tablePanel2.SetColumn(teCurrentLevel, 1);
            resources.ApplyResources(teCurrentLevel, "teCurrentLevel");
            teCurrentLevel.Name = "teCurrentLevel";
            teCurrentLevel.Properties.ReadOnly = true;
            tablePanel2.SetRow(teCurrentLevel, 0);
            teCurrentLevel.TabStop = false;
            // 
            // labelControl5
            // 
            tablePanel2.SetColumn(labelControl5, 0);
            resources.ApplyResources(labelControl5, "labelControl5");
            labelControl5.Name = "labelControl5";
            tablePanel2.SetRow(labelControl5, 1);
            // 
            // gcChangeParameter
            // 
            resources.ApplyResources(gcChangeParameter, "gcChangeParameter");
            tpParameter.SetColumn(gcChangeParameter, 0);
            gcChangeParameter.Controls.Add(tpChangeParameter);
            gcChangeParameter.Name = "gcChangeParameter";
            tpParameter.SetRow(gcChangeParameter, 0);
            // 
            // tpChangeParameter
            // 
            resources.ApplyResources(tpChangeParameter, "tpChangeParameter");
            tpChangeParameter.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 19F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 41F) });
            tpChangeParameter.Controls.Add(luehSelectedLevel);
            tpChangeParameter.Controls.Add(tePassword);
            tpChangeParameter.Controls.Add(chShowPassword);
            tpChangeParameter.Controls.Add(labelControl2);
            tpChangeParameter.Controls.Add(labelControl3);
            tpChangeParameter.Name = "tpChangeParameter";
            tpChangeParameter.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F) });
            // 
            // luehSelectedLevel
            // 
            tpChangeParameter.SetColumn(luehSelectedLevel, 1);
            resources.ApplyResources(luehSelectedLevel, "luehSelectedLevel");
            luehSelectedLevel.Name = "luehSelectedLevel";
            luehSelectedLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("luehSelectedLevel.Properties.Buttons"))) });
            tpChangeParameter.SetRow(luehSelectedLevel, 2);
            // 
            // tePassword
            // 
            tpChangeParameter.SetColumn(tePassword, 1);
            resources.ApplyResources(tePassword, "tePassword");
            tePassword.Name = "tePassword";
            tePassword.Properties.AccessibleDescription = resources.GetString("tePassword.Properties.AccessibleDescription");
            tePassword.Properties.AccessibleName = resources.GetString("tePassword.Properties.AccessibleName");
            tePassword.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            tePassword.Properties.MaskSettings.Set("MaskManagerSignature", "isOptimistic=False");
            tePassword.Properties.MaskSettings.Set("mask", ".{0,8}");
            tpChangeParameter.SetRow(tePassword, 0);
            // 
            // chShowPassword
            // 
            tpChangeParameter.SetColumn(chShowPassword, 1);
            resources.ApplyResources(chShowPassword, "chShowPassword");
            chShowPassword.Name = "chShowPassword";
            chShowPassword.Properties.AutoWidth = true;
            chShowPassword.Properties.Caption = resources.GetString("chShowPassword.Properties.Caption");
            chShowPassword.Properties.GlyphAlignment = (DevExpress.Utils.HorzAlignment)resources.GetObject("chShowPassword.Properties.GlyphAlignment");
            tpChangeParameter.SetRow(chShowPassword, 1);
            chShowPassword.CheckedChanged += chShowPassword_CheckedChanged;
            // 
            // labelControl2
            // 
            tpChangeParameter.SetColumn(labelControl2, 0);
            resources.ApplyResources(labelControl2, "labelControl2");
            labelControl2.Name = "labelControl2";
            tpChangeParameter.SetRow(labelControl2, 0);
            // 
            // labelControl3
            // 
            tpChangeParameter.SetColumn(labelControl3, 0);
            resources.ApplyResources(labelControl3, "labelControl3");
            labelControl3.Name = "labelControl3";
            tpChangeParameter.SetRow(labelControl3, 2);
            // 
            // tpTitle
            // 
            resources.ApplyResources(tpTitle, "tpTitle");
            tpCenter.SetColumn(tpTitle, 0);
            tpTitle.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 47.42F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F) });
            tpTitle.Controls.Add(lcSelectedDevice);
            tpTitle.Name = "tpTitle";
            tpCenter.SetRow(tpTitle, 0);
            tpTitle.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F) });
            // 
            // lcSelectedDevice
            // 
            tpTitle.SetColumn(lcSelectedDevice, 1);
            resources.ApplyResources(lcSelectedDevice, "lcSelectedDevice");
            lcSelectedDevice.Name = "lcSelectedDevice";
            tpTitle.SetRow(lcSelectedDevice, 0);
            // 
            // TpButton
            // 
            resources.ApplyResources(TpButton, "TpButton");
            tpCenter.SetColumn(TpButton, 0);
            TpButton.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 44.74F), new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F) });
            TpButton.Controls.Add(sbApply);
            TpButton.Name = "TpButton";
            tpCenter.SetRow(TpButton, 3);
            TpButton.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F) });
            // 
            // sbApply
            // 
            resources.ApplyResources(sbApply, "sbApply");
            TpButton.SetColumn(sbApply, 1);
            sbApply.Name = "sbApply";
            TpButton.SetRow(sbApply, 0);
            sbApply.Click += sbApply_Click;
            // 
            // RemoteDeviceSecurity
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(tpMain);
            IconOptions.Image = Resources.conf_pro;
            Name = "RemoteDeviceSecurity";
            Shown += RemoteDeviceSecurity_Shown;
            ((System.ComponentModel.ISupportInitialize)tpMain).EndInit();
            tpMain.ResumeLayout(false);
            tpMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)tpCenter).EndInit();
            tpCenter.ResumeLayout(false);
            tpCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)tpError).EndInit();
            tpError.ResumeLayout(false);
            tpError.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)tpParameter).EndInit();
            tpParameter.ResumeLayout(false);
            tpParameter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)tablePanel2).EndInit();
            tablePanel2.ResumeLayout(false);
            tablePanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)teAuthor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teCurrentLevel.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcChangeParameter).EndInit();
            gcChangeParameter.ResumeLayout(false);
            gcChangeParameter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)tpChangeParameter).EndInit();
            tpChangeParameter.ResumeLayout(false);
            tpChangeParameter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)luehSelectedLevel.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tePassword.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chShowPassword.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)tpTitle).EndInit();
            tpTitle.ResumeLayout(false);
            tpTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)TpButton).EndInit();
            TpButton.ResumeLayout(false);
            TpButton.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tpMain;
        private DevExpress.Utils.Layout.TablePanel tpCenter;
        private DevExpress.Utils.Layout.TablePanel TpButton;
        private DevExpress.XtraEditors.SimpleButton sbApply;
        private DevExpress.Utils.Layout.TablePanel tpParameter;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.Utils.Layout.TablePanel tpTitle;
        private DevExpress.XtraEditors.LabelControl lcSelectedDevice;
        private LookUpEditWithHints.LookUpEditHints luehSelectedLevel;
        private DevExpress.XtraEditors.TextEdit teAuthor;
        private DevExpress.XtraEditors.TextEdit teCurrentLevel;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.Utils.Layout.TablePanel tpError;
        private DevExpress.XtraEditors.LabelControl lcError;
        private DevExpress.XtraEditors.TextEdit tePassword;
        private DevExpress.XtraEditors.CheckEdit chShowPassword;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private DevExpress.XtraEditors.GroupControl gcChangeParameter;
        private DevExpress.Utils.Layout.TablePanel tpChangeParameter;
    }
}
