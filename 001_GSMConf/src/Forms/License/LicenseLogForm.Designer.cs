using GSMConf.CustomControl;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GSMConf.Forms.License
{
    class LicenseLogForm : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Составляющие формы

        private GridControlCustom gridControlCustom1;
        private GSMConf.CustomControl.GridViewCustom gridViewCustom1;
        private DevExpress.XtraGrid.Columns.GridColumn gcLicenseNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcOperation;
        private DevExpress.XtraGrid.Columns.GridColumn gcLicenseType;
        private DevExpress.XtraGrid.Columns.GridColumn gcData;
        private DevExpress.XtraGrid.Columns.GridColumn gcDescription;
        #endregion Составляющие формы

        #region Общие поля

        internal List<Model.LicenseOperationLogGrid> licenseOperationLogGrids { get; set; }

        #endregion Общие поля

        #region Инициализация

        internal LicenseLogForm()
        {
            InitializeComponent();
            InitializeFildBinding();
        }

        private void InitializeFildBinding()
        {
            gcLicenseNumber.FieldName = nameof(Model.LicenseOperationLogGrid.LicenseNumber);
            gcOperation.FieldName = nameof(Model.LicenseOperationLogGrid.Operation);
            gcLicenseType.FieldName = nameof(Model.LicenseOperationLogGrid.LicenseSimpleType);
            gcData.FieldName = nameof(Model.LicenseOperationLogGrid.Date);
            gcDescription.FieldName = nameof(Model.LicenseOperationLogGrid.Description);
        }

        #endregion Инициализация

        internal void SetData(List<Domain.License.Models.LicenseLog> licenseLogs)
        {
            LoadData(licenseLogs);
            ShowData();
        }

        private void LoadData(List<Domain.License.Models.LicenseLog> licenseLogs)
        {
            licenseOperationLogGrids = new List<Model.LicenseOperationLogGrid>();
            licenseLogs = licenseLogs.OrderByDescending(x => x.Date).ToList();
            foreach (Domain.License.Models.LicenseLog log in licenseLogs)
            {
                Model.LicenseOperationLogGrid logDto = new Model.LicenseOperationLogGrid(log);
                licenseOperationLogGrids.Add(logDto);
            }
        }

        private void ShowData()
        {
            gridControlCustom1.DataSource = licenseOperationLogGrids;
            gridControlCustom1.RefreshDataSource();
        }

        #region Form Code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicenseLogForm));
            gridControlCustom1 = new GridControlCustom();
            gridViewCustom1 = new GSMConf.CustomControl.GridViewCustom();
            gcLicenseNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            gcOperation = new DevExpress.XtraGrid.Columns.GridColumn();
            gcLicenseType = new DevExpress.XtraGrid.Columns.GridColumn();
            gcData = new DevExpress.XtraGrid.Columns.GridColumn();
            gcDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)gridControlCustom1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCustom1).BeginInit();
            SuspendLayout();
            // 
            // gridControlCustom1
            // 
            resources.ApplyResources(gridControlCustom1, "gridControlCustom1");
            gridControlCustom1.MainView = gridViewCustom1;
            gridControlCustom1.Name = "gridControlCustom1";
            gridControlCustom1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewCustom1 });
            // 
            // gridViewCustom1
            // 
            gridViewCustom1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gcLicenseNumber, gcOperation, gcLicenseType, gcData, gcDescription });
            gridViewCustom1.GridControl = gridControlCustom1;
            gridViewCustom1.Name = "gridViewCustom1";
            gridViewCustom1.OptionsBehavior.ReadOnly = true;
            // 
            // gcLicenseNumber
            // 
            gcLicenseNumber.AppearanceCell.Options.UseTextOptions = true;
            gcLicenseNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(gcLicenseNumber, "gcLicenseNumber");
            gcLicenseNumber.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gcLicenseNumber.Name = "gcLicenseNumber";
            gcLicenseNumber.OptionsColumn.AllowFocus = false;
            gcLicenseNumber.OptionsColumn.AllowShowHide = false;
            gcLicenseNumber.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gcOperation
            // 
            gcOperation.AppearanceCell.Options.UseTextOptions = true;
            gcOperation.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(gcOperation, "gcOperation");
            gcOperation.Name = "gcOperation";
            gcOperation.OptionsColumn.AllowFocus = false;
            gcOperation.OptionsColumn.AllowShowHide = false;
            gcOperation.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gcLicenseType
            // 
            gcLicenseType.AppearanceCell.Options.UseTextOptions = true;
            gcLicenseType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(gcLicenseType, "gcLicenseType");
            gcLicenseType.Name = "gcLicenseType";
            gcLicenseType.OptionsColumn.AllowFocus = false;
            gcLicenseType.OptionsColumn.AllowShowHide = false;
            gcLicenseType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gcData
            // 
            gcData.AppearanceCell.Options.UseTextOptions = true;
            gcData.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(gcData, "gcData");
            gcData.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm:ss";
            gcData.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gcData.Name = "gcData";
            gcData.OptionsColumn.AllowFocus = false;
            gcData.OptionsColumn.AllowShowHide = false;
            gcData.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gcDescription
            // 
            gcDescription.AppearanceCell.Options.UseTextOptions = true;
            gcDescription.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(gcDescription, "gcDescription");
            gcDescription.Name = "gcDescription";
            gcDescription.OptionsColumn.AllowFocus = false;
            gcDescription.OptionsColumn.AllowShowHide = false;
            gcDescription.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // LicenseLogForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(gridControlCustom1);
            Name = "LicenseLogForm";
            ((System.ComponentModel.ISupportInitialize)gridControlCustom1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCustom1).EndInit();
            ResumeLayout(false);
        }

        #endregion Form Code
    }
}
