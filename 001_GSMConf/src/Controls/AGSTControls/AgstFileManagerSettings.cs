/*
 * A WinForms control that browses a device's file system in a grid, downloads files into a
 * per-device folder under the documents directory, uploads local files, deletes files, formats
 * memory areas and shows SPI, external and MCU memory use in progress bars. Directory listings
 * come from batches of READDIR commands, and file contents from READFILE commands in 512-byte
 * blocks, all sent through agDevice.chat. The current device directory is kept in _currentdir,
 * which GetFullPath, CreateDirectory, ReadFile and SendFileInDevice read or change, so the order
 * of navigation steps decides where listings are read from and where downloads land. The
 * _processWork flag makes listing, reading and deleting return at once while one of them runs, and
 * RefreshDir waits until GetFullConfig has set _configIsRead. Status replies refresh config, the
 * grid and the memory bars, and hide the external or MCU panels when their size is not positive.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DryIoc;
using GSMConf.BaseControls;
using GSMConf.Configs;
using GSMConf.Configs.AGST;
using GSMConf.CustomControl;
using GSMConf.CustomControl.FileDialogCustom;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.Domain.FileManager;
using GSMConf.Service;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GSMConf.Controls.AGSTControls
{
    [ControlId("agst-file_manager")]
    public partial class AgstFileManagerSettings : BaseControl, IModuleControl
    {
        #region Const
        private const int PERIOD_CLOSE = 3600000;
        /// <summary>
        /// File name of the synthetic first grid row that moves up one level; GetFullPath,
        /// RefreshDir, DeleteFile, gvFile_RowClick and ReadAllFilesFromDir all compare row names
        /// against this exact text.
        /// </summary>
        private const string ROOT = "...";
        #endregion

        #region Параметры
        /// <summary>
        /// Text written into a row's Size field to mark it as a directory; row clicks and
        /// ReadAllFilesFromDir tell directories from files by comparing Size with this value, so it
        /// must never equal a numeric size string.
        /// </summary>
        private static string NAME_DIRECTORY = ResourceTextUI.AgstFileManagerSettings_NAME_DIRECTORY;
        /// <summary>
        /// Prefix of the path label; SetLabelText appends the current device directory to it.
        /// </summary>
        private static string PATH_ROOT = ResourceTextUI.AgstFileManagerSettings_PATH_ROOT;
        private static string TEXT_FORMATING = ResourceTextUI.AgstFileManagerSettings_TEXT_FORMATING;

        /// <summary>
        /// Указатель директории пользователя
        /// </summary>
        private readonly string _basePath;
        /// <summary>
        /// Контейнер для интерполяции формы
        /// </summary>
        private readonly InvokeContainer _invoker;
        /// <summary>
        /// Текущая директория
        /// </summary>
        private string _currentdir;
        /// <summary>
        /// Указатель выполняет ли сейчас процесс
        /// </summary>
        private bool _processWork;
        /// <summary>
        /// Устройство загрузило данные конфигурации
        /// </summary>
        private bool _configIsRead;
        /// <summary>
        /// Прогресс бар
        /// </summary>
        private readonly FileProcces _fileProcess;
        /// <summary>
        /// Индкекс нажатой строки в таблице
        /// </summary>
        private int _rightClickHandle;

        /// <summary>
        /// Получить конфигурацию
        /// </summary>
        public BaseConfig MainConfig => config;
        /// <summary>
        /// Узел настроек
        /// </summary>
        public ModuleTreeItem treeNode { get; }
        /// <summary>
        /// Логгер
        /// </summary>
        protected new ILogger<AgstFileManagerSettings> logger { get; set; }
        /// <summary>
        /// Конфигурация менеджера файлов
        /// </summary>
        protected new AgstFileManagerConfig config { get; set; }
        /// <summary>
        /// Устройство обрабатывает многозапросом
        /// </summary>
        private DeviceFileManager _deviceFileManager;
        #endregion

        #region Контроллер
        /// <summary>
        /// Версия модуля
        /// </summary>
        public int version { get; } = 1;
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="agDevice">Устройство</param>
        /// <param name="baseLogger">Логгер</param>
        /// <param name="config">Конфигурация менеджера файлов</param>
        /// <param name="invoker">Контейнер для интерполяции формы</param>
        /// <param name="appConfig">Конфигурация приложения</param>
        public AgstFileManagerSettings(IAGDevice agDevice, ILogger<AgstFileManagerSettings> baseLogger, AgstFileManagerConfig config, InvokeContainer invoker, AppConfig appConfig) : base(agDevice, baseLogger, appConfig)
        {
            // Designer setup must run first, because gcFile and the other controls used below are
            // created there.
            InitializeComponent();

            logger = baseLogger;
            this.config = config;
            _invoker = invoker;

            // The module id comes from the ControlId attribute on the class and falls back to the
            // class name when the attribute is absent.
            ControlIdAttribute controlIdAttribute = GetType().GetCustomAttribute<ControlIdAttribute>();
            var id = controlIdAttribute != null ? controlIdAttribute.id : GetType().Name;

            treeNode = new ModuleTreeItem
            {
                caption = ResourceTextUI.AgstFileManagerSettings_Tab,
                id = id,
                control = this,
            };

            // Local download root, ending in a backslash: documents directory, then FILES, then
            // the device serial. CreateDirectory and the private ReadFile check every target
            // against it with IsInsideBasePath.
            _basePath = Session.StoragePath.documentsDir + @"\FILES\" + agDevice.serial + @"\";

            // The upload helper shares config.DeviceMemoryStorage, which it uses for its
            // free-space check before sending files.
            _deviceFileManager = new DeviceFileManager(agDevice, this.config.DeviceMemoryStorage);

            // The grid is bound to the list object held in config.DeviceFiles; RefreshDir and
            // DeleteFile replace that list with a new one, so they rebind DataSource afterwards.
            gcFile.DataSource = this.config.DeviceFiles;
            gcFile.RefreshDataSource();
            _fileProcess = new FileProcces(invoker.mainForm, agDevice);
            // Overwrites the initializer value 1 with the version from the module configuration.
            this.version = GetModuleConfig().version;
        }
        /// <summary>
        /// Сформировать комманды для чтения
        /// </summary>
        /// <param name="readFromDevType">Тип откуда прочитать</param>
        /// <returns>Команды</returns>
        public IEnumerable<CommandEntry> GetReadCommands(DeviceReadType readFromDevType)
        {
            // Clears _configIsRead and asks for no read commands, so any RefreshDir started from
            // now on polls until GetFullConfig sets the flag again.
            _configIsRead = false;
            return null;
        }
        public void ConfigReaded(IEnumerable<CommandEntry> commands)
        {
            // Parses replies into config, raises the change notification and redraws the grid from
            // config.DeviceFiles.
            config.ParseCommandReplies(commands);
            config.NotifyConfigChanged();
            gcFile.RefreshDataSource();
        }
        public bool BeforeWriteConfig()
        {
            bool valid = true;

            // Commits any pending grid editor value before the write; the result is always true,
            // since nothing here sets valid to false.
            gvFile.PostEditor();

            return valid;
        }
        public void BeforeControlShow()
        {
            StartUpdateControlStatus();
        }
        public IEnumerable<CommandEntry> GetFullConfig(bool isProfile)
        {
            // Setting the flag releases a RefreshDir that is polling for it; the method itself
            // contributes no commands.
            _configIsRead = true;
            return null;
        }
        public IEnumerable<CommandEntry> GetDifferentConfig()
        {
            throw new NotImplementedException();
        }

        public static void RegisterInterfaces(DryIoc.Container dc)
        {
            // Scoped reuse gives one AgstFileManagerConfig per container scope, which the
            // constructor receives as its config argument.
            dc.Register<AgstFileManagerConfig>(Reuse.Scoped);
        }

        #endregion

        #region Методы ModuleControlBase
        /// <summary>
        /// Получить комплект команд для поддержания связи и обновления статусной информации
        /// </summary>
        /// <returns>Перечень команд</returns>
        public override IEnumerable<CommandEntry> GetStatusCommands()
        {
            // The command list is built by the config from the module configuration and load
            // state; the fourth argument is true only when the device read type is FromDevice.
            return config.GetReadCommandList(GetModuleConfig(), isLoaded, agDevice, agDevice.DeviceReadType.Type == DeviceReadType.FromDevice, true);
        }
        /// <summary>
        /// Закрытие объекта
        /// </summary>
        public void CloseControl()
        {

        }
        /// <summary>
        /// Разбор статусной строки модуля
        /// </summary>
        /// <param name="commands">Полученные ответы</param>
        public override void StatusConfigReaded(IEnumerable<CommandEntry> commands)
        {
            // The extra true argument marks these replies as status replies for the parser; after
            // parsing, the grid and the three memory bars are refreshed.
            config.ParseCommandReplies(commands, true);
            config.NotifyConfigChanged();
            gcFile.RefreshDataSource();
            // Обновляем информацию статуса
            UpdateProgresMemory(pbcSPI, new CustomDisplayTextEventArgs("", ""), config.DeviceMemoryStorage.MemorySPI);
            // Each call passes a fresh throwaway event args object, so here only the bar's value
            // and maximum take effect; its text comes through the CustomDisplayText handlers.
            UpdateProgresMemory(pbcExternal, new CustomDisplayTextEventArgs("", ""), config.DeviceMemoryStorage.MemoryExternal);
            UpdateProgresMemory(pbcMCU, new CustomDisplayTextEventArgs("", ""), config.DeviceMemoryStorage.MemoryMCU);
            UpdateButton();
            // The lifted comparison is false when the storage, the external memory or its size is
            // null, so the negation hides the external panel, the flash menu item and the SD
            // button in all those cases as well as for a size of zero or less.
            if (!(config.DeviceMemoryStorage?.MemoryExternal?.AllSize > 0))
            {
                TablePanelExpression.SetColumnVisible(tpTop, tpExternalStorage, -1, false);
                barButtonFlash.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                TablePanelExpression.SetColumnVisible(tpButtonsLoad, sbSD, false);
                // With sbSD hidden, the remaining upload buttons are spread across the panel width
                // again.
                TablePanelExpression.EvenlyDistributeWidthVisibleColumn(tpButtonsLoad);
            }
            // Same null-or-not-positive rule as above, applied to MCU memory; only the MCU column
            // is hidden.
            if (!(config.DeviceMemoryStorage?.MemoryMCU?.AllSize > 0))
            {
                TablePanelExpression.SetColumnVisible(tpTop, tpMCUStorage, -1, false);
            }
        }
        private void UpdateButton()
        {
            // The external memory type name fills the button's format string; when no external
            // memory is known, a null is passed in its place.
            sbSD.Text = string.Format(ResourceEnum.AgstFileManagerSettings_UpdateButton_Text, config.DeviceMemoryStorage?.MemoryExternal?.TypeMemoryName);
        }
        #endregion

        #region Основные методы для считывания данных с устройства
        /// <summary>
        /// Subscribes the bar text handlers, fills the bars and the upload button once, then lists
        /// the device root (or the current directory) as soon as the configuration has been read.
        /// </summary>
        private async void AgstFileManagerSettings_Load(object sender, EventArgs e)
        {
            // The SPI handler is attached through Properties while the other two go on the
            // controls; all three end in UpdateProgresMemory.
            pbcSPI.Properties.CustomDisplayText += pbcSPI_CustomDisplayText;
            pbcExternal.CustomDisplayText += pbcExternal_CustomDisplayText;
            pbcMCU.CustomDisplayText += pbcMCU_CustomDisplayText;
            // Обновляем Memory Устройства
            UpdateProgresMemory(pbcSPI, new CustomDisplayTextEventArgs("", ""), config.DeviceMemoryStorage.MemorySPI);
            UpdateProgresMemory(pbcExternal, new CustomDisplayTextEventArgs("", ""), config.DeviceMemoryStorage.MemoryExternal);
            UpdateProgresMemory(pbcMCU, new CustomDisplayTextEventArgs("", ""), config.DeviceMemoryStorage.MemoryMCU);
            // Обновляем кнопки
            UpdateButton();
            // Обновляем устройство
            await RefreshDir();
        }

        /// <summary>
        /// Считать устройство 
        /// </summary>
        /// <param name="namedir">Директория</param>
        private async Task RefreshDir(string namedir = null)
        {
            // Guard shared with ReadFile, ReadFileFromFullPath and DeleteFile: a second operation
            // started while one runs returns without doing anything.
            if (_processWork)
            {
                return;
            }

            _processWork = true;

            // Polls every 100 ms until GetFullConfig has set _configIsRead; _processWork stays
            // true during the wait, so other operations are refused meanwhile.
            while (!_configIsRead)
            {
                await Task.Delay(100);
            }

            // A fresh list is filled here; the grid keeps showing the previous list until it is
            // rebound near the end of this method.
            config.DeviceFiles = new BindingList<DeviceFile>();

            // GetFullPath may also change _currentdir, for example it drops the last segment when
            // namedir is the up-level row.
            string fullpath = GetFullPath(namedir);

            // A non-empty path means a subdirectory is listed, so the up-level row is placed
            // first; at the device root a null path becomes an empty string.
            if (!string.IsNullOrEmpty(fullpath))
            {
                // Добавляем переход в начало к корневому каталогу
                config.DeviceFiles.Insert(0, new DeviceFile() { FileName = ROOT, Size = "" });
            }
            else
            {
                fullpath = "";
            }
            // One-based entry number sent in READDIR; it advances by ten per batch.
            int index = 1;

            //Создаем прогрессбар
            await _fileProcess.Start(true, ResourceTextUI.AgstFileManagerSettings_RefreshDir_ProcessStart);

            // Nominal progress maximum; Math.Max below keeps the bar consistent when more than 100
            // entries arrive.
            int total = 100;

            //Заглушка на кол-во запросов
            bool nofile = false;

            //Прогресс бар в теории может быть обвален в связи клиетны нет ограничения на кол-во запросов
            int currindex = index;

            // Listings whose path starts with SPI or MCU are parsed as nested, because there the
            // device reports full paths of deeper entries that must be collapsed into subdirectory
            // rows; the root listing (empty path) never matches.
            string[] unnested = new string[] { TypeMemory.SPI.ToString(), TypeMemory.MCU.ToString() };
            bool isNestedDirectory = unnested.Any(x => fullpath.StartsWith(x));
            // Each pass sends ten READDIR commands, e.g. entries 1 to 10, then 11 to 20, until
            // some reply starts with NO FILE; replies after that one in the same batch are still
            // parsed.
            while (!nofile)
            {
                List<CommandEntry> entries = new List<CommandEntry>();
                //Цикл считывания
                for (int i = index; i < index + 10; i++)
                {
                    // Command text example for entry 3 inside SPI: READDIR=3,SPI;
                    entries.Add(new CommandEntry() { command = $"READDIR={i},{fullpath};" });
                }
                index += 10;

                //Команда на считывания каталога
                var tasks = new List<MultiCommandTaskEntry>()
                {
                    new MultiCommandTaskEntry
                     {
                       commands =  entries
                     }
                };

                // A new token source per batch that is never cancelled here, so each batch runs
                // until the device answers or the 24*60*60 limit passed below expires.
                var cancTocenSource = new CancellationTokenSource();

                await agDevice.chat.ProcessControlTasksBlocked(tasks, cancTocenSource.Token, 24 * 60 * 60, null);
                // Replies are flattened in command order, so rows appear in the order of the entry
                // numbers.
                foreach (string readedstring in tasks.SelectMany(c => c.commands.Select(r => r.reply.reply)).ToList())
                {
                    if (!string.IsNullOrEmpty(readedstring))
                    {
                        // A reply has the form "size,path": the first field is a zero-padded size,
                        // D for a directory, or NO FILE when the entry number is past the end.
                        string data = readedstring.Split(',')[0];
                        if (data == "NO FILE")
                        {
                            //Устройство вернуло ошибку - что больше нет файлов
                            nofile = true;
                        }
                        else
                        {
                            try
                            {
                                // A reply without a comma throws here; the catch below logs it at
                                // debug level and skips only that entry.
                                string path = readedstring.Split(',')[1];
                                if (isNestedDirectory)
                                {
                                    ParseNestedDirectory(fullpath, data, path);
                                }
                                else
                                {
                                    ParseSimpleDirectory(data, path);
                                }

                                //Обновляем счетчик
                                currindex++;
                                // The main progress bar is updated on every fifth parsed entry to
                                // limit UI calls.
                                if (currindex % 5 == 0)
                                    _invoker.mainForm.UpdateProgress(currindex, Math.Max(total, currindex), null);
                            }
                            catch (Exception e)
                            {
                                logger.LogDebug(e, "Ошибка парсера директории {isNestedDirectory}", isNestedDirectory);
                            }
                        }
                    }
                }
            }
            // After listing, _currentdir follows the navigation: the up-level case was already
            // trimmed in GetFullPath, the first descent sets a backslash plus the name, deeper
            // descents append, and a plain refresh with a null name leaves it alone.
            if (namedir != ROOT)
            {
                if (_currentdir == null)
                {
                    // When _currentdir is still null on a plain refresh, this yields a lone
                    // backslash, which GetFullPath later trims back to an empty root path.
                    _currentdir = "\\" + namedir;
                }
                else if (namedir != null)
                {
                    _currentdir += "\\" + namedir;
                }
            }
            // Rebinds the grid to the new list created above; refreshing alone would keep the old
            // list object.
            gcFile.DataSource = config.DeviceFiles;
            gcFile.RefreshDataSource();
            gcFile.Refresh();
            SetLabelText();
            //Останавливаем прогресс
            _invoker.mainForm.UpdateReadProgress(total, total, FileProcces.Element);
            await Task.Delay(100);
            _fileProcess.Stop(ResourceTextUI.AgstFileManagerSettings_RefreshDir_ProcessStop);
            _invoker.mainForm.barItemProgress.EditValue = 100;
            _processWork = false;
        }

        /// <summary>
        /// Turns one reply into a grid row: D becomes the directory marker, a size loses its
        /// leading zeros ("000512" gives "512", "0000" gives "0"), and the name is the last
        /// backslash segment of the path.
        /// </summary>
        private void ParseSimpleDirectory(string data, string path)
        {
            if (data == "D")
            {
                data = NAME_DIRECTORY;
            }
            else
            {
                data = data.TrimStart('0');
                if (string.IsNullOrWhiteSpace(data))
                {
                    data = "0";
                }
            }
            path = path.Split('\\')[path.Split('\\').Length - 1];
            config.DeviceFiles.Add(new DeviceFile() { FileName = path, Size = data });
        }

        /// <summary>
        /// Парсить файловую структура вида SPI\Log\...
        /// </summary>
        /// <param name="currentPath">Текущая директория которую запрашиваем</param>
        /// <param name="data">Данные</param>
        /// <param name="path">Полный путь до файла</param>
        private void ParseNestedDirectory(string currentPath, string data, string path)
        {
            // Compares segment counts of the listed directory and the reported path. With
            // currentPath "SPI" (1 segment), "SPI\Log\a.txt" (3 segments) is deeper than one level
            // and becomes a directory row "Log", while "SPI\b.bin" (2 segments) becomes a file row
            // "b.bin".
            int currentPathLenth = currentPath.Split('\\').Length;
            int pathLength = path.Split('\\').Length;
            bool isDeepDirectory = pathLength > currentPathLenth + 1;
            if (isDeepDirectory || data == "D")
            {
                data = NAME_DIRECTORY;
            }
            else
            {
                // Entries that are neither exactly one level down nor a bare one-segment name are
                // not shown; for example "SPI\x" while listing "SPI\Log" (2 segments against 2) is
                // dropped.
                if (!(pathLength == currentPathLenth + 1 || pathLength == 1))
                {
                    return;
                }

                // Same size normalisation as in ParseSimpleDirectory: leading zeros removed, an
                // all-zero size shown as "0".
                data = data.TrimStart('0');

                if (string.IsNullOrWhiteSpace(data))
                {
                    data = "0";
                }
            }

            if (isDeepDirectory)
            {
                // For a deep entry the segment right after the listed directory is shown, i.e. the
                // subdirectory that contains the file.
                path = path.Split('\\')[currentPathLenth];
            }
            else
            {
                path = path.Split('\\')[pathLength - 1];
            }

            // Several deep entries collapse to the same subdirectory name, so a name already in
            // the list is not added again; the check is a linear scan over all rows.
            foreach (var item in config.DeviceFiles)
            {
                if (item.FileName == path)
                {
                    return;
                }
            }

            config.DeviceFiles.Add(new DeviceFile() { FileName = path, Size = data });
        }

        /// <summary>
        /// Формируем путь для дальнейшего перехода по директориям
        /// </summary>
        private void SetLabelText()
        {
            // Example: with _currentdir "SPI\Log" the label shows PATH_ROOT followed by SPI\Log;
            // an empty or null current directory shows PATH_ROOT alone.
            if (string.IsNullOrEmpty(_currentdir))
            {
                labelControl3.Text = PATH_ROOT;
            }
            else
            {
                labelControl3.Text = PATH_ROOT + _currentdir.TrimStart('\\');
            }
        }

        /// <summary>
        /// Ссылочная директория от которой будет производитья работа
        /// </summary>
        private string GetFullPath(string namedir)
        {
            // Builds the device path for a listing, read or delete from _currentdir and the
            // clicked name, and trims a leading backslash from _currentdir as a side effect.
            string fullpath = "";

            if (!string.IsNullOrEmpty(_currentdir))
            {
                _currentdir = _currentdir.TrimStart('\\');
            }

            // Example: _currentdir "SPI" with namedir "Log" gives "SPI\Log"; the same case serves
            // file names, giving the full path of a file to read or delete.
            if (!string.IsNullOrEmpty(namedir) && namedir != ROOT
                && !string.IsNullOrEmpty(_currentdir))
            {
                // Нажали на файл, достаем текущую директорию и указываем файл
                fullpath = _currentdir + "\\" + namedir;
            }
            else if (namedir == ROOT && !string.IsNullOrEmpty(_currentdir))
            {
                // Переход в корневой каталог

                string[] str = _currentdir.Split('\\');
                // Up-level case: "SPI\Log" becomes "SPI", and a single segment becomes an empty
                // string, the root; the shortened path is also stored back into _currentdir.
                str = str.Take(str.Length - 1).ToArray();
                fullpath = string.Join("\\", str);
                _currentdir = fullpath;
            }
            else if (string.IsNullOrEmpty(namedir) && !string.IsNullOrEmpty(_currentdir))
            {
                // A null or empty name with a current directory refreshes that directory.
                fullpath = _currentdir;
            }
            else
            {
                // With no current directory the name itself is the path; a null name gives null,
                // which RefreshDir turns into the empty root path.
                fullpath = namedir;
            }

            return fullpath;
        }

        /// <summary>
        /// Прочитать файл 
        /// </summary>
        public async Task ReadFile(string nameDir, int index)
        {
            // Reads the file in grid row index: its size comes from that row's Size text, so index
            // must point into config.DeviceFiles; the grid columns do not allow sorting, so row
            // handles follow list order.
            if (_processWork)
            {
                return;
            }
            _processWork = true;
            string fullPath = null;
            int fullSize = -1;
            List<MultiCommandTaskEntry> tasks;
            try
            {
                logger.LogInformation(ResourceTextUI.AgstFileManagerSettings_ReadFile_Start, nameDir);

                // The progress window is opened before any check, so each early exit below closes
                // it again.
                await _fileProcess.Start(true, string.Format(ResourceTextUI.AgstFileManagerSettings_ReadFile_StartProcess, Environment.NewLine, Path.GetFileName(nameDir)));

                // Resolved against _currentdir, so nameDir must be a name inside the directory
                // currently listed.
                fullPath = GetFullPath(nameDir);

                // Leading zeros are removed before parsing; "0" becomes empty, TryParse fails and
                // leaves fullSize at 0, which is what the error text then shows.
                if (!int.TryParse(config.DeviceFiles[index].Size.TrimStart('0'), out fullSize) || fullSize <= 0)
                {
                    _fileProcess.Stop(string.Format(ResourceTextUI.AgstFileManagerSettings_ReadFile_ProcessError, fullSize));
                    logger.LogWarning(ResourceTextUI.AgstFileManagerSettings_ReadFile_ErrorLenFile, Path.GetFileName(nameDir), fullSize);
                    _processWork = false;
                    return;
                }

                // Builds the 512-byte block commands and runs them through the progress helper,
                // which reports read progress to the main form.
                tasks = GetComandReadFilesFromDivice(fullPath, fullSize);
                await _fileProcess.ReadFile(tasks, 24 * 60 * 60, new Action<int, int, string>(_invoker.mainForm.UpdateReadProgress));

                // A cancelled read stops here without writing anything and frees the guard.
                if (_fileProcess._cancTocenSource.IsCancellationRequested)
                {
                    logger.LogInformation(ResourceTextUI.AgstFileManagerSettings_ReadFile_Cancel, nameDir);
                    _processWork = false;
                    return;
                }
            }
            catch (Exception exception)
            {
                logger.LogDebug(exception, ResourceTextUI.AgstFileManagerSettings_ReadFile_Exception, fullPath, nameDir);
                _fileProcess.Stop(string.Format(ResourceTextUI.AgstFileManagerSettings_ReadFile_ExceptionProcess, Path.GetFileName(fullPath ?? nameDir)));
                _processWork = false;
                return;
            }

            // Assembles and writes the file; that overload handles its own errors, so the memory
            // monitor and progress value are updated afterwards in every case.
            ReadFile(tasks, fullPath, fullSize);
            // Обновляем информацию о свободном месте в памяти
            _invoker.mainForm.memoryMonitor.UpdateMemoryInfo(agDevice);
            _invoker.mainForm.barItemProgress.EditValue = 100;
            _processWork = false;
        }

        /// <summary>
        /// Прочитать файл 
        /// </summary>
        public async Task ReadFileFromFullPath(string fullPath, int fullSize)
        {
            // Like ReadFile, but the caller supplies the full device path and size, so neither the
            // grid nor _currentdir is consulted for the path; the local target folder still
            // depends on _currentdir.
            if (_processWork)
            {
                return;
            }
            _processWork = true;

            List<MultiCommandTaskEntry> tasks;
            try
            {
                logger.LogInformation(ResourceTextUI.AgstFileManagerSettings_ReadFile_Start, fullPath);
                await _fileProcess.Start(true, string.Format(ResourceTextUI.AgstFileManagerSettings_ReadFileFromFullPath_ProcessStarted, Path.GetFileName(fullPath)));

                tasks = GetComandReadFilesFromDivice(fullPath, fullSize);

                // Runs the block commands directly on the chat with the progress helper's token,
                // so cancelling the progress window stops the read.
                await agDevice.chat.ProcessControlTasksBlocked(tasks, _fileProcess._cancTocenSource.Token, 2, _invoker.mainForm.UpdateProgress);
            }
            catch (Exception e)
            {
                logger.LogDebug(e, "Ошибка во время обращения к устройству {fullPath}", fullPath);
                _fileProcess.Stop(string.Format(ResourceTextUI.AgstFileManagerSettings_ReadFile_ExceptionProcess, Path.GetFileName(fullPath)));
                _processWork = false;
                return;
            }

            ReadFile(tasks, fullPath, fullSize);
            // Обновляем информацию о свободном месте в памяти
            _invoker.mainForm.memoryMonitor.UpdateMemoryInfo(agDevice);
            _invoker.mainForm.barItemProgress.EditValue = 100;
            _processWork = false;
        }

        /// <summary>
        /// Получить комманды для чтения устройства 
        /// </summary>
        /// <param name="fullPath">Полный путь до файла</param>
        /// <param name="fullSize">Размер файла</param>
        /// <returns>Комманды</returns>
        public List<MultiCommandTaskEntry> GetComandReadFilesFromDivice(string fullPath, int fullSize)
        {
            //Вычисляем кол-во запросов для обработки запроса
            int size = 512;
            // Splits the file into 512-byte blocks. Example for 1300 bytes: step is 2, giving
            // READFILE=0,512 and READFILE=512,512, and the remainder 276 adds READFILE=1024,276.
            int step = fullSize / size;

            //Формируем команды для последовательного считывания каждого блока
            List<CommandEntry> chatCommandEntry = new List<CommandEntry>();

            // For a size of zero or less the progress window is closed, the guard is cleared and
            // null is returned instead of a task list.
            if (fullSize <= 0)
            {
                _fileProcess.Stop(string.Format(ResourceTextUI.AgstFileManagerSettings_ReadFile_ProcessError, fullSize));
                _processWork = false;
                return null;
            }

            for (int i = 0; i < step; i++)
            {
                int start = i * size;
                chatCommandEntry.Add(new CommandEntry() { command = $"READFILE={start}," +
                    $"{size},{fullPath};" });
            }
            //Остаток
            if (fullSize % size != 0)
            {
                // The last partial block starts right after the full blocks, at step * size.
                chatCommandEntry.Add(new CommandEntry() { command = $"READFILE={step * size}," +
                    $"{fullSize % size},{fullPath};" });
            }

            //Отправляем на исполнение
            return new List<MultiCommandTaskEntry>()
            {
                new MultiCommandTaskEntry
                 {
                   // All blocks go into one task entry so that they run, and are later
                   // reassembled, in file order.
                   commands =  chatCommandEntry
                 }
            };
        }
        /// <summary>
        /// Прочитать файл 
        /// </summary>
        /// <param name="tasks">Комманья для выполнения</param>
        /// <param name="fullPath">Полный путь файла</param>
        /// <param name="fullSize">Размер файла</param>
        private void ReadFile(List<MultiCommandTaskEntry> tasks, string fullPath, int fullSize)
        {
            try
            {
                // ExecuteReadFile throws on any bad reply; the catch below then only closes the
                // progress window, and no file is written.
                byte[] bytes = ExecuteReadFile(tasks, fullSize, fullPath);
                // The local folder mirrors the device directory below _basePath, and the file
                // keeps the last segment of the device path as its name.
                string directory = _basePath + _currentdir;
                string path = Path.Combine(directory, fullPath.Split('\\').LastOrDefault());

                // Both the folder and the file path are checked, since _currentdir or the device
                // file name could lead outside the download root; the thrown IOException is
                // handled by the catch below.
                if (!IsInsideBasePath(directory) || !IsInsideBasePath(path))
                {
                    throw new IOException($"Путь {path} выходит за пределы каталога {_basePath}");
                }

                //Создаем директории для записи
                Directory.CreateDirectory(directory);

                // Записываем файл в директорию
                File.WriteAllBytes(path, bytes);

                // Остановливаем прогрессбар
                _fileProcess.Stop(ResourceTextUI.AgstFileManagerSettings_ReadFile_ProcessStop);
                logger.LogInformation(ResourceTextUI.AgstFileManagerSettings_ReadFile_successfully, fullPath);
            }
            catch (Exception)
            {
                _fileProcess.Stop(string.Format(ResourceTextUI.AgstFileManagerSettings_ReadFile_ExceptionProcess, Path.GetFileName(fullPath)));
            }
        }

        /// <summary>
        /// Выполнить чтение файла
        /// </summary>
        /// <param name="tasks">Комманды для выполнения</param>
        /// <param name="fullSize">Размер файла</param>
        /// <param name="fullPath">Полный путь</param>
        /// <returns>Возвращает файл</returns>
        private byte[] ExecuteReadFile(List<MultiCommandTaskEntry> tasks, int fullSize, string fullPath)
        {
            try
            {
                // Only the first task entry is read, the one GetComandReadFilesFromDivice builds;
                // with no entry the result is a zero-filled array of fullSize bytes.
                MultiCommandTaskEntry task = tasks.FirstOrDefault();
                // Пишем в массив и проверяем на наличие ошибки 
                byte[] mainbytes = new byte[fullSize];
                int steppingmainbytes = 0;
                if (task != null)
                {
                    // Последовательно считываем файл
                    foreach (CommandEntry command in task.commands)
                    {
                        // A block needs both a text reply and raw bytes; otherwise the whole read
                        // fails with the empty-answer error.
                        if (command.reply?.reply?.Length > 0 && command.reply?.rawReply?.Length > 0)
                        {
                            // indexdata is the position just after the first comma, or 0 when the
                            // reply has no comma; the status is the text up to and including that
                            // comma.
                            int indexdata = command.reply.reply.IndexOf(',') + 1;
                            string staus = command.reply.reply.Substring(0, indexdata);

                            // Any status containing ERR aborts the whole file, and the failing
                            // command is logged with its status.
                            if (staus.Contains("ERR"))
                            {
                                logger.LogError("{CCommand}={AnsStatus}", command.command, staus);
                                throw new Exception(ResourceTextUI.AgstFileManagerSettings_ExecuteReadFile_ExceptionAnswerError);
                            }

                            // Если нашли указатель копируем файл
                            if (indexdata > 0 && indexdata < command.reply.rawReply.Length - 1)
                            {
                                //Он содержит в себе 4 спец элемента ",#" + 1 байт последовательности + "," индекс которого нам известен
                                int len = command.reply.rawReply.Length - indexdata - 1;
                                // Copies the bytes after the comma except the last one. Example: a
                                // 10-byte raw reply with the comma at position 3 gives indexdata 4
                                // and len 5, copying bytes 4 to 8. The text and raw replies must
                                // agree on offsets up to the comma, and the blocks together may
                                // not exceed fullSize or Array.Copy throws.
                                Array.Copy(command.reply.rawReply, indexdata, mainbytes, steppingmainbytes, len);
                                steppingmainbytes += len;
                            }
                            else
                            {
                                // A reply without a comma, or with no data after it, is treated as
                                // a missing block and fails the read.
                                logger.LogInformation(ResourceTextUI.AgstFileManagerSettings_ExecuteReadFile_FileNotInformation, Path.GetFileName(fullPath));
                                throw new Exception(ResourceTextUI.AgstFileManagerSettings_ExecuteReadFile_ExceptionFileNotInformation);
                            }
                        }
                        else
                        {
                            logger.LogInformation(ResourceTextUI.AgstFileManagerSettings_ExecuteReadFile_EmptyAnswer, Path.GetFileName(fullPath));
                            throw new Exception(ResourceTextUI.AgstFileManagerSettings_ExecuteReadFile_EmptyAnswerException);
                        }
                    }
                }

                return mainbytes;
            }
            catch (Exception e)
            {
                // Logs, closes the progress window and rethrows so the caller's catch also runs.
                logger.LogDebug(e, "Ошибка во время считывания файла {fullPath}", fullPath);
                _fileProcess.Stop(string.Format(ResourceTextUI.AgstFileManagerSettings_ReadFile_ExceptionProcess, Path.GetFileName(fullPath)));
                throw;
            }
        }

        /// <summary>
        /// Считать все файлы
        /// </summary>
        private async Task ReadAllFilesFromDir()
        {
            // Needs more than one row; with one row or none it only logs a message.
            if (config.DeviceFiles.Count > 1)
            {
                int startindex = 0;
                // Пропускаем первую строку
                if (config.DeviceFiles[startindex].FileName == ROOT)
                {
                    // The up-level row is skipped when it heads the list.
                    startindex = 1;
                }

                for (int i = startindex; i < config.DeviceFiles.Count; i++)
                {
                    if (config.DeviceFiles[i].Size != NAME_DIRECTORY)
                    {
                        // Files are read one after another; each ReadFile takes and frees the
                        // shared guard, so the awaits keep the reads from refusing each other.
                        await ReadFile(config.DeviceFiles[i].FileName, i);
                    }
                    else if (config.DeviceFiles[i].Size == NAME_DIRECTORY)
                    {
                        // Directory rows get an empty local folder only; their contents are not
                        // read.
                        CreateDirectory(config.DeviceFiles[i].FileName);
                    }
                }

                //Открываем директорию
                Process.Start("explorer.exe", CreateDirectory(null));
            }
            else
            {
                logger.LogInformation(ResourceTextUI.AgstFileManagerSettings_ReadAllFilesFromDir_TryRead);
            }
        }
        /// <summary>
        /// Удалить файл 
        /// </summary>
        private async Task DeleteFile(string namedir)
        {
            // Deletes the file named in the focused row of the current directory, using the same
            // guard as listing and reading.
            if (_processWork)
            {
                return;
            }
            _processWork = true;

            config.DeviceFiles = new BindingList<DeviceFile>();

            // GetFullPath joins _currentdir and the file name into the path sent with DEL_FILE.
            string fullpath = GetFullPath(namedir);

            if (!string.IsNullOrEmpty(fullpath))
            {
                // Добавляем переход в начало к корневому каталогу
                config.DeviceFiles.Insert(0, new DeviceFile() { FileName = ROOT, Size = "" });
            }

            // DEL_FILE is sent as one blocking command with 1 passed as its limit; only a non-null
            // reply counts as an answer.
            var chatCommandReply = await agDevice.chat.ProcessCommandBlocked($"DEL_FILE={fullpath};", 1);

            if (chatCommandReply.reply != null)
            {
                await RefreshDir();
            }

            // The grid is rebound to the list object created at the start of this method.
            gcFile.DataSource = config.DeviceFiles;
            gcFile.RefreshDataSource();
            gcFile.Refresh();
            SetLabelText();
            _processWork = false;
        }
        #endregion

        #region События контрола
        /// <summary>
        /// Кликнули на таблице файлов
        /// </summary>
        private async void gvFile_RowClick(object sender, RowClickEventArgs e)
        {
            // Both cells are read as text from the clicked row; Size holds NAME_DIRECTORY for
            // directories and is empty for the up-level row.
            string namedir = Convert.ToString(gvFile.GetRowCellValue(e.RowHandle, gcName));
            string size = Convert.ToString(gvFile.GetRowCellValue(e.RowHandle, gcSize));

            if (e.Button == MouseButtons.Left)
            {
                // A single left click on a directory or the up-level row opens it.
                if (size == NAME_DIRECTORY || namedir == ROOT)
                {
                    await RefreshDir(namedir);
                }

                // Считывание файла
                if (e.Clicks == 2 && size != NAME_DIRECTORY && namedir != ROOT)
                {
                    await ReadFile(namedir, e.RowHandle);
                }
            }

            // Right click on a file remembers the row for the popup's read action and shows the
            // menu at the cursor.
            if (e.Button == MouseButtons.Right && size != NAME_DIRECTORY && namedir != ROOT)
            {
                _rightClickHandle = e.RowHandle;
                popupMenu1.MinWidth = 200;
                popupMenu1.ShowPopup(barManager1, WindowsHelper.GetCursorPosition());
            }
        }

        private void labelControl3_Click(object sender, EventArgs e)
        {
            // Opens the local mirror of the current device directory in Explorer, creating it
            // first if it does not exist.
            string path = CreateDirectory(null);

            Process.Start("explorer.exe", path);
        }

        /// <summary>
        /// Сформировать путь до директории
        /// </summary>
        private string CreateDirectory(string namedir)
        {
            // Builds the local folder for a device directory below _basePath. Example: with
            // _currentdir "\SPI" and namedir "Log" the result is _basePath + "SPI\Log\"; with no
            // name the current directory itself is used.
            string path;

            if (string.IsNullOrEmpty(namedir))
            {
                if (!string.IsNullOrEmpty(_currentdir))
                {
                    path = _basePath + _currentdir.TrimStart('\\') + "\\";
                }
                else
                {
                    path = _basePath;
                }
            }
            else if (!string.IsNullOrEmpty(_currentdir))
            {
                path = _basePath + _currentdir.TrimStart('\\') + "\\" + namedir + "\\";
            }
            else
            {
                path = _basePath + namedir + "\\";
            }

            // A path that resolves outside the download root is logged and replaced with the root
            // itself, so callers always get a folder inside it.
            if (!IsInsideBasePath(path))
            {
                logger.LogWarning("Путь {path} выходит за пределы каталога {basePath}", path, _basePath);
                path = _basePath;
            }

            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            return path;
        }

        /// <summary>
        /// Проверить, что путь находится внутри каталога пользователя
        /// </summary>
        private bool IsInsideBasePath(string path)
        {
            // Both paths are normalised first, so ".." parts are resolved. The separator added to
            // the base stops a sibling such as "...\FILES\1234" from matching a base of
            // "...\FILES\123". The equality branch accepts the base folder itself, with or without
            // a trailing separator. Case is ignored, as it is in Windows paths.
            string basePath = Path.GetFullPath(_basePath);
            // Example: a path ending in FILES\<serial>\..\x resolves to FILES\x, which lacks the
            // base prefix and fails the check.
            string fullPath = Path.GetFullPath(path);
            string baseWithSeparator = basePath.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return fullPath.StartsWith(baseWithSeparator, StringComparison.OrdinalIgnoreCase)
                || string.Equals(fullPath.TrimEnd(Path.DirectorySeparatorChar), basePath.TrimEnd(Path.DirectorySeparatorChar), StringComparison.OrdinalIgnoreCase);
        }

        private async void simpleButton1_Click(object sender, EventArgs e)
        {
            // Refreshes the current directory without changing it.
            await RefreshDir();
        }

        private async void sbFormatSPI_Click(object sender, EventArgs e)
        {
            // The SPI button formats with the enum name as MKFS directory and the enum description
            // in the progress text.
            await FormatFlashMemory(TypeMemory.SPI.ToString(), TypeMemory.SPI.GetDescription());
        }

        private async void sbFormatMCU_Click(object sender, EventArgs e)
        {
            await FormatFlashMemory(TypeMemory.MCU.ToString(), TypeMemory.MCU.GetDescription());
        }

        private async void simpleButton3_Click(object sender, EventArgs e)
        {
            // External memory is formatted with an empty directory, so the command becomes MKFS=;
            // and the license log names it RAM.
            await FormatFlashMemory("", TypeMemory.External.GetDescription());
        }

        /// <summary>
        /// Formats one memory area only when the license allows it, shows progress during the
        /// blocking MKFS command and, on an answer, returns to the device root.
        /// </summary>
        private async Task FormatFlashMemory(string directory, string direcotryMassage)
        {
            //---------------------------- Защита кода ---------------------------------------------
            string data = new string(GlobalParams.mainForm.LicenseManager.GetMessage(agDevice).Reverse().ToArray());
            var messageBytes = Convert.FromBase64String(data);
            for (int i = 0; i < messageBytes.Length; i++)
            {
                messageBytes[i] ^= 0x5A;
            }
            // The first eight bytes of the decoded message are read as a 64-bit set of
            // AvailableFunctions flags; the format goes ahead only when LicFormatCommandFLASH is
            // among them.
            AvailableFunctions availableFunctions = (AvailableFunctions)BitConverter.ToUInt64(messageBytes, 0);
            if ((availableFunctions & AvailableFunctions.LicFormatCommandFLASH) == 0)
            {
                var memorytype = string.IsNullOrWhiteSpace(directory) ? "RAM" : directory;

                // Without the flag an error naming the memory is logged and nothing is sent to the
                // device.
                MainForm.logger.LogError(ResourceTextUI.AgstFileManagerSettings_FormatFlashMemory_UnvalidLicense, memorytype);
                return;
            }

            // Two false flags are passed to the progress helper here, unlike the listing and read
            // calls.
            await _fileProcess.Start(true, string.Format(ResourceTextUI.AgstFileManagerSettings_FormatFlashMemory_ProcessStart, direcotryMassage), false, false);

            // MKFS is sent as one blocking command with 25 as its limit and a context naming this
            // method.
            var reply = await agDevice.chat.ProcessCommandBlocked($"MKFS={directory};", 25, new ChatContext("FormatFlashMemory", "C:\\GitLab-Runner\\builds\\VAU4mfb5\\0\\builder\\agconf\\AGConf\\Controls\\AGSTControls\\AgstFileManagerSettings.cs", 722));

            // The progress window closes whether or not the device answered.
            _fileProcess.Stop(ResourceTextUI.AgstFileManagerSettings_FormatFlashMemory_ProcessFinish);

            if (reply.reply != null)
            {
                // After a successful format the current directory is reset, so the refresh lists
                // the device root.
                _currentdir = null;
                await RefreshDir();
                logger.LogInformation(ResourceTextUI.AgstFileManagerSettings_FormatFlashMemory_successfully);
            }
        }
        #endregion

        #region gc events
        private void gvFile_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Formats only size cells that are neither a directory marker nor empty; the stored
            // Size text itself is unchanged.
            if (e.Column == gcSize && (string)e.CellValue != ResourceTextUI.AgstFileManagerSettings_NAME_DIRECTORY && e.CellValue.ToString() != "")
            {
                double size = 0;

                if (double.TryParse(e.CellValue as string, out size))
                {
                    // Only sizes strictly above 1024 * 1024 use megabytes, rounded to one decimal:
                    // "1048576" shows as 1024 KB, "2097152" as 2 MB.
                    if (size > 1024 * 1024)
                    {
                        e.DisplayText = Math.Round(size / 1024 / 1024, 1).ToString() + " " + GlobalText.Megabyte;
                    }
                    else if (size > 1024)
                    {
                        // Kilobytes are rounded to whole numbers with the default to-even
                        // rounding: "1536" (1.5 KB) shows as 2 KB, and "1024" itself stays in
                        // bytes.
                        e.DisplayText = Math.Round(size / 1024).ToString() + " " + GlobalText.Kilobyte;
                    }
                    else
                    {
                        e.DisplayText = e.CellValue.ToString() + " " + GlobalText.Byte;
                    }
                }
            }
        }

        private async void btnReadAllFromDir_Click(object sender, EventArgs e)
        {
            await ReadAllFilesFromDir();
        }

        private void gvFile_RowStyle(object sender, RowStyleEventArgs e)
        {
            // A selected row keeps the hide-selection look while the grid has no focus.
            GridView view = sender as GridView;
            if (view.IsRowSelected(e.RowHandle) && !view.IsFocusedView)
            {
                e.Appearance.Assign(view.PaintAppearance.HideSelectionRow);
            }
        }

        private void gvFile_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Turns off focused-row highlighting, the focus rectangle and the row indicator each
            // time the focused row changes.
            gvFile.OptionsSelection.EnableAppearanceFocusedRow = false;
            gvFile.FocusRectStyle = DrawFocusRectStyle.None;
            gvFile.OptionsView.ShowIndicator = false;
        }
        #endregion

        #region Progress Control
        private void pbcSPI_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // Each bar's text handler routes to UpdateProgresMemory with its own memory area, so
            // the displayed text follows the latest config values.
            UpdateProgresMemory((ProgressBarControl)sender, e, config.DeviceMemoryStorage.MemorySPI);
       }
        private void pbcExternal_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            UpdateProgresMemory((ProgressBarControl)sender, e, config.DeviceMemoryStorage.MemoryExternal);
        }
        private void pbcMCU_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            UpdateProgresMemory((ProgressBarControl)sender, e, config.DeviceMemoryStorage.MemoryMCU);
        }
        /// <summary>
        /// Обновить состояние Progress Bar
        /// </summary>
        private void UpdateProgresMemory(ProgressBarControl progressBar, CustomDisplayTextEventArgs e, SizeMemory sizeMemory)
        {
            // Sets text, value and maximum from the memory model; a failure, such as a null memory
            // area, is logged as a warning with the memory name plus a debug entry, and the bar
            // keeps its previous state.
            try
            {
                e.DisplayText = sizeMemory.DisplayText;
                progressBar.EditValue = sizeMemory.UsedSize;
                progressBar.Properties.Maximum = sizeMemory.GetMax();

            }
            catch (Exception ex)
            {
                logger.LogWarning(ResourceTextUI.AgstFileManagerSettings_UpdateProgresMemory_Exception, sizeMemory?.TypeMemoryName);
                logger.LogDebug(ex, "Ошибка при расчете свободного места для {@sizeMemory}", sizeMemory);
            }
        }
        #endregion

        #region Drag and drop

        /// <summary>
        /// Отправляем файл на устройство 
        /// </summary>
        /// <param name="paths">Полные пути отправляевых файлов</param>
        /// <param name="agl">Тип директории - инициализируется при попытке сбросить файл в директорию</param>
        private async Task SendFileInDevice(string[] paths, object agl = null)
        {
            // When a target directory is given, it replaces _currentdir for good, so the check,
            // the upload and the final RefreshDir all use it, and the grid ends up listing that
            // folder.
            if (agl != null)
            {
                _currentdir = agl.ToString();
            }
            // Uploads run only over AgtpDeviceChat. With any other chat, the call returns
            // without a message.
            if (agDevice.chat is AgtpDeviceChat)
            {
                // An empty or missing selection is logged and nothing is sent.
                if (paths == null || paths.Length == 0)
                {
                    logger.LogWarning(ResourceTextUI.AgstFileManagerSettings_SendFileInDevice_PathEmpty);
                    return;
                }

                // Проверяем наличие памяти в устройстве для сброса файла
                _deviceFileManager.SetCurrentDir(_currentdir);
                // The helper checks free space for all files in the current directory; a result
                // flagged IsExeption stops the upload with its message logged.
                var debugMessage = _deviceFileManager.CheckFileSpace(paths);

                if (debugMessage != null && debugMessage.IsExeption)
                {
                    logger.LogWarning(debugMessage.Message);
                    return;
                }

                Action<int, int, string> action;

                // A single file reports through the write progress and names the file in the
                // progress text; several files use the general progress.
                if (paths.Length == 1)
                {
                    await _fileProcess.Start(true, string.Format(ResourceTextUI.AgstFileManagerSettings_SendFileInDevice_StartLoadProcess, Environment.NewLine, Path.GetFileName(paths[0])), true);
                    action = new Action<int, int, string>(_invoker.mainForm.UpdateWriteProgress);
                }
                else
                {
                    await _fileProcess.Start(true, ResourceTextUI.AgstFileManagerSettings_SendFileInDevice_StartLoadProcessMulti, true);
                    action = new Action<int, int, string>(_invoker.mainForm.UpdateProgress);
                }

                // After the upload the progress window closes and the directory is listed again to
                // show the new files.
                await _deviceFileManager.SendFileInDevice(paths, action);

                _fileProcess.Stop(ResourceTextUI.AgstFileManagerSettings_SendFileInDevice_StopProcess);
                await RefreshDir();
            }
        }

        private void gcFile_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops get the Copy effect; other data keeps the default effect, so no drop
            // follows.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        private async void gcFile_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                // Dropped files go into the current device directory; any exception from the
                // upload is logged as a warning.
                string[] path = (string[])e.Data.GetData(DataFormats.FileDrop);
                await SendFileInDevice(path);
            }
            catch (Exception exception)
            {
                logger.LogWarning(exception.Message);
            }
        }
        /// <summary>
        /// Uploads chosen files into the current device directory without a file filter.
        /// </summary>
        private async void sbDirectory_Click(object sender, EventArgs e)
        {
            await DownloadFiles();
        }
        private async void sbSPI_Click(object sender, EventArgs e)
        {
            // Uploads into \SPI\AGL with the AGL filter; the second argument, named title, is the
            // device target directory.
            await DownloadFiles(ResourceTextUI.AgstFileManagerSettings_sbSPI_Click_AGl_DialogFiltre, @"\SPI\AGL");
        }
        private async void sbSD_Click(object sender, EventArgs e)
        {
            // Same filter, but into \AGL, the folder for the external-memory button whose text
            // UpdateButton sets.
            await DownloadFiles(ResourceTextUI.AgstFileManagerSettings_sbSPI_Click_AGl_DialogFiltre, @"\AGL");
        }
        private async Task DownloadFiles(string filtre = null, string title = null)
        {
            // The dialog manager keeps the last used folder for this dialog position;
            // SaveLastDirectory stores it only after OK.
            var dialogmanager = new OpenFileDialogManager(appConfig, IdentifierDialogIndex.Position1);

            var openFileDialog = dialogmanager.GetOpenFileDialog();

            openFileDialog.Title = ResourceTextUI.AgstFileManagerSettings_DownloadFiles_DialogTitle;
            openFileDialog.Multiselect = true;
            openFileDialog.Filter = filtre;

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                dialogmanager.SaveLastDirectory();
                // title is passed on as the target directory, so null keeps the current one.
                await SendFileInDevice(openFileDialog.FileNames, title);
            }
        }
        #endregion

        #region POP-UP menu
        private async void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Deletes the file in the focused row, not the right-clicked one.
            await DeleteFile(Convert.ToString(gvFile.GetRowCellValue(gvFile.FocusedRowHandle, gcName)));
        }
        private async void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reads the row remembered by the last right click on a file in gvFile_RowClick.
            await ReadFile(Convert.ToString(gvFile.GetRowCellValue(_rightClickHandle, gcName)), _rightClickHandle);
        }
        private async void barButtonSelectDir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await DownloadFiles();
        }
        private void barButtonSpi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Menu items reuse the button handlers, so they upload to the same directories as
            // sbSPI and sbSD.
            sbSPI_Click(this, e);
        }
        private void barButtonFlash_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            sbSD_Click(this, e);
        }
        #endregion

        #region Set component
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose, before the base class
            // cleans up.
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AgstFileManagerSettings));
            this.pbcSPI = new DevExpress.XtraEditors.ProgressBarControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSelectDir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSpi = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonFlash = new DevExpress.XtraBars.BarButtonItem();
            this.pbcExternal = new DevExpress.XtraEditors.ProgressBarControl();
            this.btnFormatSD = new DevExpress.XtraEditors.SimpleButton();
            this.btnReadAllFromDir = new DevExpress.XtraEditors.SimpleButton();
            this.sbDirectory = new DevExpress.XtraEditors.SimpleButton();
            this.sbSPI = new DevExpress.XtraEditors.SimpleButton();
            this.sbSD = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.popupMenu2 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.tpTop = new DevExpress.Utils.Layout.TablePanel();
            this.tpMCUStorage = new DevExpress.Utils.Layout.TablePanel();
            this.pbcMCU = new DevExpress.XtraEditors.ProgressBarControl();
            this.sbFormatMCU = new DevExpress.XtraEditors.SimpleButton();
            this.tablePanel5 = new DevExpress.Utils.Layout.TablePanel();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.tpButtonsLoad = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel4 = new DevExpress.Utils.Layout.TablePanel();
            this.sbFormatSPI = new DevExpress.XtraEditors.SimpleButton();
            this.tpExternalStorage = new DevExpress.Utils.Layout.TablePanel();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.roundPanel1 = new GSMConf.Controls.AuxiliaryUserControl.RoundPanel();
            this.gcFile = new GSMConf.CustomControl.GridControlCustom();
            this.gvFile = new GSMConf.CustomControl.GridViewCustom();
            this.gcName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            ((System.ComponentModel.ISupportInitialize)(this.pbcSPI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbcExternal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpTop)).BeginInit();
            this.tpTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpMCUStorage)).BeginInit();
            this.tpMCUStorage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbcMCU.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel5)).BeginInit();
            this.tablePanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpButtonsLoad)).BeginInit();
            this.tpButtonsLoad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel4)).BeginInit();
            this.tablePanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpExternalStorage)).BeginInit();
            this.tpExternalStorage.SuspendLayout();
            this.roundPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbcSPI
            // 
            this.tablePanel4.SetColumn(this.pbcSPI, 0);
            resources.ApplyResources(this.pbcSPI, "pbcSPI");
            this.pbcSPI.MenuManager = this.barManager1;
            this.pbcSPI.Name = "pbcSPI";
            this.pbcSPI.Properties.ProgressKind = DevExpress.XtraEditors.Controls.ProgressKind.Horizontal;
            this.pbcSPI.Properties.ShowTitle = true;
            this.pbcSPI.Properties.TextOrientation = DevExpress.Utils.Drawing.TextOrientation.Horizontal;
            this.tablePanel4.SetRow(this.pbcSPI, 0);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonSelectDir,
            this.barButtonSpi,
            this.barButtonFlash});
            this.barManager1.MaxItemId = 5;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManager1;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManager1;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManager1;
            // 
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
            this.barButtonItem2.Id = 1;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonSelectDir
            // 
            resources.ApplyResources(this.barButtonSelectDir, "barButtonSelectDir");
            this.barButtonSelectDir.Id = 2;
            this.barButtonSelectDir.Name = "barButtonSelectDir";
            this.barButtonSelectDir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSelectDir_ItemClick);
            // 
            // barButtonSpi
            // 
            resources.ApplyResources(this.barButtonSpi, "barButtonSpi");
            this.barButtonSpi.Id = 3;
            this.barButtonSpi.Name = "barButtonSpi";
            this.barButtonSpi.Tag = "\\SPI\\AGL";
            this.barButtonSpi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSpi_ItemClick);
            // 
            // barButtonFlash
            // 
            resources.ApplyResources(this.barButtonFlash, "barButtonFlash");
            this.barButtonFlash.Id = 4;
            this.barButtonFlash.Name = "barButtonFlash";
            this.barButtonFlash.Tag = "\\AGL";
            this.barButtonFlash.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonFlash_ItemClick);
            // 
            // pbcExternal
            // 
            this.tpExternalStorage.SetColumn(this.pbcExternal, 0);
            resources.ApplyResources(this.pbcExternal, "pbcExternal");
            this.pbcExternal.MenuManager = this.barManager1;
            this.pbcExternal.Name = "pbcExternal";
            this.pbcExternal.Properties.ProgressKind = DevExpress.XtraEditors.Controls.ProgressKind.Horizontal;
            this.pbcExternal.Properties.ShowTitle = true;
            this.pbcExternal.Properties.TextOrientation = DevExpress.Utils.Drawing.TextOrientation.Horizontal;
            this.tpExternalStorage.SetRow(this.pbcExternal, 0);
            // 
            // btnFormatSD
            // 
            this.tpExternalStorage.SetColumn(this.btnFormatSD, 0);
            resources.ApplyResources(this.btnFormatSD, "btnFormatSD");
            this.btnFormatSD.Name = "btnFormatSD";
            this.tpExternalStorage.SetRow(this.btnFormatSD, 1);
            this.btnFormatSD.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // btnReadAllFromDir
            // 
            resources.ApplyResources(this.btnReadAllFromDir, "btnReadAllFromDir");
            this.btnReadAllFromDir.AutoWidthInLayoutControl = true;
            this.tablePanel5.SetColumn(this.btnReadAllFromDir, 0);
            this.btnReadAllFromDir.Name = "btnReadAllFromDir";
            this.tablePanel5.SetRow(this.btnReadAllFromDir, 0);
            this.btnReadAllFromDir.Click += new System.EventHandler(this.btnReadAllFromDir_Click);
            // 
            // sbDirectory
            // 
            resources.ApplyResources(this.sbDirectory, "sbDirectory");
            this.sbDirectory.AutoWidthInLayoutControl = true;
            this.tpButtonsLoad.SetColumn(this.sbDirectory, 0);
            this.sbDirectory.Name = "sbDirectory";
            this.tpButtonsLoad.SetRow(this.sbDirectory, 0);
            this.sbDirectory.Click += new System.EventHandler(this.sbDirectory_Click);
            // 
            // sbSPI
            // 
            resources.ApplyResources(this.sbSPI, "sbSPI");
            this.sbSPI.AutoWidthInLayoutControl = true;
            this.tpButtonsLoad.SetColumn(this.sbSPI, 1);
            this.sbSPI.Name = "sbSPI";
            this.tpButtonsLoad.SetRow(this.sbSPI, 0);
            this.sbSPI.Click += new System.EventHandler(this.sbSPI_Click);
            // 
            // sbSD
            // 
            resources.ApplyResources(this.sbSD, "sbSD");
            this.sbSD.AutoWidthInLayoutControl = true;
            this.tpButtonsLoad.SetColumn(this.sbSD, 2);
            this.sbSD.Name = "sbSD";
            this.tpButtonsLoad.SetRow(this.sbSD, 0);
            this.sbSD.Click += new System.EventHandler(this.sbSD_Click);
            // 
            // simpleButton1
            // 
            resources.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.AutoWidthInLayoutControl = true;
            this.tablePanel5.SetColumn(this.simpleButton1, 0);
            this.simpleButton1.Name = "simpleButton1";
            this.tablePanel5.SetRow(this.simpleButton1, 4);
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // popupMenu2
            // 
            this.popupMenu2.Manager = this.barManager1;
            this.popupMenu2.Name = "popupMenu2";
            // 
            // popupMenu1
            // 
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.OptionsMultiColumn.ColumnCount = 1;
            // 
            // tpTop
            // 
            resources.ApplyResources(this.tpTop, "tpTop");
            this.tablePanel1.SetColumn(this.tpTop, 0);
            this.tpTop.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 29.59F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 15F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 43.28F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 15F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 15F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tpTop.Controls.Add(this.tpMCUStorage);
            this.tpTop.Controls.Add(this.tablePanel5);
            this.tpTop.Controls.Add(this.tablePanel4);
            this.tpTop.Controls.Add(this.tpExternalStorage);
            this.tpTop.Name = "tpTop";
            this.tablePanel1.SetRow(this.tpTop, 0);
            this.tpTop.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // tpMCUStorage
            // 
            resources.ApplyResources(this.tpMCUStorage, "tpMCUStorage");
            this.tpTop.SetColumn(this.tpMCUStorage, 6);
            this.tpMCUStorage.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tpMCUStorage.Controls.Add(this.pbcMCU);
            this.tpMCUStorage.Controls.Add(this.sbFormatMCU);
            this.tpMCUStorage.Name = "tpMCUStorage";
            this.tpTop.SetRow(this.tpMCUStorage, 0);
            this.tpMCUStorage.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 85F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // pbcMCU
            // 
            this.tpMCUStorage.SetColumn(this.pbcMCU, 0);
            resources.ApplyResources(this.pbcMCU, "pbcMCU");
            this.pbcMCU.MenuManager = this.barManager1;
            this.pbcMCU.Name = "pbcMCU";
            this.pbcMCU.Properties.ProgressKind = DevExpress.XtraEditors.Controls.ProgressKind.Horizontal;
            this.pbcMCU.Properties.ShowTitle = true;
            this.pbcMCU.Properties.TextOrientation = DevExpress.Utils.Drawing.TextOrientation.Horizontal;
            this.tpMCUStorage.SetRow(this.pbcMCU, 0);
            // 
            // sbFormatMCU
            // 
            this.tpMCUStorage.SetColumn(this.sbFormatMCU, 0);
            resources.ApplyResources(this.sbFormatMCU, "sbFormatMCU");
            this.sbFormatMCU.Name = "sbFormatMCU";
            this.tpMCUStorage.SetRow(this.sbFormatMCU, 1);
            this.sbFormatMCU.Click += new System.EventHandler(this.sbFormatMCU_Click);
            // 
            // tablePanel5
            // 
            resources.ApplyResources(this.tablePanel5, "tablePanel5");
            this.tpTop.SetColumn(this.tablePanel5, 0);
            this.tablePanel5.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tablePanel5.Controls.Add(this.groupControl1);
            this.tablePanel5.Controls.Add(this.simpleButton1);
            this.tablePanel5.Controls.Add(this.btnReadAllFromDir);
            this.tablePanel5.Name = "tablePanel5";
            this.tpTop.SetRow(this.tablePanel5, 0);
            this.tablePanel5.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 86F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // groupControl1
            // 
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.tablePanel5.SetColumn(this.groupControl1, 0);
            this.groupControl1.Controls.Add(this.tpButtonsLoad);
            this.groupControl1.Name = "groupControl1";
            this.tablePanel5.SetRow(this.groupControl1, 2);
            // 
            // tpButtonsLoad
            // 
            resources.ApplyResources(this.tpButtonsLoad, "tpButtonsLoad");
            this.tpButtonsLoad.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tpButtonsLoad.Controls.Add(this.sbDirectory);
            this.tpButtonsLoad.Controls.Add(this.sbSPI);
            this.tpButtonsLoad.Controls.Add(this.sbSD);
            this.tpButtonsLoad.Name = "tpButtonsLoad";
            this.tpButtonsLoad.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // tablePanel4
            // 
            resources.ApplyResources(this.tablePanel4, "tablePanel4");
            this.tpTop.SetColumn(this.tablePanel4, 2);
            this.tablePanel4.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tablePanel4.Controls.Add(this.sbFormatSPI);
            this.tablePanel4.Controls.Add(this.pbcSPI);
            this.tablePanel4.Name = "tablePanel4";
            this.tpTop.SetRow(this.tablePanel4, 0);
            this.tablePanel4.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 85F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // sbFormatSPI
            // 
            resources.ApplyResources(this.sbFormatSPI, "sbFormatSPI");
            this.sbFormatSPI.AutoWidthInLayoutControl = true;
            this.tablePanel4.SetColumn(this.sbFormatSPI, 0);
            this.sbFormatSPI.Name = "sbFormatSPI";
            this.tablePanel4.SetRow(this.sbFormatSPI, 1);
            this.sbFormatSPI.Click += new System.EventHandler(this.sbFormatSPI_Click);
            // 
            // tpExternalStorage
            // 
            resources.ApplyResources(this.tpExternalStorage, "tpExternalStorage");
            this.tpTop.SetColumn(this.tpExternalStorage, 4);
            this.tpExternalStorage.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tpExternalStorage.Controls.Add(this.pbcExternal);
            this.tpExternalStorage.Controls.Add(this.btnFormatSD);
            this.tpExternalStorage.Name = "tpExternalStorage";
            this.tpTop.SetRow(this.tpExternalStorage, 0);
            this.tpExternalStorage.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 85F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            // 
            // labelControl3
            // 
            this.tablePanel1.SetColumn(this.labelControl3, 0);
            this.labelControl3.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            this.tablePanel1.SetRow(this.labelControl3, 1);
            this.labelControl3.Click += new System.EventHandler(this.labelControl3_Click);
            // 
            // roundPanel1
            // 
            this.roundPanel1.BorderStyle = DevExpress.XtraEditors.RoundedSkinPanel.RoundedBorderStyle.None;
            this.tablePanel1.SetColumn(this.roundPanel1, 0);
            this.roundPanel1.Controls.Add(this.gcFile);
            resources.ApplyResources(this.roundPanel1, "roundPanel1");
            this.roundPanel1.Name = "roundPanel1";
            this.tablePanel1.SetRow(this.roundPanel1, 2);
            this.roundPanel1.TabStop = false;
            // 
            // gcFile
            // 
            this.gcFile.AllowDrop = true;
            this.gcFile.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.gcFile, "gcFile");
            this.gcFile.MainView = this.gvFile;
            this.gcFile.Name = "gcFile";
            this.gcFile.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFile,
            this.gridView1});
            this.gcFile.DragDrop += new System.Windows.Forms.DragEventHandler(this.gcFile_DragDrop);
            this.gcFile.DragEnter += new System.Windows.Forms.DragEventHandler(this.gcFile_DragEnter);
            // 
            // gvFile
            // 
            this.gvFile.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gvFile.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcName,
            this.gcSize});
            this.gvFile.FocusRectStyle = DrawFocusRectStyle.None;
            this.gvFile.GridControl = this.gcFile;
            this.gvFile.Name = "gvFile";
            this.gvFile.OptionsBehavior.KeepFocusedRowOnUpdate = false;
            this.gvFile.OptionsBehavior.ReadOnly = true;
            this.gvFile.OptionsNavigation.AutoFocusNewRow = true;
            this.gvFile.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvFile.OptionsSelection.EnableAppearanceHotTrackedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gvFile.RowClick += new RowClickEventHandler(this.gvFile_RowClick);
            this.gvFile.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvFile_CustomDrawCell);
            this.gvFile.RowStyle += new RowStyleEventHandler(this.gvFile_RowStyle);
            this.gvFile.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvFile_FocusedRowChanged);
            // 
            // gcName
            // 
            this.gcName.AppearanceCell.Options.UseTextOptions = true;
            this.gcName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcName, "gcName");
            this.gcName.FieldName = "FileName";
            this.gcName.Name = "gcName";
            this.gcName.OptionsColumn.AllowEdit = false;
            this.gcName.OptionsColumn.AllowShowHide = false;
            this.gcName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcName.OptionsColumn.FixedWidth = true;
            this.gcName.OptionsColumn.ReadOnly = true;
            // 
            // gcSize
            // 
            this.gcSize.AppearanceCell.Options.UseTextOptions = true;
            this.gcSize.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.gcSize, "gcSize");
            this.gcSize.FieldName = "Size";
            this.gcSize.MinWidth = 110;
            this.gcSize.Name = "gcSize";
            this.gcSize.OptionsColumn.AllowEdit = false;
            this.gcSize.OptionsColumn.AllowShowHide = false;
            this.gcSize.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcSize.OptionsColumn.FixedWidth = true;
            this.gcSize.OptionsColumn.ReadOnly = true;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gcFile;
            this.gridView1.Name = "gridView1";
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F)});
            this.tablePanel1.Controls.Add(this.tpTop);
            this.tablePanel1.Controls.Add(this.roundPanel1);
            this.tablePanel1.Controls.Add(this.labelControl3);
            resources.ApplyResources(this.tablePanel1, "tablePanel1");
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 172F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            // 
            // AgstFileManagerSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "AgstFileManagerSettings";
            this.Load += new System.EventHandler(this.AgstFileManagerSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbcSPI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbcExternal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpTop)).EndInit();
            this.tpTop.ResumeLayout(false);
            this.tpTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpMCUStorage)).EndInit();
            this.tpMCUStorage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbcMCU.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel5)).EndInit();
            this.tablePanel5.ResumeLayout(false);
            this.tablePanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpButtonsLoad)).EndInit();
            this.tpButtonsLoad.ResumeLayout(false);
            this.tpButtonsLoad.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel4)).EndInit();
            this.tablePanel4.ResumeLayout(false);
            this.tablePanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpExternalStorage)).EndInit();
            this.tpExternalStorage.ResumeLayout(false);
            this.roundPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #endregion

        /// <summary>
        /// Designer container that owns the bar manager and popup menus disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.ProgressBarControl pbcSPI;
        private DevExpress.XtraEditors.ProgressBarControl pbcExternal;
        private DevExpress.XtraBars.PopupMenu popupMenu2;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraEditors.SimpleButton btnFormatSD;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton btnReadAllFromDir;
        private DevExpress.XtraEditors.SimpleButton sbDirectory;
        private DevExpress.XtraEditors.SimpleButton sbSPI;
        private DevExpress.XtraEditors.SimpleButton sbSD;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonSelectDir;
        private DevExpress.XtraBars.BarButtonItem barButtonSpi;
        private DevExpress.XtraBars.BarButtonItem barButtonFlash;
        private DevExpress.Utils.Layout.TablePanel tpTop;
        private DevExpress.Utils.Layout.TablePanel tpExternalStorage;
        private DevExpress.Utils.Layout.TablePanel tablePanel4;
        private DevExpress.Utils.Layout.TablePanel tablePanel5;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.Utils.Layout.TablePanel tpButtonsLoad;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private Controls.AuxiliaryUserControl.RoundPanel roundPanel1;
        /// <summary>
        /// Grid column bound to the FileName field of DeviceFile; row clicks read the name through
        /// it.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcName;
        /// <summary>
        /// Grid column bound to the Size field; it holds a digit string, NAME_DIRECTORY or an empty
        /// string for the up-level row.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcSize;
        private DevExpress.Utils.Layout.TablePanel tpMCUStorage;
        private DevExpress.XtraEditors.ProgressBarControl pbcMCU;
        private DevExpress.XtraEditors.SimpleButton sbFormatMCU;
        /// <summary>
        /// Grid bound to config.DeviceFiles, with dropping enabled for uploads.
        /// </summary>
        private CustomControl.GridControlCustom gcFile;
        private CustomControl.GridViewCustom gvFile;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private GridView gridView1;
        private DevExpress.XtraEditors.SimpleButton sbFormatSPI;
    }
}
