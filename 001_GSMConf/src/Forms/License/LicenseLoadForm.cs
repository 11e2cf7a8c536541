/*
 * Shows two license grids, unlimited and list, with edit, restore and delete buttons per row, and
 * adds licenses from a file dialog or by drag and drop. Every operation goes through
 * LicenseManager, and the form then rebuilds the matching BindingList with UpdateInfoUnlimited or
 * UpdateInfoList. While an operation runs, LoadingFormControler locks the form: FormLoading
 * disables both group boxes and changes the title, and LicenseManagerCompletedWorkLicense skips
 * its refresh. Each operation calls SetLoading before its async work and SetUnloading after it.
 * The search box filters supported devices in the list licenses only. Row colours and per-row
 * editors are picked by index into the current lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using GSMConf.CustomControl;
using GSMConf.CustomControl.FileDialogCustom;
using GSMConf.CustomControl.Model;
using GSMConf.Domain;
using GSMConf.Domain.DialogSystem;
using GSMConf.Domain.License.Models;
using GSMConf.FormHelper;
using GSMConf.Forms.License.Model;

using Microsoft.Extensions.Logging;

namespace GSMConf.Forms.License
{
    internal partial class LicenseLoadForm : ChildForm
    {
        /// <summary>
        /// Hex colours for ColorTranslator.FromHtml in RowStyleDateEnding: red marks an invalid
        /// license, yellow a license whose date warning is set.
        /// </summary>
        private const string COLOR_RED = @"#FE3F44";
        private const string COLOR_YELLOW = @"#FFC840";

        /// <summary>
        /// Receives the user-facing messages from the drop and add handlers, plus debug details of
        /// any caught exception.
        /// </summary>
        private readonly ILogger _logger;
        /// <summary>
        /// Shared with the rest of the program; the form subscribes to its CompletedWorkLicense in
        /// the constructor and unsubscribes in LicenseLoadForm_FormClosing.
        /// </summary>
        private readonly LicenseManager _licenseManager;
        /// <summary>
        /// Passed to OpenFileDialogManager by both add-license buttons.
        /// </summary>
        private readonly string _directorySearch;
        /// <summary>
        /// Cached log window; ShowLog creates it again only when it is null or has been disposed.
        /// </summary>
        private LicenseLogForm _licenseLogForm;

        /// <summary>
        /// Holds the loading flag; its FormLoading and FormUnloading events lock and unlock the
        /// form's controls.
        /// </summary>
        private readonly LoadingFormControler _loadingFormController;
        
        /// <summary>
        /// Replaced as a whole on each refresh, never edited in place; the delete, rename, restore
        /// and row-style helpers index into whichever list is current.
        /// </summary>
        public BindingList<Model.LicenseReportInformationGrid> LicenseReportInformationUnlimited { get; set; }
        public BindingList<Model.LicenseReportInformationGrid> LicenseReportInformationList { get; set; }

        /// <summary>
        /// Designer controls must exist before the loading events are wired, because FormLoading
        /// and FormUnloading touch gcUnlimited and gcList.
        /// </summary>
        internal LicenseLoadForm(ILogger logger, LicenseManager licenseManager, string directorySearch)
        {
            _logger = logger;
            _licenseManager = licenseManager;
            _directorySearch = directorySearch;

            InitializeComponent();

            _loadingFormController = new LoadingFormControler();
            _loadingFormController.FormLoading += FormLoading;
            _loadingFormController.FormUnloading += FormUnloading;

            // Lets work done elsewhere in the program refresh this form while it is open;
            // LicenseLoadForm_FormClosing removes the handler.
            _licenseManager.CompletedWorkLicense += LicenseManagerCompletedWorkLicense;

            // Hands the closing event to the loading controller as well as to the designer-wired
            // LicenseLoadForm_FormClosing.
            FormClosing += _loadingFormController.EventHandlerFormClosing;
        }

        /// <summary>
        /// Disabling both group boxes blocks header buttons, row buttons and drops until
        /// SetUnloading runs.
        /// </summary>
        private void FormLoading()
        {
            Text = ResourceTextUI.LicenseLoadForm_TitleLoading;
            gcUnlimited.Enabled = false;
            gcList.Enabled = false;
        }

        private void FormUnloading()
        {
            Text = ResourceTextUI.LicenseLoadForm_Title;
            gcUnlimited.Enabled = true;
            gcList.Enabled = true;
        }


        /// <summary>
        /// Wired to gccUnlimited.Load, so the first data load and the tooltip setup happen once the
        /// grid control loads.
        /// </summary>
        private void gridControlCustom1_Load(object sender, EventArgs e)
        {
            // Инициализация полей для грида
            InitializeFildBinding();

            // Field names are set just before this, so the columns bind to the right properties
            // when the data source is assigned.
            UpdateInfoUnlimited();
            UpdateInfoList();
          
            // Turns on the expand buttons so each master row can open its parameter detail view.
            gvcUnlimitedMain.OptionsView.ShowDetailButtons = true;
            gvcListMain.OptionsView.ShowDetailButtons = true;
            // The not-found label stays hidden until a search runs with no match.
            lcNotFind.Visible = false;

            // Устанавливаем развернул\свернут
            ExpandOrCollapseDetile(gvcUnlimitedMain);
            ExpandOrCollapseDetile(gvcListMain);

            // Установка подсказки
            SuperToolTip superToolTipLicense = new SuperToolTip();

            // One tooltip, built from three localized lines, is shared by both group boxes.
            ToolTipTitleItem toolTipTitleItem = new ToolTipTitleItem()
            {
                Text = ResourceTextUI.LicenseLoadForm_groupControlLicenseHint_Text1
            };
            superToolTipLicense.Items.Add(toolTipTitleItem);

            ToolTipItem toolTipItem1 = new ToolTipItem()
            {
                Text = ResourceTextUI.LicenseLoadForm_groupControlLicenseHint_Text2
            };
            superToolTipLicense.Items.Add(toolTipItem1);

            ToolTipItem toolTipItem2 = new ToolTipItem()
            {
                Text = ResourceTextUI.LicenseLoadForm_groupControlLicenseHint_Text3
            };
            superToolTipLicense.Items.Add(toolTipItem2);

            toolTipController1.SetSuperTip(gcUnlimited, superToolTipLicense);
            toolTipController1.SetSuperTip(gcList, superToolTipLicense);

            // If the manager has not finished starting, the form stays locked, and PostUpdate
            // unlocks and reloads it when EndStarting fires.
            if (!_licenseManager.IsEndStarting)
            {
                _loadingFormController.SetLoading();
                _licenseManager.EndStarting += PostUpdate;
            }
        }

        /// <summary>
        /// Runs on EndStarting: it unlocks the form first, then reloads both grids and resets their
        /// expand state for the new row counts.
        /// </summary>
        private void PostUpdate()
        {
            _loadingFormController.SetUnloading();
            
            UpdateInfoUnlimited();
            UpdateInfoList();
            
            ExpandOrCollapseDetile(gvcUnlimitedMain);
            ExpandOrCollapseDetile(gvcListMain);
        }

        /// <summary>
        /// Both grids bind to the same model property names; the CellValueChanged handlers compare
        /// against "NameLicense", so a rename must change both places.
        /// </summary>
        private void InitializeFildBinding()
        {
            gcNumberList.FieldName = gcNumberUnlimited.FieldName = "NumberPosition";
            gcNameLicenseList.FieldName = gcNameLicenseUnlimited.FieldName = "NameLicense";

            gcParameterNameList.FieldName = gcParameterNameUnlimited.FieldName = "ParameterName";
            gcValueList.FieldName = gcValueUnlimited.FieldName = "Value";
        }


        /// <summary>
        /// Обновление законцовки и таблицы
        /// </summary>
        private void UpdateInfoUnlimited()
        {
            // The list is rebuilt outside Invoke; only the DataSource assignment is marshalled to
            // the thread that owns the form's handle.
            LicenseReportInformationUnlimited = GenerateInfoGrid(_licenseManager.GenerateReportInfromatinUnlimited(), true);
            
            // Control.Invoke blocks until the delegate has run on the UI thread, so the grid shows
            // the new list before the method returns.
            Invoke(new Action(
                () =>
                {
                    gccUnlimited.DataSource = LicenseReportInformationUnlimited;
                })
            );
        }

        /// <summary>
        /// Обновление законцовки и таблицы
        /// </summary>
        private void UpdateInfoList()
        {
            // Same as UpdateInfoUnlimited, but the list entries build their list-license
            // parameters.
            LicenseReportInformationList = GenerateInfoGrid(_licenseManager.GenerateReportInfromatinList(), false);
            
            Invoke(new Action(
                () =>
                {
                    gccList.DataSource = LicenseReportInformationList;
                })
            );
        }


        /// <summary>
        /// Событие - завершения обновления файла можно обновить форму, если она открыта
        /// </summary>
        private void LicenseManagerCompletedWorkLicense()
        {
            // While an operation holds the loading state, it refreshes the grid itself when it
            // finishes (or PostUpdate does after startup), so this refresh is skipped.
            if (_loadingFormController.IsLoading)
            {
                return;
            }
            
            UpdateInfoUnlimited();
            UpdateInfoList();
        }


        /// <summary>
        /// Преобразование информации о лицензии в информацию для гридов 
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        private BindingList<Model.LicenseReportInformationGrid> GenerateInfoGrid(List<pm> list, bool isUnlimited)
        {
            // An empty input list gives an empty BindingList, and the grid then shows no rows.
            BindingList<Model.LicenseReportInformationGrid> bindingList = [];
            foreach (pm item in list)
            {
                // Each item is wrapped one to one, so list positions match the manager's report
                // order and the row indexes used by the helpers.
                Model.LicenseReportInformationGrid licenseReportInformationGrid = new Model.LicenseReportInformationGrid(item);

                // The flag picks which parameter set fills the detail rows for this wrapper.
                if (isUnlimited)
                {
                    licenseReportInformationGrid.GenerateUnlimitedParameter();
                }
                else
                {
                    licenseReportInformationGrid.GenerateListParameter();
                }

                bindingList.Add(licenseReportInformationGrid);
            }

            return bindingList;
        }

        /// <summary>
        /// Устанавливает развернут ли грид
        /// </summary>    
        /// <param name="gvcUnlimitedMain"></param>
        private void ExpandOrCollapseDetile(GridViewCustom gvcUnlimitedMain)
        {
            // A single license is shown expanded. With zero or several rows, the view scrolls to
            // the top and every detail is collapsed.
            if (gvcUnlimitedMain.RowCount == 1)
            {
                gvcUnlimitedMain.ExpandMasterRow(0);
            }
            else
            {
                gvcUnlimitedMain.TopRowIndex = 0;
                gvcUnlimitedMain.CollapseAllDetails();
            }
        }

        /// <summary>
        /// Удаление текущей лицензии
        /// </summary>
        /// <param name="index">Индекс записи</param>
        /// <param name="isUnlimited">Записть с безлимитной лицензией</param>
        private async Task<bool> DeleteLicense(int index, bool isUnlimited)
        {
            // Picks the list behind the clicked grid. The three guards return false for a missing
            // list or an out-of-range index, such as -1 when no row is focused.
            BindingList<GSMConf.Forms.License.Model.LicenseReportInformationGrid> currentList = 
                isUnlimited ? LicenseReportInformationUnlimited : LicenseReportInformationList;

            if (currentList == null)        { return false; }
            if (index < 0)                  { return false; }
            if (currentList.Count <= index) { return false; }

            GSMConf.Forms.License.Model.LicenseReportInformationGrid licenseInfoForGrid = currentList[index];

            // Deletes by license number, not by row index, so the manager acts on the record the
            // row showed.
            if (isUnlimited)
            {
                return await _licenseManager.DeleteLicenseUnlimited(licenseInfoForGrid.NumberLicenses);
            }

            return await _licenseManager.DeleteLicenseList(licenseInfoForGrid.NumberLicenses);
        }

        /// <summary>
        /// Переименовать лицензию
        /// </summary>
        /// <param name="index">Индекс выбраной записи с лицензией</param>
        /// <param name="isUnlimited">Тип лицензии</param>
        private bool RenameLicense(int index, bool isUnlimited, string newName)
        {
            // Called from CellValueChanged with the grid row handle used directly as the list
            // index. The guards reject negative handles and indexes past the end.
            BindingList<LicenseReportInformationGrid> currentList = isUnlimited ? LicenseReportInformationUnlimited : LicenseReportInformationList;

            if (currentList == null)        { return false; }
            if (index < 0)                  { return false; }
            if (currentList.Count <= index) { return false; }

            LicenseReportInformationGrid licenseUnlimited = currentList[index];

            if (isUnlimited)
            {
                // The new name goes to the manager. The grid cell already holds it, because the
                // edit form committed it before CellValueChanged fired.
                return _licenseManager.RenameLicenseUnlimited(licenseUnlimited.NumberLicenses, newName);
            }

            return _licenseManager.RenameLicenseList(licenseUnlimited.NumberLicenses, newName);
        }

        /// <summary>
        /// Восстановление выбраной лицензии
        /// </summary>
        /// <param name="index"></param>
        /// <param name="isUnlimited"></param>
        /// <returns></returns>
        private async Task<bool> RestoreLicenseAsync(int index, bool isUnlimited)
        {
            // Same guard pattern as DeleteLicense. The restore button is swapped for the disabled
            // editor when HasBackup is false, so this is normally reached only for rows with a
            // backup.
            BindingList<LicenseReportInformationGrid> currentList = isUnlimited ? LicenseReportInformationUnlimited : LicenseReportInformationList;

            if (currentList == null)        { return false; }
            if (index < 0)                  { return false; }
            if (currentList.Count <= index) { return false; }

            LicenseReportInformationGrid licenseUnlimited = currentList[index];

            if (isUnlimited)
            {
                return await _licenseManager.RestoreBackupLicenseUnlimited(licenseUnlimited.NumberLicenses);
            }

            return await _licenseManager.RestoreBackupLicenseList(licenseUnlimited.NumberLicenses);
        }

        /// <summary>
        /// Возможность поиска
        /// </summary>
        /// <param name="query">Поисковая строка</param>
        private async void Search(string query)
        {
            // Set when any license has at least one matching device. It drives the not-found
            // label.
            bool isFind = false;

            // Only the list licenses are searched; the unlimited grid is left unchanged.
            foreach (Model.LicenseReportInformationGrid licenseReportInformation in LicenseReportInformationList)
            {

                // string.Contains is ordinal and case-sensitive, so "ab" does not match "AB".
                // ToArray runs the filter once, so the copy into SupportedDevicesSearch and the
                // Any check below see the same result.
                IEnumerable<string> find = licenseReportInformation.SupportedDevicesBase
                    .Where(x => x.Contains(query)).ToArray();

                licenseReportInformation.SupportedDevicesSearch.Clear();
                licenseReportInformation.SupportedDevicesSearch.AddRange(find);
                // Refreshes the shown device text and the detail parameters, so the detail rows
                // reflect the new match set.
                licenseReportInformation.UpdateDeviceShow();

                licenseReportInformation.GenerateListParameter();

                if (find.Any())
                {
                    isFind = true;
                }
            }

            // Runs after the model updates; the layout refresh is then sent to the UI thread
            // through Invoke.
            await Task.Delay(50);
            Invoke(new Action(() =>
                {
                    UpdateBeforeSearch(isFind);
                })
            );
        }

        private void UpdateBeforeSearch(bool isFind)
        {
            // LayoutChanged makes the grid redraw, so CustomDrawCell and the detail rows pick up
            // the changed search results.
            gvcListMain.LayoutChanged();
            ExpandOrCollapseDetile(gvcListMain);
            lcNotFind.Visible = !isFind;
        }


        /// <summary>
        /// Нужно ли даррисовать информацию о строках с лицензии которые попали под строку поиска
        /// </summary>
        /// <param name="index">Строка таблицы</param>
        /// <returns></returns>
        private bool NeedDravRowInformationSearch(int index)
        {
            // No markers are drawn while the search box is empty, even if SupportedDevicesSearch
            // still holds results from an earlier query.
            if (sccNumberLicense.Text.Length <= 0)                              { return false; }
            if (LicenseReportInformationList == null)                           { return false; }
            if (index < 0)                                                      { return false; }
            if (LicenseReportInformationList.Count <= index)                    { return false; }

            return LicenseReportInformationList[index].SupportedDevicesSearch.Count > 0;
        }

        /// <summary>
        /// Расширение подходит к завершению 
        /// </summary>
        /// <param name="index"></param>
        /// <param name="isUnlimited"></param>
        /// <returns></returns>
        private bool IsWarningDate(int index, bool isUnlimited)
        {
            // Out-of-range or missing rows count as not warned, so RowStyleDateEnding leaves them
            // uncoloured.
            BindingList<LicenseReportInformationGrid> currentList = isUnlimited ? LicenseReportInformationUnlimited : LicenseReportInformationList;

            if (currentList == null)        { return false; }
            if (index < 0)                  { return false; }
            if (currentList.Count <= index) { return false; }

            return currentList[index].IsWarningDateLicense;
        }

        /// <summary>
        /// Истек срок лицензии
        /// </summary>
        /// <param name="index"></param>
        /// <param name="isUnlimited"></param>
        /// <returns></returns>
        private bool IsInvalid(int index, bool isUnlimited)
        {
            // Same guards as IsWarningDate; invalid has priority over warning in
            // RowStyleDateEnding.
            BindingList<LicenseReportInformationGrid> currentList = isUnlimited ? LicenseReportInformationUnlimited : LicenseReportInformationList;

            if (currentList == null)        { return false; }
            if (index < 0)                  { return false; }
            if (currentList.Count <= index) { return false; }

            return currentList[index].IsInvalidLicense;
        }


        /// <summary>
        /// Показобразать форму журнала действий с лицензиями
        /// </summary>
        private void ShowLog()
        {
            // Showing the window with this form as owner keeps it tied to this form. It is created
            // only once per lifetime, and later calls just refresh its data.
            if ((_licenseLogForm == null) || (_licenseLogForm.IsDisposed))
            {
                _licenseLogForm = new LicenseLogForm();
                _licenseLogForm.Show(this);
            }

            // The log is fetched again on each call, so reopening the window shows current
            // entries.
            List<LicenseLog> licenseLogs = _licenseManager.GetLicenseLogs();
            _licenseLogForm.SetData(licenseLogs);
        }



        /// <summary>
        /// Добавление лицензии
        /// </summary>
        /// <param name="filePath">Путь к лицензии</param>
        private async void AddLicenseUnlimited(string filePath)
        {
            // The caller has already set the loading state; SetUnloading runs after the await,
            // whether or not the manager accepted the file.
            try
            {
                bool result = await _licenseManager.AddLicenseUnlimited(filePath);
                // A false result leaves the grid unchanged, since nothing was added.
                if (result)
                {
                    UpdateInfoUnlimited();
                }
                _loadingFormController.SetUnloading();
            }
            catch (Exception ex)
            {
                // The localized message is logged at Information level and the exception only at
                // Debug level, so the user sees the short text.
                _logger.LogInformation(ResourceTextUI.LicenseLoadForm_AddLicense_Exception);
                _logger.LogDebug(ex, "Ошибка добавления файла безлимитной лицензии {filePath}", filePath);
            }
        }

        private async void AddLicenseList(string filePath)
        {
            try
            {
                // Same flow as AddLicenseUnlimited, but it calls the list-license add and
                // refreshes the list grid.
                bool result = await _licenseManager.AddLicenseList(filePath);

                if (result)
                {
                    UpdateInfoList();
                }

                _loadingFormController.SetUnloading();
            }
            catch (Exception ex)
            {
                _logger.LogInformation(ResourceTextUI.LicenseLoadForm_AddLicense_Exception);
                _logger.LogDebug(ex, "Ошибка добавления файла безлимитной лицензии {filePath}", filePath);
            }
        }

        /// <summary>
        /// Header button of the unlimited group box. The dialog manager keeps its own remembered
        /// folder under the Position9 identifier, separate from the list button's Position12.
        /// </summary>
        private void gcUnlimited_CustomButtonClickAsync(object sender, BaseButtonEventArgs e)
        {
            OpenFileDialogManager openFileDialogManager = new OpenFileDialogManager(GlobalData.mainForm.Settings,
                IdentifierDialogIndex.Position9, _directorySearch, false);

            OpenFileDialog openFileDialog = openFileDialogManager.GetOpenFileDialog();
            openFileDialog.Filter = ResourceTextUI.LicenseLoadForm_gcLicense_CustomButtonClickAsync_Filter;
            openFileDialog.CheckFileExists = true;
            openFileDialog.Multiselect = false;

            // SaveLastDirectory and the lock run only after OK; cancelling leaves the form
            // unchanged.
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                openFileDialogManager.SaveLastDirectory();
                // Locks the form before the async add starts. AddLicenseUnlimited releases the
                // lock when it finishes.
                _loadingFormController.SetLoading();

                AddLicenseUnlimited(openFileDialog.FileName);
            }
        }

        private void gcList_CustomButtonClickAsync(object sender, BaseButtonEventArgs e)
        {
            OpenFileDialogManager openFileDialogManager = new OpenFileDialogManager(GlobalData.mainForm.Settings,
                IdentifierDialogIndex.Position12, _directorySearch, false);

            OpenFileDialog openFileDialog = openFileDialogManager.GetOpenFileDialog();
            openFileDialog.Filter = ResourceTextUI.LicenseLoadForm_gcLicense_CustomButtonClickAsync_Filter;
            openFileDialog.CheckFileExists = true;
            openFileDialog.Multiselect = false;

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                openFileDialogManager.SaveLastDirectory();
                _loadingFormController.SetLoading();

                AddLicenseList(openFileDialog.FileName);
            }
        }


        /// <summary>
        /// The designer turns off opening the edit form by double-click, Enter and F2, so this
        /// button is the only way in; details are collapsed first.
        /// </summary>
        private void ribeEditUnlimited_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            gvcUnlimitedMain.CollapseAllDetails();
            gvcUnlimitedMain.ShowEditForm();
        }

        private void gvcUnlimitedMain_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Only changes to the name column are sent to the manager; other columns edited in the
            // form are ignored here.
            if (e.Column.FieldName == "NameLicense")
            {
                RenameLicense(e.RowHandle, true, (string)e.Value);
            }
        }


        private void ribeEditList_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            gvcListMain.CollapseAllDetails();
            gvcListMain.ShowEditForm();
        }

        private void gvcListMain_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "NameLicense")
            {
                RenameLicense(e.RowHandle, false, (string)e.Value);
            }
        }


        /// <summary>
        /// Asks for confirmation through the shared dialog queue; any answer other than Yes leaves
        /// the license untouched.
        /// </summary>
        private async void ribeDeleteUnlimited_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DialogRequest dialogRequest = new DialogRequest(DialogKind.Question, ResourceTextUI.LicenseLoadForm_ribeDeleteUnlimited_ButtonClick_DialogTitle,
                ResourceTextUI.LicenseLoadForm_ribeDeleteUnlimited_ButtonClick_DialogMessage);


            DialogHandlerResult result = await GlobalData.DialogManager.DialogEnqueueSingleDetachedAsync(dialogRequest);
            if (result.DialogResult != DialogResult.Yes)
            {
                return;
            }

            // The loading state also makes LicenseManagerCompletedWorkLicense skip its refresh
            // until this handler finishes.
            _loadingFormController.SetLoading();

            // GetFocusedDataSourceRowIndex gives the BindingList index of the focused row. The
            // grid is refreshed whatever DeleteLicense returns.
            await DeleteLicense(gvcUnlimitedMain.GetFocusedDataSourceRowIndex(), true);
            UpdateInfoUnlimited();

            _loadingFormController.SetUnloading();
        }

        /// <summary>
        /// Same confirm, lock, delete, refresh and unlock order as the unlimited delete handler,
        /// applied to the list grid.
        /// </summary>
        private async void ribeDeletedList_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DialogRequest dialogRequest = new DialogRequest(DialogKind.Question, ResourceTextUI.LicenseLoadForm_ribeDeletedList_ButtonClick_DialogTitle,
                ResourceTextUI.LicenseLoadForm_ribeDeletedList_ButtonClick_DialogMessage);

            DialogHandlerResult result = await GlobalData.DialogManager.DialogEnqueueSingleDetachedAsync(dialogRequest);
            if (result.DialogResult != DialogResult.Yes) { return; }

            _loadingFormController.SetLoading();

            await DeleteLicense(gvcListMain.GetFocusedDataSourceRowIndex(), false);
            UpdateInfoList();

            _loadingFormController.SetUnloading();
        }


        /// <summary>
        /// The refresh after the restore also re-runs CustomRowCellEdit, so the restore button can
        /// change to its disabled form if HasBackup changes.
        /// </summary>
        private async void ribeRestoreUnlimited_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DialogRequest dialogRequest = new DialogRequest(DialogKind.Question,ResourceTextUI.LicenseLoadForm_ribeRestoreUnlimited_ButtonClick_DialogTitle, 
                ResourceTextUI.LicenseLoadForm_ribeRestoreUnlimited_ButtonClick_DialogMessage);

            DialogHandlerResult result = await GlobalData.DialogManager.DialogEnqueueSingleDetachedAsync(dialogRequest);
            if (result.DialogResult != DialogResult.Yes) { return; }

            _loadingFormController.SetLoading();

            await RestoreLicenseAsync(gvcUnlimitedMain.GetFocusedDataSourceRowIndex(), true);
            UpdateInfoUnlimited();

            _loadingFormController.SetUnloading();
        }

        /// <summary>
        /// Runs per cell. Rows without a backup get the disabled editor, which has no ButtonClick
        /// handler in the designer, so clicking it does nothing.
        /// </summary>
        private void gvcUnlimitedMain_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // The test uses the column's assigned editor, so only the restore column is affected.
            if (e.Column.ColumnEdit == ribeRestoreUnlimited)
            {
                if (LicenseReportInformationUnlimited == null) { return; }
                if (e.RowHandle < 0)                           { return; }
                if (LicenseReportInformationUnlimited.Count <= e.RowHandle) { return; }

                bool hasBackup = LicenseReportInformationUnlimited[e.RowHandle].HasBackup;
                e.RepositoryItem = hasBackup ? ribeRestoreUnlimited : ribeDisabledRestoreUnlimited;
            }
        }

        /// <summary>
        /// List-grid version of the restore handler, with the same order of steps.
        /// </summary>
        private async void ribeRestoreList_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DialogRequest dialogRequest = new DialogRequest(DialogKind.Question, ResourceTextUI.LicenseLoadForm_ribeRestoreList_ButtonClick_DialogTitle,
                ResourceTextUI.LicenseLoadForm_ribeRestoreList_ButtonClick_DialogMessage);

            DialogHandlerResult result = await GlobalData.DialogManager.DialogEnqueueSingleDetachedAsync(dialogRequest);
            if (result.DialogResult != DialogResult.Yes) { return; }

            _loadingFormController.SetLoading();

            await RestoreLicenseAsync(gvcListMain.GetFocusedDataSourceRowIndex(), false);
            UpdateInfoList();

            _loadingFormController.SetUnloading();
        }

        private void gvcListMain_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column.ColumnEdit == ribeRestoreList)
            {
                if (LicenseReportInformationList == null)                       { return; }
                if (e.RowHandle < 0)                                            { return; }
                if (LicenseReportInformationList.Count <= e.RowHandle)          { return; }
                
                bool hasBackup = LicenseReportInformationList[e.RowHandle].HasBackup;
                e.RepositoryItem = hasBackup ? ribeRestoreList : ribeDisabledRestoreList;
            }
        }


        /// <summary>
        /// The search control raises this after its FindDelay of 500 ms, so typing does not start a
        /// search on every key.
        /// </summary>
        private void SccNumberLicense_SearchExecuted(object sender, SearchExecutedEventArgs e)
        {
            Search(e.Query);
        }

        private void gvcListMain_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // The match marker is drawn only in the number column of rows whose license has
            // matching devices.
            if (e.Column.FieldName == "NumberPosition")
            {
                bool check = NeedDravRowInformationSearch(e.RowHandle);

                if (check)
                {
                    e.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                    e.Appearance.Options.UseTextOptions = true;

                    // The default text is drawn first so the 16 by 16 green circle at offset (1,
                    // 1) is painted on top. Without DefaultDraw, the centred number would not
                    // appear under it.
                    e.DefaultDraw();
                    e.Cache.FillEllipse(e.Bounds.X + 1, e.Bounds.Y + 1, 16, 16, Color.Green);
                }
            }
        }

        private void gvcUnlimitedMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            RowStyleDateEnding(e, true);
        }

        private void gvcListMain_RowStyle(object sender, RowStyleEventArgs e)
        {
            RowStyleDateEnding(e, false);
        }

        /// <summary>
        /// Invalid has priority: a row that is both invalid and warned turns red. HighPriority lets
        /// this colour win over the focused and selected row colours.
        /// </summary>
        private void RowStyleDateEnding(RowStyleEventArgs e, bool isUnlimited)
        {
            if (IsInvalid(e.RowHandle, isUnlimited))
            {
                e.Appearance.BackColor = ColorTranslator.FromHtml(COLOR_RED);
                e.HighPriority = true;
            }
            else if (IsWarningDate(e.RowHandle, isUnlimited))
            {
                e.Appearance.BackColor = ColorTranslator.FromHtml(COLOR_YELLOW);
                e.HighPriority = true;
            }
        }

        private void bbiLog_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowLog();
        }

        /// <summary>
        /// Unsubscribes from the shared manager so a closed form no longer gets refresh events.
        /// </summary>
        private void LicenseLoadForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            _licenseManager.CompletedWorkLicense -= LicenseManagerCompletedWorkLicense;
        }



        private void gccUnlimited_DragDrop(object sender, DragEventArgs e)
        {
            LicenseDragDrop(e, true);
        }

        private void gccList_DragDrop(object sender, DragEventArgs e)
        {
            LicenseDragDrop(e, false);
        }

        /// <summary>
        /// DragEnter sets Copy only for a single file with an accepted extension, so Copy here
        /// means the file was already checked and files[0] is the one to add.
        /// </summary>
        private void LicenseDragDrop(DragEventArgs e, bool isUnlimited)
        {
            try
            {
                // The cast and any later failure are caught below and logged as an unsupported
                // format.
                string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);

                if (e.Effect == DragDropEffects.Copy)
                {
                    if (isUnlimited)
                    {
                        AddLicenseUnlimited(files[0]);
                    }
                    else
                    {
                        AddLicenseList(files[0]);
                    }
                }
                else
                {
                    if (files.Length == 1)
                    {
                        // The extension is the text after the last dot; a name with no dot yields
                        // the whole name.
                        string format = files[0].Split('.').LastOrDefault();

                        if (isUnlimited)
                        {
                            _logger.LogWarning(ResourceTextUI.LicenseLoadForm_LicenseDragDrop_UnsupportedFormat_Unlimited, format);
                        }
                        else
                        {
                            _logger.LogWarning(ResourceTextUI.LicenseLoadForm_LicenseDragDrop_UnsupportedFormat_List, format);
                        }
                    }
                    else
                    {
                        if (isUnlimited)
                        {
                            _logger.LogWarning(ResourceTextUI.LicenseLoadForm_LicenseDragDrop_MultipleTransfer_Unlimited);
                        }
                        else
                        {
                            _logger.LogWarning(ResourceTextUI.LicenseLoadForm_LicenseDragDrop_MultipleTransfer_List);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (isUnlimited)
                {
                    _logger.LogWarning(ResourceTextUI.LicenseLoadForm_LicenseDragDrop_UnsupportedFormatCatch_Unlimited);
                }
                else
                {
                    _logger.LogWarning(ResourceTextUI.LicenseLoadForm_LicenseDragDrop_UnsupportedFormatCatch_List);
                }
                _logger.LogDebug(ex, "Неподдерживаемый формат файла {NameLicense} лицензии ", isUnlimited ? "Безлимитной" : "Списочной");
            }
        }

        /// <summary>
        /// Checks the dragged data once on enter; the effect it sets decides whether the drop is
        /// accepted.
        /// </summary>
        private void gccUnlimited_DragEnter(object sender, DragEventArgs e)
        {
            LicenseDragEnter(e, true);        
        }

        /// <summary>
        /// Shows the message that LicenseDragEnter prepared, while the cursor moves over the
        /// control.
        /// </summary>
        private void gccUnlimited_DragOver(object sender, DragEventArgs e)
        {
            dragAndDropAssistant1.ShowDragDropMessage();
        }

        private void gccList_DragEnter(object sender, DragEventArgs e)
        {
            LicenseDragEnter(e, false);
        }

        private void gccList_DragOver(object sender, DragEventArgs e)
        {
            dragAndDropAssistant1.ShowDragDropMessage();
        }


        /// <summary>
        /// Order of checks: file data present, exactly one file, accepted extension. Each failed
        /// check sets effect None and a matching message. A single "x.confkey" file gets Copy and
        /// the add message for this grid.
        /// </summary>
        private void LicenseDragEnter(DragEventArgs e, bool isUnlimited)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);

                if (files.Length != 1)
                {
                    dragAndDropAssistant1.DragDropMessage = ResourceTextUI.LicenseLoadForm_LicenseDragEnter_MultipleTransferNotSupported;
                    e.Effect = DragDropEffects.None;
                    return;
                }

                // The name must end with the profile format constant or ".confkey"; EndsWith here
                // is culture-sensitive and case-sensitive.
                if (!files[0].EndsWith(ConfiguratorTypeConstant.FormatProfile ?? "") && !files[0].EndsWith(".confkey"))
                {
                    dragAndDropAssistant1.DragDropMessage = ResourceTextUI.LicenseLoadForm_LicenseDragEnter_UnsupportedFileFormat;
                    e.Effect = DragDropEffects.None;
                    return;
                }

                e.Effect = DragDropEffects.Copy;
                dragAndDropAssistant1.DragDropMessage = isUnlimited 
                    ? ResourceTextUI.LicenseLoadForm_LicenseDragEnter_AddUnlimitedLicense 
                    : ResourceTextUI.LicenseLoadForm_LicenseDragEnter_AddListLicense;
                return;
            }

            // Data that is not a file list, such as dragged text, is refused with the files-only
            // message.
            dragAndDropAssistant1.DragDropMessage = ResourceTextUI.LicenseLoadForm_LicenseDragEnter_FilesOnly;
            e.Effect = DragDropEffects.None;
        }
    }
}
