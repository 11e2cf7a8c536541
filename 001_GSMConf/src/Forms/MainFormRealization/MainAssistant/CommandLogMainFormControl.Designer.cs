namespace GSMConf.Forms.MainFormRealization.MainAssistant
{
    partial class CommandLogMainFormControl
    {
        /// <summary> 
        /// Требуется переменная конструктора.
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
        /// Метод поддержки конструктора — не изменяйте
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommandLogMainFormControl));
            this.tpLog = new DevExpress.Utils.Layout.TablePanel();
            this.mmTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.mmCommandList = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.mmStatusCmdList = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.mmChangedCommands = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.mmAllStateCommands = new DevExpress.XtraEditors.MemoEdit();
            this.tpLeft = new DevExpress.Utils.Layout.TablePanel();
            this.CancelParser = new DevExpress.XtraEditors.SimpleButton();
            this.btnInsert = new DevExpress.XtraEditors.SimpleButton();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnSendToServer = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tpLog)).BeginInit();
            this.tpLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mmTabControl)).BeginInit();
            this.mmTabControl.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mmCommandList.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mmStatusCmdList.Properties)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mmChangedCommands.Properties)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mmAllStateCommands.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpLeft)).BeginInit();
            this.tpLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tpLog
            // 
            resources.ApplyResources(this.tpLog, "tpLog");
            this.tpLog.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 25.58F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 34.42F)});
            this.tpLog.Controls.Add(this.mmTabControl);
            this.tpLog.Controls.Add(this.tpLeft);
            this.tpLog.Name = "tpLog";
            this.tpLog.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // mmTabControl
            // 
            resources.ApplyResources(this.mmTabControl, "mmTabControl");
            this.tpLog.SetColumn(this.mmTabControl, 0);
            this.mmTabControl.Name = "mmTabControl";
            this.tpLog.SetRow(this.mmTabControl, 0);
            this.mmTabControl.SelectedTabPage = this.xtraTabPage1;
            this.mmTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage4,
            this.xtraTabPage3});
            this.mmTabControl.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.mmTabControl_SelectedPageChanging);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.mmCommandList);
            this.xtraTabPage1.Name = "xtraTabPage1";
            resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
            // 
            // mmCommandList
            // 
            this.mmCommandList.AllowDrop = true;
            resources.ApplyResources(this.mmCommandList, "mmCommandList");
            this.mmCommandList.Name = "mmCommandList";
            this.mmCommandList.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mmCommandList.DragDrop += new System.Windows.Forms.DragEventHandler(this.mmCommandList_DragDrop);
            this.mmCommandList.DragEnter += new System.Windows.Forms.DragEventHandler(this.mmCommandList_DragEnter);
            this.mmCommandList.Enter += new System.EventHandler(this.mmCommandList_Enter);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.mmStatusCmdList);
            this.xtraTabPage2.Name = "xtraTabPage2";
            resources.ApplyResources(this.xtraTabPage2, "xtraTabPage2");
            // 
            // mmStatusCmdList
            // 
            this.mmStatusCmdList.AllowDrop = true;
            resources.ApplyResources(this.mmStatusCmdList, "mmStatusCmdList");
            this.mmStatusCmdList.Name = "mmStatusCmdList";
            this.mmStatusCmdList.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.mmChangedCommands);
            this.xtraTabPage4.Name = "xtraTabPage4";
            resources.ApplyResources(this.xtraTabPage4, "xtraTabPage4");
            // 
            // mmChangedCommands
            // 
            resources.ApplyResources(this.mmChangedCommands, "mmChangedCommands");
            this.mmChangedCommands.Name = "mmChangedCommands";
            this.mmChangedCommands.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.mmAllStateCommands);
            this.xtraTabPage3.Name = "xtraTabPage3";
            resources.ApplyResources(this.xtraTabPage3, "xtraTabPage3");
            // 
            // mmAllStateCommands
            // 
            this.mmAllStateCommands.AllowDrop = true;
            resources.ApplyResources(this.mmAllStateCommands, "mmAllStateCommands");
            this.mmAllStateCommands.Name = "mmAllStateCommands";
            this.mmAllStateCommands.Properties.Appearance.Options.UseBackColor = true;
            this.mmAllStateCommands.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.mmAllStateCommands.Properties.ReadOnly = true;
            // 
            // tpLeft
            // 
            resources.ApplyResources(this.tpLeft, "tpLeft");
            this.tpLog.SetColumn(this.tpLeft, 1);
            this.tpLeft.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 27.14F)});
            this.tpLeft.Controls.Add(this.CancelParser);
            this.tpLeft.Controls.Add(this.btnInsert);
            this.tpLeft.Controls.Add(this.tablePanel2);
            this.tpLeft.Name = "tpLeft";
            this.tpLog.SetRow(this.tpLeft, 0);
            this.tpLeft.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 78F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // CancelParser
            // 
            this.tpLeft.SetColumn(this.CancelParser, 0);
            resources.ApplyResources(this.CancelParser, "CancelParser");
            this.CancelParser.ImageOptions.SvgImage = ResourcesFiles.___from_table;
            this.CancelParser.Name = "CancelParser";
            this.tpLeft.SetRow(this.CancelParser, 2);
            this.CancelParser.Click += new System.EventHandler(this.CancelParser_Click);
            // 
            // btnInsert
            // 
            this.tpLeft.SetColumn(this.btnInsert, 0);
            resources.ApplyResources(this.btnInsert, "btnInsert");
            this.btnInsert.ImageOptions.SvgImage = ResourcesFiles.___to_table;
            this.btnInsert.Name = "btnInsert";
            this.tpLeft.SetRow(this.btnInsert, 1);
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // tablePanel2
            // 
            resources.ApplyResources(this.tablePanel2, "tablePanel2");
            this.tpLeft.SetColumn(this.tablePanel2, 0);
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 38.66F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 21.34F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel2.Controls.Add(this.btnImport);
            this.tablePanel2.Controls.Add(this.btnExport);
            this.tablePanel2.Controls.Add(this.btnSendToServer);
            this.tablePanel2.Name = "tablePanel2";
            this.tpLeft.SetRow(this.tablePanel2, 3);
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // btnImport
            // 
            resources.ApplyResources(this.btnImport, "btnImport");
            this.tablePanel2.SetColumn(this.btnImport, 2);
            this.btnImport.ImageOptions.SvgImage = ResourcesFiles.___import;
            this.btnImport.Name = "btnImport";
            this.tablePanel2.SetRow(this.btnImport, 0);
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnExport
            // 
            resources.ApplyResources(this.btnExport, "btnExport");
            this.tablePanel2.SetColumn(this.btnExport, 1);
            this.btnExport.ImageOptions.SvgImage = ResourcesFiles.___export;
            this.btnExport.Name = "btnExport";
            this.tablePanel2.SetRow(this.btnExport, 0);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnSendToServer
            // 
            resources.ApplyResources(this.btnSendToServer, "btnSendToServer");
            this.tablePanel2.SetColumn(this.btnSendToServer, 0);
            this.btnSendToServer.ImageOptions.SvgImage = ResourcesFiles.___Send_from_tab;
            this.btnSendToServer.Name = "btnSendToServer";
            this.tablePanel2.SetRow(this.btnSendToServer, 0);
            this.btnSendToServer.Click += new System.EventHandler(this.btnSendToServer_Click);
            // 
            // CommandLogMainFormControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tpLog);
            this.Name = "CommandLogMainFormControl";
            ((System.ComponentModel.ISupportInitialize)(this.tpLog)).EndInit();
            this.tpLog.ResumeLayout(false);
            this.tpLog.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mmTabControl)).EndInit();
            this.mmTabControl.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mmCommandList.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mmStatusCmdList.Properties)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mmChangedCommands.Properties)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mmAllStateCommands.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpLeft)).EndInit();
            this.tpLeft.ResumeLayout(false);
            this.tpLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            this.tablePanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tpLog;
        private DevExpress.XtraTab.XtraTabControl mmTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.MemoEdit mmCommandList;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.MemoEdit mmStatusCmdList;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraEditors.MemoEdit mmChangedCommands;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.MemoEdit mmAllStateCommands;
        private DevExpress.Utils.Layout.TablePanel tpLeft;
        private DevExpress.XtraEditors.SimpleButton CancelParser;
        private DevExpress.XtraEditors.SimpleButton btnInsert;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnSendToServer;
    }
}
