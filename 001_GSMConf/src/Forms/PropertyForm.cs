/*
 * Shows the application settings in a vertical property grid bound to an AppConfigForPropertyForm
 * and hands that object to the SaveConfig callback on save. The constructor fills the hex-format
 * lookup. Load fills the remaining lookups, sets the field names of rows whose names come from
 * Conf, and only then assigns Conf as the grid's selected object. Path rows open a folder browser
 * through OpenFileDialogWithParams and SelectPath, and the default-profile row opens a file
 * dialog. Clicking a row passes its string value to Process.Start. Saving invokes the callback,
 * closes the form, and calls ChangeTypeReplaceConf when the beta flag differs from the session's.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils.Layout;
using Microsoft.Extensions.Logging;
using GSMConf.Controls;
using GSMConf.CustomControl;
using GSMConf.Domain;
using GSMConf.Forms.PropertySetting;
using Serilog.Events;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace GSMConf.Forms
{
    public partial class PropertyForm : ChildForm
    {
        /// <summary>
        /// SaveConfButton_Click invokes this with Conf; if it was never assigned, the exception is
        /// caught and logged there as a warning.
        /// </summary>
        public Action<AppConfig> SaveConfig;
        public AppConfigForPropertyForm Conf = new AppConfigForPropertyForm();
        private readonly MainForm _mainForm;
        private readonly HashSet<LogEventLevel> _validLogLvls = new HashSet<LogEventLevel>();
        /// <summary>
        /// One instance is reused by SelectPath for every path row; SelectedPath is reset before
        /// each showing.
        /// </summary>
        private readonly FolderBrowserDialog _folderBrowserDialog1 = new FolderBrowserDialog();

        public PropertyForm(MainForm mainForm) : base(mainForm)
        {
            InitializeComponent();
            _mainForm = mainForm;
            
            _validLogLvls.Add(LogEventLevel.Error);
            _validLogLvls.Add(LogEventLevel.Information);
            _validLogLvls.Add(LogEventLevel.Debug);

            // Keys 0, 1 and 2 are the integer values the row bound to formatHEX stores.
            var data = new LueDataType<int>[]
            {
               new LueDataType<int> (0, ResourceTextUI.PropertyForm_formatsHEX_Defualt),
               new LueDataType<int> (1, ResourceTextUI.PropertyForm_formatsHEX_HEX),
               new LueDataType<int> (2, ResourceTextUI.PropertyForm_formatsHEX_Decimal)
            };
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieFomatHEX, data);
            // In a beta session the get-beta checkbox cannot be changed.
            if (Session.ApplicationParameter.IsBeta) rowGetBeta.Properties.ReadOnly = true;
        }

        private void PropertyForm_Load(object sender, EventArgs e)
        {
            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref repositoryItemLookUpEditHints1, EnumHelper.GetLueDataList<TypeConfApplication,int>().ToArray());

            List<LueDataType<int>> source = EnumHelper.GetLueDataList<TypeAutoUpdate,int>();            
            // SkipLast(1) removes whatever the final list entry is, so the order of TypeAutoUpdate
            // members decides which choice disappears.
            if (!Session.ApplicationParameter.IsBeta) source = source.SkipLast(1).ToList();//пропусаем бета версию 

            RepositoryItemLookUpEditHintsExtention.InitRepositoryLookUp(ref rieAutoUpdateDevice, source.ToArray());
            
            // Snapshot compared with the session flag after saving to decide whether
            // ChangeTypeReplaceConf runs.
            Conf.IsBetaTmp = Session.ApplicationParameter.IsBeta;

            // Using nameof keeps these bindings in step with Conf's property names; they must be
            // set before SelectedObject is assigned below.
            rowUpdateRemotedResource.Properties.FieldName = nameof(Conf.IsUpdateRemoteResource);
            rowChangeConf.Properties.FieldName = nameof(Conf.CurrentTargetAppType);
            rowAdministratorMode .Properties.FieldName = nameof(Conf.IsAdministrator);

            // Runs before binding so the administrator child row starts hidden or shown to match
            // Conf.
            UpdateVisibleAdministratorRowEdit();
            
            pgParams.SelectedObject = Conf;
        }
        private void OpenSelectedDirectory_DoubleClick(object sender, EventArgs e)
        {
           OpenFileDialogWithParams(sender);
        }
        private void rieDefProfPath_DoubleClick(object sender, EventArgs e)
        {
            var openFileDialog = new FileDialogCustom.OpenFileDialogManager(dd.mainForm.appConfig, 
                FileDialogCustom.IdentifierDialogIndex.Position11, Conf.pathAutoProfile, false);
            var dialogInfo = openFileDialog.GetOpenFileDialog();
            dialogInfo.Filter = $"Database files (*{ConfiguratorTypeConstant.FormatProfile})|*{ConfiguratorTypeConstant.FormatProfile};";
            // Cancelling leaves Conf and the row untouched.
            if (dialogInfo.ShowDialog() != DialogResult.OK)
                return;
            openFileDialog.SaveLastDirectory();
            Conf.pathAutoProfile = dialogInfo.FileName;
            rowDefaultProfile.Properties.Value = Conf.pathAutoProfile;

            // The new path is written to both Conf and the row, the editor is posted, and focus
            // moves to the save button so the grid closes its editor before the refresh.
            Conf.NotifyConfigChanged();
            pgParams.PostEditor();
            SaveConfButton.Focus();
            pgParams.Refresh();
        }
        private void riceAdministrator_CheckedChanged(object sender, EventArgs e)
        {
            UpdateVisibleAdministratorRowEdit();
        }
        private void UpdateVisibleAdministratorRowEdit()
        {
            // The child row's field name is bound only when the row is made visible.
            if (Conf.IsAdministrator)
            {
                rowProfilerDeviceChat.Visible = true;
                rowProfilerDeviceChat.Properties.FieldName = nameof(Conf.IsProfilingDeviceChat);
            }
            else rowProfilerDeviceChat.Visible = false;
        }
        private async void SaveConfButton_Click(object sender, EventArgs e)
        {
            try
            {
                SaveConfig.Invoke(Conf);
                Close();

                // Runs after Close; an exception from the callback or from this await is logged as
                // a warning.
                if (Conf.IsBetaTmp != Session.ApplicationParameter.IsBeta)
                    await _mainForm.ChangeTypeReplaceConf();
            }
            catch (Exception ex)
            {
                MainForm.logger.LogWarning(ex, ResourceTextUI.PropertyForm_SaveConfButton_Click_Exception);
            }
        }
        private void OpenFileDialogWithParams(object sender)
        {
            var buttonEdit = sender as DevExpress.XtraEditors.ButtonEdit;
            if (buttonEdit is null) return;
            // On cancel SelectPath returns the old text, so the value stays the same.
            buttonEdit.EditValue = SelectPath(buttonEdit.EditValue.ToString());
            (pgParams.FocusedRow as DevExpress.XtraVerticalGrid.Rows.EditorRow).Properties.Value = buttonEdit.EditValue;
            pgParams.UpdateData();
        }
        private void Cancel_Click(object sender, EventArgs e)
        {
             Close();
        }
        private void pgParams_MouseMove(object sender, MouseEventArgs e)
        {
            var hitInfo = pgParams.CalcHitInfo(e.Location);
            if (hitInfo.CellIndex != -1)
            {
                // The threshold scales with grid width; for example, width 400 and RowHeaderWidth
                // 100 give 400/200*100 = 200 pixels.
                if (hitInfo.PtMouse.X < (int)((pgParams.Size.Width / 200d) * pgParams.RowHeaderWidth))
                {
                    pgParams.Cursor = Cursors.Hand;
                    return;
                }
            }
            if(hitInfo.Row== rowChangeConf && hitInfo.HitInfoType ==(DevExpress.XtraVerticalGrid.HitInfoTypeEnum)9)
            {
                pgParams.Cursor = Cursors.Hand;
                return;
            }
            pgParams.setCursor(Cursors.Arrow);
        }
        private void pgParams_Click(object sender, EventArgs e)
        {
            try
            {
                if (pgParams.FocusedRow is null) return;
                else if (pgParams.FocusedRow == rowDefaultProfile) return;
                // Checkbox and lookup rows hold non-string values, so they never reach
                // Process.Start.
                var path = pgParams.FocusedRow.Properties.Value as string;
                if (path != null)
                    Process.Start(path);
            }
            catch { }
        }
        private string SelectPath(string path)
        {
            // A null or empty path makes the dialog start at Conf.docPath.
            _folderBrowserDialog1.SelectedPath = !string.IsNullOrEmpty(path) ? path : Conf.docPath;
            if (_folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                return _folderBrowserDialog1.SelectedPath;
            return path;
        }
    }
}
