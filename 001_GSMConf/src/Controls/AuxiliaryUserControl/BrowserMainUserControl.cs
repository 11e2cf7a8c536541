/*
 * Implements a file browser tab: a folder tree, a grid of profile, .log and .atg files in the
 * chosen folder, a text editor showing the selected file, and an incremental search over that
 * text. Initialize must run first, because it stores the config, logger and main form and then
 * LoadComponent opens the last folder. Choosing a folder in the tree refills the grid through
 * CurrentItemChanged. Focusing a grid row fills the editor and reruns the search. The open and
 * save buttons write the editor text back into the profile file. Grid row handles are used
 * directly as indexes into _dirTreeItems, and the search handlers share _searchResults and
 * _searchposition.
 */
using DevExpress.Dialogs.Core.ViewModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Nodes;
using GSMConf.CustomControl;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.FileManager;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GSMConf.Controls.AuxiliaryUserControl
{
	/// <summary>
	/// Вкладка Браузер
	/// </summary>
	public class BrowserMainUserControl : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary>
		/// Максимальный размер файла для парсинга
		/// </summary>
		private const int MAX_SIZE_PROFILE_READ_FILE = 2097152;//2 megabytes

		/// <summary>
		/// Assigned only in Initialize, and every catch block in this control logs through it.
		/// </summary>
		private ILogger _logger;

		/// <summary>
		/// Форма
		/// </summary>
		private MainForm _mainForm;

		/// <summary>
		/// Параметры конфигурации.
		/// </summary>
		private AppConfig _appConfig;

		/// <summary>
		/// Список с результатом поиска
		/// </summary>
		private List<SearchParams> _searchResults;

		/// <summary>
		/// Коллекция с записями, найденных в выбранном каталоге
		/// </summary>
		private BindingList<DirTreeItem> _dirTreeItems;

		/// <summary>
		/// Позиция в результатах поиска
		/// </summary>
		private Int32 _searchposition;

		/// <summary>
		/// Designer container; Dispose releases it, including fileExplorerAssistant1, which is
		/// created with it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.ButtonEdit txtSearch;
		private DevExpress.XtraEditors.SimpleButton btnOpenFolderProfile;
		private DevExpress.XtraEditors.SimpleButton btnSaveProfile;
		private DevExpress.XtraEditors.LabelControl lblSearch;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.SimpleButton btnSaveProfileCustom;
		private DevExpress.XtraEditors.SimpleButton btnOpenProfile;
		private DevExpress.XtraEditors.MemoEdit mmBrowser;
		private DevExpress.XtraEditors.SplitContainerControl sccTreeList;
		private GSMConf.CustomControl.GridControlCustom gcFilesControl;
		private GSMConf.CustomControl.GridViewCustom gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn gcnamefiles;
		private DevExpress.XtraGrid.Columns.GridColumn gcPath;
		private DevExpress.Utils.Layout.TablePanel tablePanel1;
		private DevExpress.Utils.Layout.TablePanel tablePanel2;
		private DevExpress.Utils.Layout.TablePanel tablePanel5;
		private DevExpress.Utils.Layout.TablePanel tpPanelButtons;
		private DevExpress.Utils.Layout.TablePanel tablePanel4;
		private DevExpress.XtraDialogs.FileExplorerAssistant fileExplorerAssistant1;
		private DevExpress.XtraDialogs.FileExplorerExtensions.TreeListExtension treeListExtension1;
		private DevExpress.Utils.Layout.TablePanel tablePanel6;
		private DevExpress.XtraEditors.SplitContainerControl sccMain;
		private GSMConf.CustomControl.TreeListCustom treeListDir;
		private DevExpress.Utils.Layout.TablePanel tpSpin;
		private DevExpress.XtraEditors.LabelControl lcSearchDown;
		private DevExpress.XtraEditors.LabelControl lcSearchTop;
		private DevExpress.XtraEditors.TextEdit teCaption;
		private DevExpress.Utils.Layout.TablePanel tpMain;
		private DevExpress.XtraEditors.ButtonEdit beCurrentPath;
		private DevExpress.XtraEditors.LabelControl lcWarning;

		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>
		public BrowserMainUserControl()
		{
			// Builds the controls and wires their events only; no folder is loaded until
			// Initialize is called.
			InitializeComponent();
		}


		/// <summary>
		/// Инициализация
		/// </summary>
		/// <param name="appConfig">Параметры конфигурации</param>
		/// <param name="mainForm">Форма</param>
		/// <param name="logger">Логгер</param>
		public void Initialize(AppConfig appConfig, MainForm mainForm, ILogger logger)
		{
			this._appConfig = appConfig;
			this._logger = logger;
			this._mainForm = mainForm;

			// Must come after the three assignments, because LoadComponent reads _appConfig at
			// once.
			this.LoadComponent();
		}

		/// <summary>
		/// Загрузить компонент
		/// </summary>
		private void LoadComponent()
		{
			// Created here rather than at declaration, so search handlers used before Initialize
			// find it null.
			this._searchResults = new List<SearchParams>();

			//Скрываем корневую папку компьютера
			this.treeListDir.CollapseAll();

			//Сдрываем заголовок
			this.ShowWarning(false);

			// Определяем путь
			string path = this._appConfig.lastPathBrowser != null
				? this._appConfig.lastPathBrowser
				: this._appConfig.devicesConfigsPath;

			// Выбираем последний найденный раздел или по умолчанию директорию профилей.
			this.treeListExtension1.CurrentPath = path;
			// The path is both assigned and set through SetCurrentPath before the tree is walked
			// below.
			this.treeListExtension1.SetCurrentPath(path);

			// Adds the start folder as a further root, beside the two roots configured in
			// InitializeComponent.
			this.treeListExtension1.RootNodes.Add(new DevExpress.XtraDialogs.FileExplorerExtensions.PathNode(path));
			// Walks down from the first root to the start folder; the saved collapseComputerFolder
			// flag decides whether that root ends collapsed or the folder node gets focus.
			this.FindPathBrowser(this.treeListDir.Nodes[0], path, this._appConfig.collapseComputerFolder);

			// Fills the grid for the start folder directly, because the CurrentItemChanged handler
			// is attached only afterwards.
			this.GetAllProfilesFromDirectory(path);

			//назначаем событие
			this.treeListExtension1.CurrentItemChanged += this.TreeListExtension1_CurrentItemChanged;

			//блокируем кнопки
			this.SetEnableMoveSerchResult(false);

			//назначаем событие для подчецивания результатов поиска
			this.mmBrowser.CustomHighlightText += this.MmBrowser_CustomHighlightText;
		}

		/// <summary>
		/// Only swaps the caption of the open button between two resource texts; the click handler
		/// does the same work in both states.
		/// </summary>
		public void SetOpenState(bool isOpenState)
		{
			this.btnOpenProfile.Text = isOpenState ? ResourceTextUI.BrowserMainUserControl_SetOpenState_Open : ResourceTextUI.BrowserMainUserControl_SetOpenState_Applay;
		}

		#region Methods

		/// <summary>
		/// Изменение ноды
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void TreeListDir_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
		{
			try
			{
				// Before Initialize _appConfig is null, so tree events fired during designer setup
				// are ignored.
				if (this._appConfig != null && e != null)
				{
					// Nodes whose Id is 0 are skipped, and so is a null node, since the
					// null-conditional comparison is false.
					if (e.Node?.Id > 0)
					{//в корневую папку нельзя показать фвйлы
						// Only folders under the first root update the path; focusing any other
						// node sets collapseComputerFolder, so the next LoadComponent collapses
						// that root.
						if (e.Node.HasAsParent(this.treeListDir.Nodes.FirstOrDefault()))
						{
							if (this.treeListDir.GetDataRecordByNode(e.Node) is TreeViewShellItemLink selectedDir)
							{
								this.beCurrentPath.Text = selectedDir.FullPath;
								// Stored in the config so that LoadComponent reopens this folder
								// next time.
								this._appConfig.lastPathBrowser = selectedDir.FullPath;
								this._appConfig.collapseComputerFolder = false;
							}
						}
						else
						{
							this._appConfig.collapseComputerFolder = true;
						}
					}
				}
			}
			catch (Exception ex)
			{
				this._logger.LogDebug(ex, "treeListDir_FocusedNodeChanged");
			}
		}

		/// <summary>
		/// Descends one level per call and follows the first child whose FullPath occurs as a
		/// substring of path. For example, with target C:\A\B, child C:\A is expanded and searched
		/// in turn, then C:\A\B equals the target and is focused. If no child matches, the walk
		/// stops at that level.
		/// </summary>
		public void FindPathBrowser(TreeListNode treeList, string path, bool collapse = false)
		{
			if (!collapse)
			{
				// With collapse set, the node is left as it is rather than expanded.
				treeList.Expand();
			}

			foreach (TreeListNode node in treeList.Nodes)
			{
				if (this.treeListDir.GetDataRecordByNode(node) is TreeViewShellItemLink rec && path.Contains(rec.FullPath))
				{
					node.Expand();

					if (rec.FullPath == path)
					{
						if (collapse)
						{
							// In collapse mode the target is found but the first root is closed
							// instead of focusing the node.
							this.treeListDir.Nodes[0].Collapse();
						}
						else
						{
							this.treeListDir.FocusedNode = node;
							this.treeListDir.Focus();
						}
						this.treeListDir.Refresh();
						return;
					}
					else
					{
						this.FindPathBrowser(node, path, collapse);
						// Only one branch is followed per level; the loop does not try later
						// siblings.
						break;
					}
				}
			}
			// Reached when no child matches or a deeper call has returned.
			this.treeListDir.Refresh();
		}

		/// <summary>
		/// Событие изменения выделения ноды/треды
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void TreeListExtension1_CurrentItemChanged(object sender, DevExpress.XtraDialogs.FileExplorerExtensions.CurrentItemChangedEventArgs e)
		{
			// An empty or null path leaves the grid showing the previous folder.
			if (!string.IsNullOrEmpty(e?.CurrentItem?.FullPath))
			{
				this.GetAllProfilesFromDirectory(e?.CurrentItem?.FullPath);
			}
		}
		#endregion

		/// <summary>
		/// Rebuilds _dirTreeItems for one folder. Exceptions such as a missing or inaccessible
		/// folder are logged, and if GetFiles throws, the grid keeps its old listing.
		/// </summary>
		private void GetAllProfilesFromDirectory(string path)
		{
			try
			{
				if (!string.IsNullOrEmpty(path))
				{
					string[] files = Directory.GetFiles(path);
					// Detaches the grid before the list is replaced so it never binds to a
					// half-built list.
					gcFilesControl.DataSource = null;
					//имя - путь
					_dirTreeItems = new BindingList<DirTreeItem>();

					foreach (string file in files)
					{
						// EndsWith here is case-sensitive, so ".LOG" is skipped; if FormatProfile
						// is null, the empty suffix matches every file.
						if (file.EndsWith(ConfiguratorTypeConstant.FormatProfile ?? "") || file.EndsWith(".log") || file.EndsWith(".atg"))
						{
							// Inserting at 0 reverses the order returned by GetFiles; Caption is
							// the text after the last backslash.
							_dirTreeItems.Insert(0, new DirTreeItem()
							{
								Caption = file.Split('\\').LastOrDefault(),
								Fullpath = file,
							});
						}
					}

					//Назначаем источник данных для таблицы 
					gcFilesControl.DataSource = _dirTreeItems;
					// Rebinding resets focus to a row, which raises FocusedRowChanged and
					// refreshes the editor.
					gcFilesControl.RefreshDataSource();
					gcFilesControl.Refresh();
				}
			}
			catch (Exception ex)
			{
				this._logger.LogWarning(ResourceTextUI.BrowserMainUserControl_GetAllProfilesFromDirectory_Exception, ex.Message);
				this._logger.LogDebug(ex, "Браузер - ошибка при открытии папки");
			}
		}

		#region Events
		/// <summary>
		/// Открыть профиль (двойной клик по записи в таблице)
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private async void GcFilesControl_DoubleClick(object sender, EventArgs e)
		{
			// A negative handle means no data row is focused. The handle indexes _dirTreeItems
			// directly, which holds because sorting is disabled on both columns.
			if (this.gridView1.FocusedRowHandle >= 0)
			{
				var path = _dirTreeItems?[this.gridView1.FocusedRowHandle]?.Fullpath;
				if (path != null)
					await this._mainForm.LoadOrApplyProfile(path);
			}
		}

		/// <summary>
		/// Заполняем окошко с файлом
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void GridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			// Fires for every focus change, including the one caused by rebinding the grid.
			FillFileWindow(e);
		}
		#endregion

		/// <summary>
		/// Заполнить окошко с файлом
		/// </summary>
		/// <param name="e"></param>
		private void FillFileWindow(FocusedRowChangedEventArgs e)
		{
			try
			{
				// A negative handle, such as an empty folder, clears the caption and editor.
				if (e.FocusedRowHandle >= 0)
				{
					var path = _dirTreeItems[e.FocusedRowHandle].Fullpath;

					//Файл содержит очень много информации, и мы не обрабатываем его.
					var fileInfo = new FileInfo(path);
					// The size is checked before reading. MAX_SIZE_PROFILE_READ_FILE is 2097152
					// bytes, which is 2 × 1024 × 1024.
					if (fileInfo.Length > MAX_SIZE_PROFILE_READ_FILE)
					{
						// Shows the actual and the maximum size through ToMegabytes, then empties
						// the editor so no stale text remains.
						this.ShowWarning(true, string.Format(ResourceTextUI.BrowserMainUserControl_FillFileWindow_FileMoreSize, FileConstant.ToMegabytes(fileInfo.Length), FileConstant.ToMegabytes(MAX_SIZE_PROFILE_READ_FILE)));
						this.ClearProfile();
						return;
					}

					//Убираем сообщения
					this.ShowWarning(false);

					//пробуем запарсить хмл . Если это не профиль, то не запарсит, и мы выкидываем exception
					var indata = DeviceProfile.ParseProfileContent(File.ReadAllBytes(path));

					// A null result means the file is not a profile, so its raw text is shown. If
					// parsing throws, the catch logs it and the editor keeps its previous text.
					if (indata != null)
					{
						//Вывод заголовка и версии приложения в котором был сохранен профиль
						this.teCaption.Text = path.Split('\\').LastOrDefault().Split('_').FirstOrDefault() + "-" + indata.Version;
						// Only this branch reruns the search, so the highlights follow the new
						// profile text.
						this.mmBrowser.Text = indata.CommandContent;

						this.MakeSearchBrowser();
					}
					else
					{
						this.mmBrowser.Text = File.ReadAllText(path);
					}
				}
				else
				{
					this.ClearProfile();
				}
			}
			catch (Exception ex)
			{
				this._logger.LogWarning(ResourceTextUI.BrowserMainUserControl_FillFileWindow_Exception, ex.Message);
				this._logger.LogDebug(ex, "Браузер - Ошибка считывания файла профиля");
			}
		}

		/// <summary>
		/// Очистить содежимое профиля на фронте
		/// </summary>
		private void ClearProfile()
		{
			// Also used by the size-limit path, so the caption and editor are always reset
			// together.
			teCaption.Text = null;
			this.mmBrowser.Text = null;
		}

		/// <summary>
		/// Показать cообщение об ошибке
		/// </summary>
		/// <param name="isShow"></param>
		/// <param name="text"></param>
		private void ShowWarning(bool isShow, string text = null)
		{
			if (isShow)
			{
				// Hides or shows the whole tpMain row holding the label, so the layout closes up
				// when no warning is shown.
				this.tpMain.SetRowVisible(this.lcWarning, true);
				this.lcWarning.Appearance.ForeColor = AppColors.Instance.Warning;
				this.lcWarning.Text = text;
			}
			else
			{
				this.tpMain.SetRowVisible(this.lcWarning, false);
			}
		}

		#region Button Events

		/// <summary>
		/// Событие загрузить профиль в настройщик
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private async void BntOpenProfile_Click(object sender, EventArgs e)
		{
			// Async void, so exceptions escaping OpenProfile would not reach the caller;
			// OpenProfile catches them itself.
			await OpenProfile();
		}

		/// <summary>
		/// Открыть выбранный профиль
		/// </summary>
		/// <returns></returns>
		private async Task OpenProfile()
		{
			// Saves the edited editor text back into the selected profile file, then hands the
			// path to the main form to load or apply.
			try
			{
				//парсим профиль
				var indata = DeviceProfile.ParseProfileContent(File.ReadAllBytes(this._dirTreeItems[this.gridView1.FocusedRowHandle].Fullpath));
				// A non-profile or oversize file is not rewritten, but it is still passed to
				// LoadOrApplyProfile below.
				if (indata != null && new FileInfo(this._dirTreeItems[this.gridView1.FocusedRowHandle].Fullpath).Length <= MAX_SIZE_PROFILE_READ_FILE)
				{
					// The editor text replaces the parsed commands, so edits made in the browser
					// are what gets saved.
					indata.CommandContent = this.mmBrowser.Text;
					//сохраняем
					SaveProfileToDefaultPath(indata, this._dirTreeItems[this.gridView1.FocusedRowHandle].Fullpath);
				}

				// With no focused row the handle is -1, and the BindingList indexer throws
				// ArgumentOutOfRangeException, which the first catch handles.
				var path = _dirTreeItems?[gridView1.FocusedRowHandle]?.Fullpath;
				if (path != null)
				{
					await _mainForm.LoadOrApplyProfile(path);
				}
			}
			catch (ArgumentOutOfRangeException)
			{
				//выкидываем корректно

				this._logger.LogWarning(ResourceTextUI.BrowserMainUserControl_OpenProfile_ArgumentOutOfRangeException);
			}
			catch (Exception ex)
			{
				this._logger.LogWarning(ResourceTextUI.BrowserMainUserControl_OpenProfile_Exception, ex.Message);
				this._logger.LogDebug(ex, "Браузер - Ошибка применения профиля");
			}
		}

		/// <summary>
		/// Сохранить профиль 
		/// </summary>
		internal void SaveProfileToDefaultPath(DeviceProfileContent dev, string filepath, string message = null)
		{
			// File.Create truncates an existing file, so the serialized profile fully replaces it.
			// Write errors propagate to the caller.
			var outbytes = DeviceProfile.GetProfileBytes(dev);
			//сохраняем 
			using (FileStream fs = File.Create(filepath))
			{
				fs.Write(outbytes, 0, outbytes.Length);
				// The message is logged only after Write has returned, inside the using block.
				if (!string.IsNullOrEmpty(message))
				{
					this._logger.LogInformation(message);
				}
			}
		}

		/// <summary>
		/// Сохранить профиль выбранный пользователем вручную
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BtnSaveProfileCustom_Click(object sender, EventArgs e)
		{
			try
			{
				// Non-profile files do nothing; read or index errors are logged by the catch.
				var indata = DeviceProfile.ParseProfileContent(File.ReadAllBytes(this._dirTreeItems[this.gridView1.FocusedRowHandle].Fullpath));
				if (indata != null)
				{
					//Вывод заголовка и версии приложения в котором был сохранен профиль
					this.teCaption.Text = this._dirTreeItems[this.gridView1.FocusedRowHandle].Fullpath.Split('\\').LastOrDefault().Split('_').FirstOrDefault() + "-" + indata.Version;
					// The dialog gets the edited commands, not the file's stored ones.
					indata.CommandContent = this.mmBrowser.Text;
					//открываем окно сохранения
					this._mainForm.SaveBinProfileDialog(indata, this._dirTreeItems[this.gridView1.FocusedRowHandle].Fullpath.Split('\\').LastOrDefault(), this._dirTreeItems[this.gridView1.FocusedRowHandle].Fullpath, false);
				}
			}
			catch (Exception ex)
			{
				this._logger.LogWarning(ResourceTextUI.BrowserMainUserControl_BtnSaveProfileCustom_Click_Exception, ex.Message);
				this._logger.LogDebug(ex, "Браузер - Ошибка сохранения файла профиля");
			}
		}

		/// <summary>
		/// Сохранить профиль
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BtnSaveProfile_Click(object sender, EventArgs e)
		{
			// Differs from OpenProfile only in logging a success message and not loading the
			// profile afterwards.
			this.SaveProfile();
		}

		/// <summary>
		/// Сохранить профиль
		/// </summary>
		private void SaveProfile()
		{
			try
			{
				var indata = DeviceProfile.ParseProfileContent(File.ReadAllBytes(this._dirTreeItems[this.gridView1.FocusedRowHandle].Fullpath));
				// An oversize or non-profile file is left untouched, with no warning shown.
				if (indata != null && new FileInfo(this._dirTreeItems[this.gridView1.FocusedRowHandle].Fullpath).Length <= MAX_SIZE_PROFILE_READ_FILE)
				{
					//сохраняем
					indata.CommandContent = this.mmBrowser.Text;
					// The success message carries the file name, which is the text after the last
					// backslash.
					this.SaveProfileToDefaultPath(indata, this._dirTreeItems[this.gridView1.FocusedRowHandle].Fullpath, string.Format(ResourceTextUI.BrowserMainUserControl_SaveProfile_successfully, this._dirTreeItems[this.gridView1.FocusedRowHandle].Fullpath.Split('\\').LastOrDefault()));
				}
			}
			catch (Exception ex)
			{
				this._logger.LogWarning(ResourceTextUI.BrowserMainUserControl_SaveProfile_Exception, ex.Message);
				this._logger.LogDebug(ex, "Браузер - Ошибка сохранения профиля");
			}
		}

		/// <summary>
		/// Кнопка - открыть папку с профилями.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnOpenFolderProfile_Click(object sender, EventArgs e)
		{
			// Uses collapse = false, so the profiles folder node is expanded and focused.
			FindPathBrowser(this.treeListDir.Nodes.FirstOrDefault(), this._appConfig.devicesConfigsPath);
		}
		#endregion

		#region Search

		/// <summary>
		///  Вверх
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BtnSearchTop_Click(object sender, EventArgs e)
		{
			// Steps backwards with wrap-around. With 3 results at position 0, the position becomes
			// -1 and then 2. With no results, Math.Max gives 0 and the count test stops any move.
			try
			{
				if (!string.IsNullOrEmpty(this.mmBrowser.Text))
				{
					//двигаемся по списку результатов вверх
					this._searchposition--;
					//если стал минут, то перемещаемся назад
					if (this._searchposition < 0)
					{
						this._searchposition = Math.Max(this._searchResults.Count - 1, 0);
					}

					if (this._searchResults.Count > this._searchposition)
					{
						// startIndex is an offset into the whole editor text, so the caret jumps
						// and ScrollToCaret brings it into view.
						this.mmBrowser.SelectionStart = this._searchResults[this._searchposition].startIndex;
						this.mmBrowser.ScrollToCaret();
						this.UpdateLabelSearch();
						this.mmBrowser.UpdateTextHighlight();
					}
				}
			}
			catch (Exception ex)
			{
				this._logger.LogWarning(ResourceTextUI.BrowserMainUserControl_BtnSearchTop_Click_Ecxeption);
				this._logger.LogDebug(ex, ResourceTextUI.BrowserMainUserControl_BtnSearchTop_Click_Ecxeption);
				// Undoes the decrement so a failed step leaves the position where it was.
				this._searchposition++;
			}
		}

		/// <summary>
		/// Вниз
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BtnSearchDown_Click(object sender, EventArgs e)
		{
			// Steps forwards with wrap-around. With 3 results at position 2, the position becomes
			// 3, which is not below the count, so it resets to 0.
			try
			{
				if (!string.IsNullOrEmpty(this.mmBrowser.Text))
				{
					//двигаемся по списку результатов вниз
					this._searchposition++;
					//если стал больше, то перемещаемся в конец
					if (this._searchResults.Count <= this._searchposition)
					{
						this._searchposition = 0;
					}

					if (this._searchResults.Count > this._searchposition)
					{
						this.mmBrowser.SelectionStart = this._searchResults[this._searchposition].startIndex;
						this.mmBrowser.ScrollToCaret();
						this.UpdateLabelSearch();
						this.mmBrowser.UpdateTextHighlight();
					}
				}
			}
			catch (Exception ex)
			{
				this._logger.LogWarning(ResourceTextUI.BrowserMainUserControl_BtnSearchDown_Click_Exception);
				this._logger.LogDebug(ex, ResourceTextUI.BrowserMainUserControl_BtnSearchDown_Click_Exception);
				// Undoes the increment after a failure.
				this._searchposition--;
			}
		}

		/// <summary>
		/// Очистка строки поиска
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtSearch_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			// Clearing the text raises EditValueChanged, which reruns the search with an empty
			// string and so empties the results.
			this.txtSearch.Text = "";
		}

		/// <summary>
		/// Изменение строки поиска
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtSearch_EditValueChanged(object sender, EventArgs e)
		{
			// The designer sets buffered firing with a 500 ms delay, so this runs once typing
			// pauses.
			this.MakeSearchBrowser();
		}

		/// <summary>
		/// Поиска
		/// </summary>
		private async void MakeSearchBrowser()
		{
			// Returns control to the caller first; the rest is posted back to the UI
			// synchronization context, so the search still runs on the UI thread.
			await Task.Yield();
			// Lines must describe the same text as Text, because SearchBrowser maps offsets in one
			// onto the other.
			this.SearchBrowser(this.txtSearch.Text, this.mmBrowser.Text, this.mmBrowser.Lines);

			this.Invoke(new Action(() =>
			{
				this.ApplaySearch();
			}));
		}

		/// <summary>
		/// Применить результаты поиска
		/// </summary>
		private void ApplaySearch()
		{
			try
			{
				// SearchBrowser has reset the position to 0, so the caret and the label both point
				// at the first match.
				if (this._searchResults.Count > 0)
				{
					// прокручиваем поиск к найденому слову
					this.mmBrowser.SelectionStart = this._searchResults.First().startIndex;
					this.mmBrowser.ScrollToCaret();
				}

				// перерисовываем текст
				this.mmBrowser.UpdateTextHighlight();

				// обновляем состояние кнопок
				this.UpdateLabelSearch();
			}
			catch (Exception ex)
			{
				this._logger.LogDebug(ex, "Ошибка в методе ApplaySearch", this.GetType());
			}
		}

		/// <summary>
		/// Метод ищет все вхождения строки "searchstring" в длинном тексте "source"
		/// </summary>
		/// <param name="searchstring">Строка которую ищем</param>
		/// <param name="source">Текст в котором ищем</param>
		/// <param name="lines">Список строк в тексте в котором ищем</param>
		private void SearchBrowser(string searchstring, string source, string[] lines)
		{
			try
			{
				//обновляем список и позицию
				this._searchposition = 0;
				this._searchResults.Clear();

				// Fewer than 3 characters leaves the results empty, which matches the prompt in
				// UpdateLabelSearch.
				if (!string.IsNullOrEmpty(searchstring) && searchstring.Length >= 3)
				{
					//ищем все вхождения в строке searchstring в осном тексте
					int index = source.IndexOf(searchstring, 0, StringComparison.CurrentCultureIgnoreCase);
					//запоминаем, что исходная строка
					string ss = "";
					//индекс строки
					int st = 0;

					//пока есть вхождения
					while (index > -1)
					{
						//перебираем строки с позиции st
						for (int i = st; i < lines.Length; i++)
						{
							//формируем строку перебора
							ss = ss + "\r\n" + lines[i];

							//когда длина строки перебора превысила индекс начала вхождения, формируем запись с координатами
							if (ss.Length > index)
							{
								//позиция в найденной строке
								int lineindex = lines[i].IndexOf(searchstring, 0, StringComparison.CurrentCultureIgnoreCase);

								//если на выбранной строке не первое вхождение искомой строки
								if (lineindex >= 0)
								{
									//добавляем запись
									this._searchResults.Add(new SearchParams(index, i, lineindex));

									//повторяем, если в строке есть еще вхождения
									RecursiveSearchLines(searchstring, index, lineindex, i, lines);
								}
								//перемещаем индекс начала строки для перебора ее строк
								st = i + 1;
								// Moves on to the next source match; st guarantees each line is
								// examined for at most one source match.
								break;
							}
						}

						//ищем новое вхождение
						index = source.IndexOf(searchstring, index + searchstring.Length, StringComparison.CurrentCultureIgnoreCase);
					}
				}

				// The button state is changed through Invoke on the UI thread.
				this.Invoke(new Action(() =>
				{
					// Runs on every call, even when no search was done; with fewer than two
					// results the arrows still end up disabled.
					this.SetEnableMoveSerchResult(true);
				}));
			}
			catch (Exception ex)
			{
				this._logger.LogWarning(ResourceTextUI.BrowserMainUserControl_SearchBrowser_Exception, ex.Message);
				this._logger.LogDebug(ex, "Exception SearchBrowser");
			}
		}

		/// <summary>
		/// Управление доступностью кнопок вверх/вниз
		/// </summary>
		/// <param name="enabled"></param>
		private void SetEnableMoveSerchResult(bool enabled)
		{
			try
			{
				//что бы избежать ошибки
				bool b = enabled;
				// The arrows are enabled only when there are at least two results to move between;
				// false passes through unchanged.
				if (enabled)
				{
					b = this._searchResults.Count > 1;
				}
				this.lcSearchDown.Enabled = this.lcSearchTop.Enabled = b;
			}
			catch (Exception ex)
			{
				this._logger.LogDebug(ex, "Ошибка в методе SetEnableMoveSerchResult", this.GetType());
			}
		}

		/// <summary>
		/// Despite the name, loops rather than recursing. It records every further match in line i
		/// after lineindex, each with the same source offset index as the first match.
		/// </summary>
		private void RecursiveSearchLines(string searchstring, int index, int lineindex, int i, string[] lines)
		{
			try
			{
				//позиция в длинной строке
				var lind = lines[i].IndexOf(searchstring, lineindex + searchstring.Length, StringComparison.CurrentCultureIgnoreCase);
				//пока есть вхождения в рамках этой строки
				while (lind > -1)
				{
					this._searchResults.Add(new SearchParams(index, i, lind));
					// Starting past the previous match means overlapping matches, such as "aa" in
					// "aaa", are counted once.
					lind = lines[i].IndexOf(searchstring, lind + searchstring.Length, StringComparison.CurrentCultureIgnoreCase);
				}
			}
			catch (Exception ex)
			{
				this._logger.LogDebug(ex, "Ошибка в методе RecursiveSearchLines", this.GetType());
			}
		}

		/// <summary>
		/// Обновление состояния лейбла поиска
		/// </summary>
		private void UpdateLabelSearch()
		{
			//формирование надписей в label
			if (this.txtSearch.Text.Length < 3)
			{
				// Shown whenever the query is shorter than the 3-character minimum, whatever the
				// results are.
				this.lblSearch.Text = ResourceTextUI.BrowserMainUserControl_UpdateLabelSearch_ForImput;
			}
			else
			{
				if (this._searchResults.Count == 0)
				{
					this.lblSearch.Text = ResourceTextUI.BrowserMainUserControl_UpdateLabelSearch_EmptySearch;
				}
				else
				{
					// The position is shown one-based, so the first of 5 reads as 1 of 5.
					this.lblSearch.Text = string.Format(ResourceTextUI.BrowserMainUserControl_UpdateLabelSearch_Find, this._searchposition + 1, this._searchResults.Count);
				}
			}
		}

		/// <summary>
		/// Нажата клавиша в строке поиска
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtSearch_KeyDown(object sender, KeyEventArgs e)
		{
			//Если нажата клавиша вверх, то выполняем поиск вверх
			if (e.KeyCode == Keys.Up)
			{
				// Null arguments are fine because the handler ignores them; Handled stops the
				// editor from also acting on the arrow key.
				this.BtnSearchTop_Click(null, null);
				e.Handled = true;
			}
			//если нажата клавиша вниз, то выполняем поиск вниз
			else if (e.KeyCode == Keys.Down)
			{
				this.BtnSearchDown_Click(null, null);
				e.Handled = true;
			}
		}

		/// <summary>
		/// Called per line during repaint. It paints every occurrence of the query yellow, then
		/// paints the current result orange at its position within its line.
		/// </summary>
		private void MmBrowser_CustomHighlightText(object sender, TextEditCustomHighlightTextEventArgs e)
		{
			try
			{
				// Also keeps the _searchResults[_searchposition] lookups below from running on an
				// empty list.
				if (this._searchResults.Count > 0)
				{
					//выделяем все найденные слова по умолчанию
					e.HighlightRanges(this.txtSearch.Text, (block) => block.BackColor = Color.Yellow, CompareOptions.IgnoreCase);

					//если это найденная строка, и есть результаты, то выделяем цветом только выделенное в строке найеннное слово
					if (this._searchResults.Count > 0 && this.txtSearch.Text.Length > 0 && e.LineIndex == this._searchResults[this._searchposition].lineIndex)
					{
						// The range spans the query length starting at the stored position within
						// the line.
						e.HighlightRange(this._searchResults[this._searchposition].lineStartIndex, this.txtSearch.Text.Length, Control.DefaultForeColor, Color.Orange);
					}
				}
			}
			catch (Exception ex)
			{
				this._logger.LogDebug(ex, "Exception mmBrowser_CustomHighlightText");
			}
		}
		#endregion

		#region Current path

		/// <summary>
		/// Показать текущую папку по нажатию иконки
		/// </summary>
		private void beCurrentPath_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			this.OpenCurrentPath();
		}

		/// <summary>
		/// Показать текущую папку по двойному щелчку мыши на текстовом поле
		/// </summary>
		private void beCurrentPath_DoubleClick(object sender, EventArgs e)
		{
			this.OpenCurrentPath();
		}

		/// <summary>
		/// Открытие текущей директории
		/// </summary>
		private void OpenCurrentPath()
		{
			// An empty path, such as before any folder is chosen, does nothing.
			if (string.IsNullOrWhiteSpace(this.beCurrentPath.Text))
			{
				return;
			}

			var directoryInfo = new DirectoryInfo(this.beCurrentPath.Text);
			if (!directoryInfo.Exists)
			{
				// A folder that no longer exists is created before being opened.
				directoryInfo.Create();
			}

			// Hands the folder path to Process.Start.
			System.Diagnostics.Process.Start(directoryInfo.FullName);
		}
		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Disposes the designer container before the base control.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. Among the settings that affect behaviour, txtSearch fires
		/// EditValueChanged buffered after 500 ms, grid sorting is turned off so row handles match
		/// list positions, and treeListExtension1 gets two root nodes: a GUID node and the Personal
		/// special folder.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrowserMainUserControl));
			DevExpress.XtraDialogs.FileExplorerExtensions.GuidNode guidNode1 = new DevExpress.XtraDialogs.FileExplorerExtensions.GuidNode();
			DevExpress.XtraDialogs.FileExplorerExtensions.EnvironmentSpecialFolderNode environmentSpecialFolderNode1 = new DevExpress.XtraDialogs.FileExplorerExtensions.EnvironmentSpecialFolderNode();
			this.sccTreeList = new DevExpress.XtraEditors.SplitContainerControl();
			this.treeListDir = new GSMConf.CustomControl.TreeListCustom();
			this.gcFilesControl = new GSMConf.CustomControl.GridControlCustom();
			this.gridView1 = new GSMConf.CustomControl.GridViewCustom();
			this.gcnamefiles = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcPath = new DevExpress.XtraGrid.Columns.GridColumn();
			this.txtSearch = new DevExpress.XtraEditors.ButtonEdit();
			this.btnOpenFolderProfile = new DevExpress.XtraEditors.SimpleButton();
			this.btnSaveProfile = new DevExpress.XtraEditors.SimpleButton();
			this.lblSearch = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.btnSaveProfileCustom = new DevExpress.XtraEditors.SimpleButton();
			this.btnOpenProfile = new DevExpress.XtraEditors.SimpleButton();
			this.mmBrowser = new DevExpress.XtraEditors.MemoEdit();
			this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
			this.teCaption = new DevExpress.XtraEditors.TextEdit();
			this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
			this.tpSpin = new DevExpress.Utils.Layout.TablePanel();
			this.lcSearchDown = new DevExpress.XtraEditors.LabelControl();
			this.lcSearchTop = new DevExpress.XtraEditors.LabelControl();
			this.tablePanel6 = new DevExpress.Utils.Layout.TablePanel();
			this.tpPanelButtons = new DevExpress.Utils.Layout.TablePanel();
			this.tablePanel5 = new DevExpress.Utils.Layout.TablePanel();
			this.tablePanel4 = new DevExpress.Utils.Layout.TablePanel();
			this.fileExplorerAssistant1 = new DevExpress.XtraDialogs.FileExplorerAssistant(this.components);
			this.treeListExtension1 = new DevExpress.XtraDialogs.FileExplorerExtensions.TreeListExtension();
			this.sccMain = new DevExpress.XtraEditors.SplitContainerControl();
			this.tpMain = new DevExpress.Utils.Layout.TablePanel();
			this.lcWarning = new DevExpress.XtraEditors.LabelControl();
			this.beCurrentPath = new DevExpress.XtraEditors.ButtonEdit();
			((System.ComponentModel.ISupportInitialize)(this.sccTreeList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sccTreeList.Panel1)).BeginInit();
			this.sccTreeList.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sccTreeList.Panel2)).BeginInit();
			this.sccTreeList.Panel2.SuspendLayout();
			this.sccTreeList.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.treeListDir)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcFilesControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mmBrowser.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
			this.tablePanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.teCaption.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
			this.tablePanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tpSpin)).BeginInit();
			this.tpSpin.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tablePanel6)).BeginInit();
			this.tablePanel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tpPanelButtons)).BeginInit();
			this.tpPanelButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tablePanel5)).BeginInit();
			this.tablePanel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tablePanel4)).BeginInit();
			this.tablePanel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.fileExplorerAssistant1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.treeListExtension1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sccMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sccMain.Panel1)).BeginInit();
			this.sccMain.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sccMain.Panel2)).BeginInit();
			this.sccMain.Panel2.SuspendLayout();
			this.sccMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tpMain)).BeginInit();
			this.tpMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.beCurrentPath.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// sccTreeList
			// 
			resources.ApplyResources(this.sccTreeList, "sccTreeList");
			this.sccTreeList.Name = "sccTreeList";
			// 
			// sccTreeList.Panel1
			// 
			this.sccTreeList.Panel1.Controls.Add(this.treeListDir);
			this.sccTreeList.Panel1.MinSize = 100;
			resources.ApplyResources(this.sccTreeList.Panel1, "sccTreeList.Panel1");
			// 
			// sccTreeList.Panel2
			// 
			this.sccTreeList.Panel2.Controls.Add(this.gcFilesControl);
			this.sccTreeList.Panel2.MinSize = 100;
			resources.ApplyResources(this.sccTreeList.Panel2, "sccTreeList.Panel2");
			this.sccTreeList.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.False;
			this.sccTreeList.SplitterPosition = 240;
			// 
			// treeListDir
			// 
			resources.ApplyResources(this.treeListDir, "treeListDir");
			this.treeListDir.IsDrawFocusedNode = true;
			this.treeListDir.Name = "treeListDir";
			this.treeListDir.OptionsNavigation.AutoFocusNewNode = true;
			this.treeListDir.OptionsSelection.MultiSelect = true;
			this.treeListDir.OptionsSelection.MultiSelectMode = DevExpress.XtraTreeList.TreeListMultiSelectMode.CellSelect;
			this.treeListDir.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.RowFocus;
			this.treeListDir.OptionsView.ShowIndicator = false;
			this.treeListDir.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.TreeListDir_FocusedNodeChanged);
			// 
			// gcFilesControl
			// 
			this.gcFilesControl.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.gcFilesControl, "gcFilesControl");
			this.gcFilesControl.MainView = this.gridView1;
			this.gcFilesControl.Name = "gcFilesControl";
			this.gcFilesControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView1});
			this.gcFilesControl.DoubleClick += new System.EventHandler(this.GcFilesControl_DoubleClick);
			// 
			// gridView1
			// 
			this.gridView1.Appearance.FocusedCell.BackColor = System.Drawing.SystemColors.Highlight;
			this.gridView1.Appearance.FocusedCell.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
			this.gridView1.Appearance.FocusedCell.Options.UseForeColor = true;
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gcnamefiles,
			this.gcPath});
			this.gridView1.GridControl = this.gcFilesControl;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.ReadOnly = true;
			this.gridView1.OptionsView.ShowColumnHeaders = false;
			this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GridView1_FocusedRowChanged);
			// 
			// gcnamefiles
			// 
			this.gcnamefiles.AppearanceCell.Options.UseTextOptions = true;
			this.gcnamefiles.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			resources.ApplyResources(this.gcnamefiles, "gcnamefiles");
			this.gcnamefiles.FieldName = "Caption";
			this.gcnamefiles.Name = "gcnamefiles";
			this.gcnamefiles.OptionsColumn.AllowEdit = false;
			this.gcnamefiles.OptionsColumn.AllowShowHide = false;
			this.gcnamefiles.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			// 
			// gcPath
			// 
			this.gcPath.AppearanceCell.Options.UseTextOptions = true;
			this.gcPath.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			resources.ApplyResources(this.gcPath, "gcPath");
			this.gcPath.FieldName = "FullPath";
			this.gcPath.Name = "gcPath";
			this.gcPath.OptionsColumn.AllowShowHide = false;
			this.gcPath.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			// 
			// txtSearch
			// 
			this.tablePanel2.SetColumn(this.txtSearch, 1);
			resources.ApplyResources(this.txtSearch, "txtSearch");
			this.txtSearch.Name = "txtSearch";
			this.txtSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("txtSearch.Properties.Buttons"))))});
			this.txtSearch.Properties.EditValueChangedDelay = 500;
			this.txtSearch.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
			this.tablePanel2.SetRow(this.txtSearch, 0);
			this.txtSearch.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtSearch_ButtonClick);
			this.txtSearch.EditValueChanged += new System.EventHandler(this.txtSearch_EditValueChanged);
			this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
			// 
			// btnOpenFolderProfile
			// 
			resources.ApplyResources(this.btnOpenFolderProfile, "btnOpenFolderProfile");
			this.btnOpenFolderProfile.AutoWidthInLayoutControl = true;
			this.tpPanelButtons.SetColumn(this.btnOpenFolderProfile, 1);
			this.btnOpenFolderProfile.Name = "btnOpenFolderProfile";
			this.tpPanelButtons.SetRow(this.btnOpenFolderProfile, 0);
			this.btnOpenFolderProfile.Click += new System.EventHandler(this.btnOpenFolderProfile_Click);
			// 
			// btnSaveProfile
			// 
			this.tablePanel1.SetColumn(this.btnSaveProfile, 2);
			resources.ApplyResources(this.btnSaveProfile, "btnSaveProfile");
			this.btnSaveProfile.Name = "btnSaveProfile";
			this.tablePanel1.SetRow(this.btnSaveProfile, 0);
			this.btnSaveProfile.Click += new System.EventHandler(this.BtnSaveProfile_Click);
			// 
			// lblSearch
			// 
			this.tablePanel2.SetColumn(this.lblSearch, 3);
			resources.ApplyResources(this.lblSearch, "lblSearch");
			this.lblSearch.Name = "lblSearch";
			this.tablePanel2.SetRow(this.lblSearch, 0);
			// 
			// labelControl1
			// 
			this.tablePanel2.SetColumn(this.labelControl1, 0);
			resources.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.labelControl1.ImageOptions.SvgImage = Resources.about;
			this.labelControl1.ImageOptions.SvgImageSize = new System.Drawing.Size(13, 13);
			this.labelControl1.Name = "labelControl1";
			this.tablePanel2.SetRow(this.labelControl1, 0);
			// 
			// btnSaveProfileCustom
			// 
			this.tablePanel6.SetColumn(this.btnSaveProfileCustom, 0);
			resources.ApplyResources(this.btnSaveProfileCustom, "btnSaveProfileCustom");
			this.btnSaveProfileCustom.Name = "btnSaveProfileCustom";
			this.tablePanel6.SetRow(this.btnSaveProfileCustom, 1);
			this.btnSaveProfileCustom.Click += new System.EventHandler(this.BtnSaveProfileCustom_Click);
			// 
			// btnOpenProfile
			// 
			this.tablePanel1.SetColumn(this.btnOpenProfile, 1);
			resources.ApplyResources(this.btnOpenProfile, "btnOpenProfile");
			this.btnOpenProfile.Name = "btnOpenProfile";
			this.tablePanel1.SetRow(this.btnOpenProfile, 0);
			this.btnOpenProfile.Click += new System.EventHandler(this.BntOpenProfile_Click);
			// 
			// mmBrowser
			// 
			this.tablePanel4.SetColumn(this.mmBrowser, 0);
			resources.ApplyResources(this.mmBrowser, "mmBrowser");
			this.mmBrowser.Name = "mmBrowser";
			this.mmBrowser.Properties.UseAdvancedMode = DevExpress.Utils.DefaultBoolean.True;
			this.tablePanel4.SetRow(this.mmBrowser, 1);
			// 
			// tablePanel1
			// 
			resources.ApplyResources(this.tablePanel1, "tablePanel1");
			this.tablePanel5.SetColumn(this.tablePanel1, 0);
			this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F),
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 80F)});
			this.tablePanel1.Controls.Add(this.teCaption);
			this.tablePanel1.Controls.Add(this.btnOpenProfile);
			this.tablePanel1.Controls.Add(this.btnSaveProfile);
			this.tablePanel1.Name = "tablePanel1";
			this.tablePanel5.SetRow(this.tablePanel1, 0);
			this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 57F)});
			// 
			// teCaption
			// 
			this.tablePanel1.SetColumn(this.teCaption, 0);
			resources.ApplyResources(this.teCaption, "teCaption");
			this.teCaption.Name = "teCaption";
			this.tablePanel1.SetRow(this.teCaption, 0);
			// 
			// tablePanel2
			// 
			resources.ApplyResources(this.tablePanel2, "tablePanel2");
			this.tablePanel5.SetColumn(this.tablePanel2, 0);
			this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F),
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F),
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F),
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F),
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F)});
			this.tablePanel2.Controls.Add(this.tpSpin);
			this.tablePanel2.Controls.Add(this.tablePanel6);
			this.tablePanel2.Controls.Add(this.lblSearch);
			this.tablePanel2.Controls.Add(this.txtSearch);
			this.tablePanel2.Controls.Add(this.labelControl1);
			this.tablePanel2.Name = "tablePanel2";
			this.tablePanel5.SetRow(this.tablePanel2, 1);
			this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
			// 
			// tpSpin
			// 
			resources.ApplyResources(this.tpSpin, "tpSpin");
			this.tablePanel2.SetColumn(this.tpSpin, 2);
			this.tpSpin.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F)});
			this.tpSpin.Controls.Add(this.lcSearchDown);
			this.tpSpin.Controls.Add(this.lcSearchTop);
			this.tpSpin.Name = "tpSpin";
			this.tablePanel2.SetRow(this.tpSpin, 0);
			this.tpSpin.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
			// 
			// lcSearchDown
			// 
			this.tpSpin.SetColumn(this.lcSearchDown, 0);
			this.lcSearchDown.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
			this.lcSearchDown.ImageOptions.SvgImage = ResourcesFiles.__down;
			this.lcSearchDown.ImageOptions.SvgImageSize = new System.Drawing.Size(12, 9);
			resources.ApplyResources(this.lcSearchDown, "lcSearchDown");
			this.lcSearchDown.Name = "lcSearchDown";
			this.tpSpin.SetRow(this.lcSearchDown, 2);
			this.lcSearchDown.Click += new System.EventHandler(this.BtnSearchDown_Click);
			// 
			// lcSearchTop
			// 
			this.tpSpin.SetColumn(this.lcSearchTop, 0);
			this.lcSearchTop.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
			this.lcSearchTop.ImageOptions.SvgImage = ResourcesFiles.__up;
			this.lcSearchTop.ImageOptions.SvgImageSize = new System.Drawing.Size(12, 9);
			resources.ApplyResources(this.lcSearchTop, "lcSearchTop");
			this.lcSearchTop.Name = "lcSearchTop";
			this.tpSpin.SetRow(this.lcSearchTop, 1);
			this.lcSearchTop.Click += new System.EventHandler(this.BtnSearchTop_Click);
			// 
			// tablePanel6
			// 
			resources.ApplyResources(this.tablePanel6, "tablePanel6");
			this.tablePanel2.SetColumn(this.tablePanel6, 4);
			this.tablePanel6.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F)});
			this.tablePanel6.Controls.Add(this.btnSaveProfileCustom);
			this.tablePanel6.Name = "tablePanel6";
			this.tablePanel2.SetRow(this.tablePanel6, 0);
			this.tablePanel6.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
			// 
			// tpPanelButtons
			// 
			resources.ApplyResources(this.tpPanelButtons, "tpPanelButtons");
			this.tablePanel4.SetColumn(this.tpPanelButtons, 0);
			this.tpPanelButtons.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 39.08F),
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 20.92F)});
			this.tpPanelButtons.Controls.Add(this.btnOpenFolderProfile);
			this.tpPanelButtons.Controls.Add(this.tablePanel5);
			this.tpPanelButtons.Name = "tpPanelButtons";
			this.tablePanel4.SetRow(this.tpPanelButtons, 0);
			this.tpPanelButtons.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
			// 
			// tablePanel5
			// 
			resources.ApplyResources(this.tablePanel5, "tablePanel5");
			this.tpPanelButtons.SetColumn(this.tablePanel5, 0);
			this.tablePanel5.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F)});
			this.tablePanel5.Controls.Add(this.tablePanel1);
			this.tablePanel5.Controls.Add(this.tablePanel2);
			this.tablePanel5.Name = "tablePanel5";
			this.tpPanelButtons.SetRow(this.tablePanel5, 0);
			this.tablePanel5.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
			// 
			// tablePanel4
			// 
			this.tablePanel4.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F)});
			this.tablePanel4.Controls.Add(this.mmBrowser);
			this.tablePanel4.Controls.Add(this.tpPanelButtons);
			resources.ApplyResources(this.tablePanel4, "tablePanel4");
			this.tablePanel4.Name = "tablePanel4";
			this.tablePanel4.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
			// 
			// fileExplorerAssistant1
			// 
			this.fileExplorerAssistant1.Extensions.Add(this.treeListExtension1);
			// 
			// treeListExtension1
			// 
			this.treeListExtension1.Control = this.treeListDir;
			this.treeListExtension1.IconSize = new System.Drawing.Size(16, 16);
			guidNode1.AutoExpand = false;
			guidNode1.Guid = new System.Guid("0ac0837c-bbf8-452a-850d-79d08e667ca7");
			environmentSpecialFolderNode1.Folder = System.Environment.SpecialFolder.Personal;
			this.treeListExtension1.RootNodes.Add(guidNode1);
			this.treeListExtension1.RootNodes.Add(environmentSpecialFolderNode1);
			// 
			// sccMain
			// 
			this.tpMain.SetColumn(this.sccMain, 0);
			resources.ApplyResources(this.sccMain, "sccMain");
			this.sccMain.Horizontal = false;
			this.sccMain.Name = "sccMain";
			// 
			// sccMain.Panel1
			// 
			this.sccMain.Panel1.Controls.Add(this.sccTreeList);
			resources.ApplyResources(this.sccMain.Panel1, "sccMain.Panel1");
			// 
			// sccMain.Panel2
			// 
			this.sccMain.Panel2.Controls.Add(this.tablePanel4);
			resources.ApplyResources(this.sccMain.Panel2, "sccMain.Panel2");
			this.tpMain.SetRow(this.sccMain, 2);
			this.sccMain.SplitterPosition = 162;
			// 
			// tpMain
			// 
			resources.ApplyResources(this.tpMain, "tpMain");
			this.tpMain.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
			new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F)});
			this.tpMain.Controls.Add(this.lcWarning);
			this.tpMain.Controls.Add(this.beCurrentPath);
			this.tpMain.Controls.Add(this.sccMain);
			this.tpMain.Name = "tpMain";
			this.tpMain.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 24F),
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
			new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
			// 
			// lcWarning
			// 
			this.lcWarning.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lcWarning.Appearance.Font")));
			this.lcWarning.Appearance.Options.UseFont = true;
			this.tpMain.SetColumn(this.lcWarning, 0);
			resources.ApplyResources(this.lcWarning, "lcWarning");
			this.lcWarning.Name = "lcWarning";
			this.tpMain.SetRow(this.lcWarning, 1);
			// 
			// beCurrentPath
			// 
			this.tpMain.SetColumn(this.beCurrentPath, 0);
			resources.ApplyResources(this.beCurrentPath, "beCurrentPath");
			this.beCurrentPath.Name = "beCurrentPath";
			this.beCurrentPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.beCurrentPath.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.tpMain.SetRow(this.beCurrentPath, 0);
			this.beCurrentPath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beCurrentPath_ButtonClick);
			this.beCurrentPath.DoubleClick += new System.EventHandler(this.beCurrentPath_DoubleClick);
			// 
			// BrowserMainUserControl
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tpMain);
			this.Name = "BrowserMainUserControl";
			((System.ComponentModel.ISupportInitialize)(this.sccTreeList.Panel1)).EndInit();
			this.sccTreeList.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.sccTreeList.Panel2)).EndInit();
			this.sccTreeList.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.sccTreeList)).EndInit();
			this.sccTreeList.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.treeListDir)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcFilesControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mmBrowser.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
			this.tablePanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.teCaption.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
			this.tablePanel2.ResumeLayout(false);
			this.tablePanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tpSpin)).EndInit();
			this.tpSpin.ResumeLayout(false);
			this.tpSpin.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tablePanel6)).EndInit();
			this.tablePanel6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tpPanelButtons)).EndInit();
			this.tpPanelButtons.ResumeLayout(false);
			this.tpPanelButtons.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tablePanel5)).EndInit();
			this.tablePanel5.ResumeLayout(false);
			this.tablePanel5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tablePanel4)).EndInit();
			this.tablePanel4.ResumeLayout(false);
			this.tablePanel4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.fileExplorerAssistant1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.treeListExtension1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sccMain.Panel1)).EndInit();
			this.sccMain.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.sccMain.Panel2)).EndInit();
			this.sccMain.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.sccMain)).EndInit();
			this.sccMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tpMain)).EndInit();
			this.tpMain.ResumeLayout(false);
			this.tpMain.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.beCurrentPath.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
