using DevExpress.XtraEditors;

namespace GSMConf.Forms
{
    partial class MessageThreadException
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MessageThreadException));
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.tpInformation = new DevExpress.Utils.Layout.TablePanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tpButtons = new DevExpress.Utils.Layout.TablePanel();
            this.sbOk = new DevExpress.XtraEditors.SimpleButton();
            this.sbShowSupportForm = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpInformation)).BeginInit();
            this.tpInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpButtons)).BeginInit();
            this.tpButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            resources.ApplyResources(this.tablePanel1, "tablePanel1");
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 38.66F)});
            this.tablePanel1.Controls.Add(this.tpInformation);
            this.tablePanel1.Controls.Add(this.tpButtons);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 148F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // tpInformation
            // 
            resources.ApplyResources(this.tpInformation, "tpInformation");
            this.tablePanel1.SetColumn(this.tpInformation, 0);
            this.tpInformation.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 20F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 20F)});
            this.tpInformation.Controls.Add(this.labelControl1);
            this.tpInformation.Name = "tpInformation";
            this.tablePanel1.SetRow(this.tpInformation, 0);
            this.tpInformation.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 20F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 20F)});
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.tpInformation.SetColumn(this.labelControl1, 1);
            this.labelControl1.Name = "labelControl1";
            this.tpInformation.SetRow(this.labelControl1, 1);
            // 
            // tpButtons
            // 
            resources.ApplyResources(this.tpButtons, "tpButtons");
            this.tablePanel1.SetColumn(this.tpButtons, 0);
            this.tpButtons.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 12.14F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 47.86F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tpButtons.Controls.Add(this.sbOk);
            this.tpButtons.Controls.Add(this.sbShowSupportForm);
            this.tpButtons.Name = "tpButtons";
            this.tablePanel1.SetRow(this.tpButtons, 1);
            this.tpButtons.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // sbOk
            // 
            this.tpButtons.SetColumn(this.sbOk, 1);
            resources.ApplyResources(this.sbOk, "sbOk");
            this.sbOk.Name = "sbOk";
            this.tpButtons.SetRow(this.sbOk, 0);
            this.sbOk.Click += new System.EventHandler(this.sbOk_Click);
            // 
            // sbShowSupportForm
            // 
            this.tpButtons.SetColumn(this.sbShowSupportForm, 2);
            resources.ApplyResources(this.sbShowSupportForm, "sbShowSupportForm");
            this.sbShowSupportForm.Name = "sbShowSupportForm";
            this.tpButtons.SetRow(this.sbShowSupportForm, 0);
            this.sbShowSupportForm.Click += new System.EventHandler(this.sbShowSupportForm_Click);
            // 
            // MessageThreadException
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "MessageThreadException";
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpInformation)).EndInit();
            this.tpInformation.ResumeLayout(false);
            this.tpInformation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpButtons)).EndInit();
            this.tpButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.TablePanel tpButtons;
        private SimpleButton sbOk;
        private SimpleButton sbShowSupportForm;
        private DevExpress.Utils.Layout.TablePanel tpInformation;
        private LabelControl labelControl1;
    }
}
