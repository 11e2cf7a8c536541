namespace GSMConf.Domain.DialogSystem
{
    internal partial class EnterSecurePassControl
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
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.PassTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PassTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(124, 34);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "Скрыть пароль";
            this.checkEdit1.Size = new System.Drawing.Size(106, 22);
            this.checkEdit1.TabIndex = 9;
            this.checkEdit1.CheckStateChanged += new System.EventHandler(this.checkEdit1_CheckStateChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(11, 11);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(181, 13);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "Если пароль известен, введите его";
            // 
            // PassTextEdit
            // 
            this.PassTextEdit.Location = new System.Drawing.Point(11, 34);
            this.PassTextEdit.Name = "PassTextEdit";
            this.PassTextEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.PassTextEdit.Properties.MaskSettings.Set("mask", ".{8}");
            this.PassTextEdit.Size = new System.Drawing.Size(102, 22);
            this.PassTextEdit.TabIndex = 6;
            // 
            // checkEdit2
            // 
            this.checkEdit2.Location = new System.Drawing.Point(11, 60);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "Сохранить пароль в файл";
            this.checkEdit2.Size = new System.Drawing.Size(158, 22);
            this.checkEdit2.TabIndex = 10;
            // 
            // EnterSecurePassControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkEdit2);
            this.Controls.Add(this.checkEdit1);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.PassTextEdit);
            this.Name = "EnterSecurePassControl";
            this.Size = new System.Drawing.Size(365, 99);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PassTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit PassTextEdit;
        public DevExpress.XtraEditors.CheckEdit checkEdit2;
    }
}
