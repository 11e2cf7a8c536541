namespace GSMConf.Controls.AuxiliaryUserControl.ModbusControl
{
    partial class ModbusParamDynamicComandControl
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
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.lblAddr = new DevExpress.XtraEditors.LabelControl();
            this.teAddr = new DevExpress.XtraEditors.TextEdit();
            this.lblReg = new DevExpress.XtraEditors.LabelControl();
            this.teReg = new DevExpress.XtraEditors.TextEdit();
            this.lblCmd = new DevExpress.XtraEditors.LabelControl();
            this.lueCmd = new DevExpress.XtraEditors.LookUpEdit();
            this.lblType = new DevExpress.XtraEditors.LabelControl();
            this.lueType = new DevExpress.XtraEditors.LookUpEdit();
            this.lblLen = new DevExpress.XtraEditors.LabelControl();
            this.teLen = new DevExpress.XtraEditors.TextEdit();
            this.lblConv = new DevExpress.XtraEditors.LabelControl();
            this.lueConv = new DevExpress.XtraEditors.LookUpEdit();
            this.lblResult = new DevExpress.XtraEditors.LabelControl();
            this.teResult = new DevExpress.XtraEditors.TextEdit();
            this.pollTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 20F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 20F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel1.Controls.Add(this.lblAddr);
            this.tablePanel1.Controls.Add(this.teAddr);
            this.tablePanel1.Controls.Add(this.lblReg);
            this.tablePanel1.Controls.Add(this.teReg);
            this.tablePanel1.Controls.Add(this.lblCmd);
            this.tablePanel1.Controls.Add(this.lueCmd);
            this.tablePanel1.Controls.Add(this.lblType);
            this.tablePanel1.Controls.Add(this.lueType);
            this.tablePanel1.Controls.Add(this.lblLen);
            this.tablePanel1.Controls.Add(this.teLen);
            this.tablePanel1.Controls.Add(this.lblConv);
            this.tablePanel1.Controls.Add(this.lueConv);
            this.tablePanel1.Controls.Add(this.lblResult);
            this.tablePanel1.Controls.Add(this.teResult);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 25F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 25F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 25F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 25F)});
            this.tablePanel1.TabIndex = 0;
            // 
            // row 0: address, register
            // 
            this.tablePanel1.SetColumn(this.lblAddr, 0);
            this.tablePanel1.SetRow(this.lblAddr, 0);
            this.lblAddr.Name = "lblAddr";
            this.tablePanel1.SetColumn(this.teAddr, 1);
            this.tablePanel1.SetRow(this.teAddr, 0);
            this.teAddr.Name = "teAddr";
            this.teAddr.TabIndex = 0;
            this.tablePanel1.SetColumn(this.lblReg, 2);
            this.tablePanel1.SetRow(this.lblReg, 0);
            this.lblReg.Name = "lblReg";
            this.tablePanel1.SetColumn(this.teReg, 3);
            this.tablePanel1.SetRow(this.teReg, 0);
            this.teReg.Name = "teReg";
            this.teReg.TabIndex = 1;
            // 
            // row 1: command, type
            // 
            this.tablePanel1.SetColumn(this.lblCmd, 0);
            this.tablePanel1.SetRow(this.lblCmd, 1);
            this.lblCmd.Name = "lblCmd";
            this.lblCmd.Text = "Command";
            this.tablePanel1.SetColumn(this.lueCmd, 1);
            this.tablePanel1.SetRow(this.lueCmd, 1);
            this.lueCmd.Name = "lueCmd";
            this.lueCmd.TabIndex = 2;
            this.tablePanel1.SetColumn(this.lblType, 2);
            this.tablePanel1.SetRow(this.lblType, 1);
            this.lblType.Name = "lblType";
            this.lblType.Text = "Type";
            this.tablePanel1.SetColumn(this.lueType, 3);
            this.tablePanel1.SetRow(this.lueType, 1);
            this.lueType.Name = "lueType";
            this.lueType.TabIndex = 3;
            // 
            // row 2: length, conversion
            // 
            this.tablePanel1.SetColumn(this.lblLen, 0);
            this.tablePanel1.SetRow(this.lblLen, 2);
            this.lblLen.Name = "lblLen";
            this.lblLen.Text = "Length";
            this.tablePanel1.SetColumn(this.teLen, 1);
            this.tablePanel1.SetRow(this.teLen, 2);
            this.teLen.Name = "teLen";
            this.teLen.TabIndex = 4;
            this.tablePanel1.SetColumn(this.lblConv, 2);
            this.tablePanel1.SetRow(this.lblConv, 2);
            this.lblConv.Name = "lblConv";
            this.lblConv.Text = "Conversion";
            this.tablePanel1.SetColumn(this.lueConv, 3);
            this.tablePanel1.SetRow(this.lueConv, 2);
            this.lueConv.Name = "lueConv";
            this.lueConv.TabIndex = 5;
            // 
            // row 3: result
            // 
            this.tablePanel1.SetColumn(this.lblResult, 0);
            this.tablePanel1.SetRow(this.lblResult, 3);
            this.lblResult.Name = "lblResult";
            this.lblResult.Text = "Value";
            this.tablePanel1.SetColumn(this.teResult, 1);
            this.tablePanel1.SetColumnSpan(this.teResult, 3);
            this.tablePanel1.SetRow(this.teResult, 3);
            this.teResult.Name = "teResult";
            this.teResult.Properties.ReadOnly = true;
            this.teResult.TabStop = false;
            // 
            // pollTimer
            // 
            this.pollTimer.Interval = 1000;
            this.pollTimer.Tick += new System.EventHandler(this.pollTimer_Tick);
            // 
            // ModbusParamDynamicComandControl
            // 
            this.Controls.Add(this.tablePanel1);
            this.Name = "ModbusParamDynamicComandControl";
            this.Size = new System.Drawing.Size(340, 104);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.LabelControl lblAddr;
        private DevExpress.XtraEditors.TextEdit teAddr;
        private DevExpress.XtraEditors.LabelControl lblReg;
        private DevExpress.XtraEditors.TextEdit teReg;
        private DevExpress.XtraEditors.LabelControl lblCmd;
        private DevExpress.XtraEditors.LookUpEdit lueCmd;
        private DevExpress.XtraEditors.LabelControl lblType;
        private DevExpress.XtraEditors.LookUpEdit lueType;
        private DevExpress.XtraEditors.LabelControl lblLen;
        private DevExpress.XtraEditors.TextEdit teLen;
        private DevExpress.XtraEditors.LabelControl lblConv;
        private DevExpress.XtraEditors.LookUpEdit lueConv;
        private DevExpress.XtraEditors.LabelControl lblResult;
        private DevExpress.XtraEditors.TextEdit teResult;
        private System.Windows.Forms.Timer pollTimer;
    }
}
