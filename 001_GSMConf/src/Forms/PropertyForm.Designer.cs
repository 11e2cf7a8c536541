using DevExpress.Utils;
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using GSMConf.Controls.AuxiliaryUserControl;
using GSMConf.CustomControl;
using GSMConf.Domain;

namespace GSMConf.Forms
{
    public partial class PropertyForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PropertyForm));
            this.xtraOpenFileDialog1 = new DevExpress.XtraEditors.XtraOpenFileDialog(this.components);
            this.Cancle = new DevExpress.XtraEditors.SimpleButton();
            this.SaveConfButton = new DevExpress.XtraEditors.SimpleButton();
            this.pgParams = new GSMConf.Controls.AuxiliaryUserControl.MyPropertyGridControl();
            this.rieProfileDir = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.rieDevLogPath = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.rieProgLog = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.riePassPath = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.rieCeShowLog = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.rieDevDbfPath = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.rieDefProfPath = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.rieFomatHEX = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
            this.rieCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemLookUpEditHints1 = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
            this.rieAutoUpdateDevice = new LookUpEditWithHints.RepositoryItemLookUpEditHints();
            this.riceAdministrator = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.rowProfileDir = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDevLogPath = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowProgLog = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSessionPath = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rieSessionPath = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.rowPassPath = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDbfFiles = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDefaultProfile = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowAutoUpdateDeviceSoft = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowShowLog = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.row = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowGetBeta = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowChangeConf = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowUpdateRemotedResource = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowAdministratorMode = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowProfilerDeviceChat = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.toolTipControllerCustom1 = new GSMConf.CustomControl.ToolTipControllerCustom(this.components);
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            ((System.ComponentModel.ISupportInitialize)(this.pgParams)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieProfileDir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieDevLogPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieProgLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riePassPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCeShowLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieDevDbfPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieDefProfPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieFomatHEX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditHints1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieAutoUpdateDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riceAdministrator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieSessionPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cancle
            // 
            resources.ApplyResources(this.Cancle, "Cancle");
            this.tablePanel2.SetColumn(this.Cancle, 1);
            this.Cancle.Name = "Cancle";
            this.tablePanel2.SetRow(this.Cancle, 0);
            this.Cancle.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // SaveConfButton
            // 
            resources.ApplyResources(this.SaveConfButton, "SaveConfButton");
            this.tablePanel2.SetColumn(this.SaveConfButton, 2);
            this.SaveConfButton.Name = "SaveConfButton";
            this.tablePanel2.SetRow(this.SaveConfButton, 0);
            this.SaveConfButton.Click += new System.EventHandler(this.SaveConfButton_Click);
            // 
            // pgParams
            // 
            this.tablePanel1.SetColumn(this.pgParams, 0);
            this.pgParams.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.pgParams, "pgParams");
            this.pgParams.Name = "pgParams";
            // 
            // 
            // 
            this.pgParams.OptionsBehavior.CopyToClipboardWithRowHeaders = false;
            this.pgParams.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
            this.pgParams.OptionsBehavior.ResizeRowHeaders = false;
            // 
            // 
            // 
            this.pgParams.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.True;
            this.pgParams.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rieProfileDir,
            this.rieDevLogPath,
            this.rieProgLog,
            this.riePassPath,
            this.rieCeShowLog,
            this.rieDevDbfPath,
            this.rieDefProfPath,
            this.rieFomatHEX,
            this.rieCheck,
            this.repositoryItemLookUpEditHints1,
            this.rieAutoUpdateDevice,
            this.riceAdministrator});
            this.tablePanel1.SetRow(this.pgParams, 0);
            this.pgParams.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowProfileDir,
            this.rowDevLogPath,
            this.rowProgLog,
            this.rowSessionPath,
            this.rowPassPath,
            this.rowDbfFiles,
            this.rowDefaultProfile,
            this.rowAutoUpdateDeviceSoft,
            this.rowShowLog,
            this.row,
            this.rowGetBeta,
            this.rowChangeConf,
            this.rowUpdateRemotedResource,
            this.rowAdministratorMode});
            this.pgParams.ToolTipController = this.toolTipControllerCustom1;
            this.pgParams.Click += new System.EventHandler(this.pgParams_Click);
            this.pgParams.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pgParams_MouseMove);
            // 
            // rieProfileDir
            // 
            resources.ApplyResources(this.rieProfileDir, "rieProfileDir");
            this.rieProfileDir.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rieProfileDir.Name = "rieProfileDir";
            this.rieProfileDir.ButtonClick += new ButtonPressedEventHandler(this.OpenSelectedDirectory_DoubleClick);
            this.rieProfileDir.DoubleClick += new System.EventHandler(OpenSelectedDirectory_DoubleClick);
            // 
            // rieDevLogPath
            // 
            resources.ApplyResources(this.rieDevLogPath, "rieDevLogPath");
            this.rieDevLogPath.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rieDevLogPath.Name = "rieDevLogPath";
            this.rieDevLogPath.ButtonClick += new ButtonPressedEventHandler(this.OpenSelectedDirectory_DoubleClick);
            this.rieDevLogPath.DoubleClick += new System.EventHandler(OpenSelectedDirectory_DoubleClick);
            // 
            // rieProgLog
            // 
            resources.ApplyResources(this.rieProgLog, "rieProgLog");
            this.rieProgLog.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rieProgLog.Name = "rieProgLog";
            this.rieProgLog.ButtonClick += new ButtonPressedEventHandler(this.OpenSelectedDirectory_DoubleClick);
            this.rieProgLog.DoubleClick += new System.EventHandler(OpenSelectedDirectory_DoubleClick);
            // 
            // riePassPath
            // 
            resources.ApplyResources(this.riePassPath, "riePassPath");
            this.riePassPath.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.riePassPath.Name = "riePassPath";
            this.riePassPath.ButtonClick += new ButtonPressedEventHandler(this.OpenSelectedDirectory_DoubleClick);
            this.riePassPath.DoubleClick += new System.EventHandler(OpenSelectedDirectory_DoubleClick);
            // 
            // rieCeShowLog
            // 
            resources.ApplyResources(this.rieCeShowLog, "rieCeShowLog");
            this.rieCeShowLog.Name = "rieCeShowLog";
            // 
            // rieDevDbfPath
            // 
            resources.ApplyResources(this.rieDevDbfPath, "rieDevDbfPath");
            this.rieDevDbfPath.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rieDevDbfPath.Name = "rieDevDbfPath";
            this.rieDevDbfPath.ButtonClick += new ButtonPressedEventHandler(this.OpenSelectedDirectory_DoubleClick);
            this.rieDevDbfPath.DoubleClick += new System.EventHandler(OpenSelectedDirectory_DoubleClick);
            // 
            // rieDefProfPath
            // 
            resources.ApplyResources(this.rieDefProfPath, "rieDefProfPath");
            this.rieDefProfPath.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rieDefProfPath.Name = "rieDefProfPath";
            this.rieDefProfPath.ButtonClick += new ButtonPressedEventHandler(this.rieDefProfPath_DoubleClick);
            this.rieDefProfPath.DoubleClick += new System.EventHandler(rieDefProfPath_DoubleClick);
            // 
            // rieFomatHEX
            // 
            resources.ApplyResources(this.rieFomatHEX, "rieFomatHEX");
            this.rieFomatHEX.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieFomatHEX.Buttons"))))});
            this.rieFomatHEX.Name = "rieFomatHEX";
            // 
            // rieCheck
            // 
            resources.ApplyResources(this.rieCheck, "rieCheck");
            this.rieCheck.Name = "rieCheck";
            // 
            // repositoryItemLookUpEditHints1
            // 
            resources.ApplyResources(this.repositoryItemLookUpEditHints1, "repositoryItemLookUpEditHints1");
            this.repositoryItemLookUpEditHints1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEditHints1.Buttons"))))});
            this.repositoryItemLookUpEditHints1.Name = "repositoryItemLookUpEditHints1";
            // 
            // rieAutoUpdateDevice
            // 
            resources.ApplyResources(this.rieAutoUpdateDevice, "rieAutoUpdateDevice");
            this.rieAutoUpdateDevice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("rieAutoUpdateDevice.Buttons"))))});
            this.rieAutoUpdateDevice.Name = "rieAutoUpdateDevice";
            // 
            // riceAdministrator
            // 
            resources.ApplyResources(this.riceAdministrator, "riceAdministrator");
            this.riceAdministrator.Name = "riceAdministrator";
            this.riceAdministrator.CheckedChanged += new System.EventHandler(this.riceAdministrator_CheckedChanged);
            // 
            // rowProfileDir
            // 
            this.rowProfileDir.Name = "rowProfileDir";
            this.rowProfileDir.OptionsRow.AllowSize = false;
            this.rowProfileDir.Properties.Caption = resources.GetString("rowProfileDir.Properties.Caption");
            this.rowProfileDir.Properties.FieldName = "devicesConfigsPath";
            this.rowProfileDir.Properties.RowEdit = this.rieProfileDir;
            // 
            // rowDevLogPath
            // 
            this.rowDevLogPath.Name = "rowDevLogPath";
            this.rowDevLogPath.OptionsRow.AllowSize = false;
            this.rowDevLogPath.Properties.Caption = resources.GetString("rowDevLogPath.Properties.Caption");
            this.rowDevLogPath.Properties.FieldName = "devLogsPath";
            this.rowDevLogPath.Properties.RowEdit = this.rieDevLogPath;
            // 
            // rowProgLog
            // 
            this.rowProgLog.Name = "rowProgLog";
            this.rowProgLog.OptionsRow.AllowSize = false;
            this.rowProgLog.Properties.Caption = resources.GetString("rowProgLog.Properties.Caption");
            this.rowProgLog.Properties.FieldName = "progLogPath";
            this.rowProgLog.Properties.RowEdit = this.rieProgLog;
            // 
            // rowSessionPath
            // 
            this.rowSessionPath.Name = "rowSessionPath";
            this.rowSessionPath.OptionsRow.AllowSize = false;
            this.rowSessionPath.Properties.Caption = resources.GetString("rowSessionPath.Properties.Caption");
            this.rowSessionPath.Properties.FieldName = "sessionPath";
            this.rowSessionPath.Properties.RowEdit = this.rieSessionPath;
            // 
            // rieSessionPath
            // 
            resources.ApplyResources(this.rieSessionPath, "rieSessionPath");
            this.rieSessionPath.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rieSessionPath.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rieSessionPath.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rieSessionPath.Name = "rieSessionPath";
            this.rieSessionPath.ButtonClick += new ButtonPressedEventHandler(this.OpenSelectedDirectory_DoubleClick);
            this.rieSessionPath.DoubleClick += new System.EventHandler(OpenSelectedDirectory_DoubleClick);
            // 
            // rowPassPath
            // 
            this.rowPassPath.Name = "rowPassPath";
            this.rowPassPath.OptionsRow.AllowSize = false;
            this.rowPassPath.Properties.Caption = resources.GetString("rowPassPath.Properties.Caption");
            this.rowPassPath.Properties.FieldName = "PassPath";
            this.rowPassPath.Properties.RowEdit = this.riePassPath;
            // 
            // rowDbfFiles
            // 
            this.rowDbfFiles.Name = "rowDbfFiles";
            this.rowDbfFiles.OptionsRow.AllowSize = false;
            this.rowDbfFiles.Properties.Caption = resources.GetString("rowDbfFiles.Properties.Caption");
            this.rowDbfFiles.Properties.FieldName = "devDbfPath";
            this.rowDbfFiles.Properties.RowEdit = this.rieDevDbfPath;
            // 
            // rowDefaultProfile
            // 
            this.rowDefaultProfile.Name = "rowDefaultProfile";
            this.rowDefaultProfile.Properties.Caption = resources.GetString("rowDefaultProfile.Properties.Caption");
            this.rowDefaultProfile.Properties.FieldName = "pathAutoProfile";
            this.rowDefaultProfile.Properties.RowEdit = this.rieDefProfPath;
            // 
            // rowAutoUpdateDeviceSoft
            // 
            this.rowAutoUpdateDeviceSoft.Name = "rowAutoUpdateDeviceSoft";
            this.rowAutoUpdateDeviceSoft.Properties.Caption = resources.GetString("rowAutoUpdateDeviceSoft.Properties.Caption");
            this.rowAutoUpdateDeviceSoft.Properties.FieldName = "AutoUpdateDeviceType";
            this.rowAutoUpdateDeviceSoft.Properties.RowEdit = this.rieAutoUpdateDevice;
            // 
            // rowShowLog
            // 
            this.rowShowLog.Name = "rowShowLog";
            this.rowShowLog.OptionsRow.AllowSize = false;
            this.rowShowLog.Properties.Caption = resources.GetString("rowShowLog.Properties.Caption");
            this.rowShowLog.Properties.FieldName = "ShowLog";
            this.rowShowLog.Properties.RowEdit = this.rieCeShowLog;
            // 
            // row
            // 
            this.row.Name = "row";
            this.row.Properties.Caption = resources.GetString("row.Properties.Caption");
            this.row.Properties.FieldName = "formatHEX";
            this.row.Properties.RowEdit = this.rieFomatHEX;
            // 
            // rowGetBeta
            // 
            this.rowGetBeta.Name = "rowGetBeta";
            this.rowGetBeta.Properties.Caption = resources.GetString("rowGetBeta.Properties.Caption");
            this.rowGetBeta.Properties.FieldName = "getBeta";
            this.rowGetBeta.Properties.RowEdit = this.rieCheck;
            // 
            // rowChangeConf
            // 
            this.rowChangeConf.Name = "rowChangeConf";
            this.rowChangeConf.Properties.Caption = resources.GetString("rowChangeConf.Properties.Caption");
            this.rowChangeConf.Properties.RowEdit = this.repositoryItemLookUpEditHints1;
            // 
            // rowUpdateRemotedResource
            // 
            this.rowUpdateRemotedResource.Name = "rowUpdateRemotedResource";
            this.rowUpdateRemotedResource.Properties.Caption = resources.GetString("rowUpdateRemotedResource.Properties.Caption");
            this.rowUpdateRemotedResource.Properties.ImageOptions.SvgImage = global::GSMConf.Resources.about;
            this.rowUpdateRemotedResource.Properties.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);            
            this.rowUpdateRemotedResource.Properties.RowEdit = this.rieCheck;
            this.rowUpdateRemotedResource.Properties.ToolTip = resources.GetString("rowUpdateRemotedResource.Properties.ToolTip");
            // 
            // rowAdministratorMode
            // 
            this.rowAdministratorMode.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowProfilerDeviceChat});
            this.rowAdministratorMode.Name = "rowAdministratorMode";
            this.rowAdministratorMode.Properties.Caption = resources.GetString("rowAdministratorMode.Properties.Caption");
            this.rowAdministratorMode.Properties.RowEdit = this.riceAdministrator;
            // 
            // rowProfilerDeviceChat
            // 
            this.rowProfilerDeviceChat.Name = "rowProfilerDeviceChat";
            this.rowProfilerDeviceChat.OptionsRow.AllowHtmlText = DefaultBoolean.True;
            this.rowProfilerDeviceChat.Properties.Caption = resources.GetString("rowProfilerDeviceChat.Properties.Caption");
            this.rowProfilerDeviceChat.Properties.RowEdit = this.rieCheck;
            // 
            // toolTipControllerCustom1
            // 
            this.toolTipControllerCustom1.LongDuration = 30000;
            // 
            // tablePanel1
            // 
            resources.ApplyResources(this.tablePanel1, "tablePanel1");
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tablePanel1.Controls.Add(this.pgParams);
            this.tablePanel1.Controls.Add(this.tablePanel2);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // tablePanel2
            // 
            resources.ApplyResources(this.tablePanel2, "tablePanel2");
            this.tablePanel1.SetColumn(this.tablePanel2, 0);
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 36.59F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 23.41F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel2.Controls.Add(this.Cancle);
            this.tablePanel2.Controls.Add(this.SaveConfButton);
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.SetRow(this.tablePanel2, 2);
            // 
            // PropertyForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("PropertyForm.IconOptions.Icon")));
            this.Name = "PropertyForm";
            this.Load += new System.EventHandler(this.PropertyForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pgParams)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieProfileDir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieDevLogPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieProgLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riePassPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCeShowLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieDevDbfPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieDefProfPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieFomatHEX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditHints1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieAutoUpdateDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riceAdministrator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rieSessionPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        private XtraOpenFileDialog xtraOpenFileDialog1;
        private MyPropertyGridControl pgParams;
        private RepositoryItemButtonEdit rieProfileDir;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowProfileDir;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDevLogPath;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowProgLog;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPassPath;
        private RepositoryItemButtonEdit rieDevLogPath;
        private RepositoryItemButtonEdit rieProgLog;
        private RepositoryItemButtonEdit riePassPath;
        private SimpleButton Cancle;
        private SimpleButton SaveConfButton;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowShowLog;
        private RepositoryItemCheckEdit rieCeShowLog;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDbfFiles;
        private RepositoryItemButtonEdit rieDevDbfPath;
        private RepositoryItemButtonEdit rieDefProfPath;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDefaultProfile;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowAutoUpdateDeviceSoft;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow row;
        private RepositoryItemButtonEdit rieSessionPath;
        private LookUpEditWithHints.RepositoryItemLookUpEditHints rieFomatHEX;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSessionPath;
        private RepositoryItemCheckEdit rieCheck;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowGetBeta;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowChangeConf;        
        private LookUpEditWithHints.RepositoryItemLookUpEditHints repositoryItemLookUpEditHints1;
        private LookUpEditWithHints.RepositoryItemLookUpEditHints rieAutoUpdateDevice;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowProfilerDeviceChat;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUpdateRemotedResource;
        private ToolTipControllerCustom toolTipControllerCustom1;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowAdministratorMode;
        private RepositoryItemCheckEdit riceAdministrator;
        private TablePanel tablePanel2;
        private TablePanel tablePanel1;
        #endregion
    }
}
