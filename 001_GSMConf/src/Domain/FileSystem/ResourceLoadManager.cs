/*
 * Keeps the user's copies of bundled files in the storage folders: on start it writes each
 * embedded resource whose file is missing, and after an application update it overwrites the
 * profile, documentation and loader files. It then builds a remote updater through a factory,
 * handing it the list of updatable files, the resolved server addresses, an hourly period and a
 * callback that asks the user in a full-screen dialog whether to replace the named files. Start,
 * stop and restart only forward to that updater, so UpdateNeedResource has to run before any of
 * them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Extensions.Logging;
using GSMConf.Domain.DialogSystem;
using GSMConf.Domain.Session;
using GSMConf.Domain.FileManager.RemoteResourceLoadSystem;

namespace GSMConf.Domain.FileSystem
{
    /// <summary>
    /// Класс отвечает за первоначальную загрузку файлов из ресурсов, а также за обновление
    /// файлов в папке ProgramData
    /// </summary>
    public class ResourceLoadManager
    {
        #region Константы

        public const string URL_BASE = "https://files.example/";
        public const string URL_FILE_WITH_NAMES_REMOTE = ResourceLoadManager.URL_BASE + "public-docs/pub_docs_list.txt";
        /// <summary>
        /// One hour: 60 * 60 * 1000 = 3,600,000 milliseconds between remote checks.
        /// </summary>
        public const int PERIOD_UPDATE_RESOURCE_MILLISECONDS = 60 * 60 * 1000;

        #endregion

        /// <summary>
        /// Конфигурация приложения
        /// </summary>
        private readonly AppConfig _appConfig;

        /// <summary>
        /// Журнал событий
        /// </summary>
        private readonly Microsoft.Extensions.Logging.ILogger _logger;

        /// <summary>
        /// Stays null until InitializeUpdateRemoteResource runs; the start and stop methods
        /// dereference it without a check.
        /// </summary>
        private UpdaterRemoteResourceSystem _loader;

        /// <summary>
        /// Files the remote updater may replace; LoadEmptyResource matches these paths by substring
        /// and flags them, and the same instances are passed to the factory.
        /// </summary>
        private readonly ResourceFromUpdate[] _resourceFromUpdate =
        [
            new ResourceFromUpdate() {PathFile = StoragePath.helpPath},
            new ResourceFromUpdate() {PathFile = StoragePath.commandsXSL2Path},
            new ResourceFromUpdate() {PathFile = StoragePath.commandsMobileXPath},
            new ResourceFromUpdate() {PathFile = StoragePath.DocumentationTScript},
            new ResourceFromUpdate() {PathFile = StoragePath.InternalEventsPath.FullName}
        ];

        /// <param name="appConfig">Конфигурация приложения</param>
        public ResourceLoadManager(AppConfig appConfig, Microsoft.Extensions.Logging.ILogger logger)
        {
            _appConfig = appConfig;
            _logger = logger;
        }

        /// <summary>
        /// Заполняет не существующие файлы, отсутствующие в папке пользователей  
        /// </summary>
        /// <remarks>
        /// Загружаем файлы из ресурсов, если не существует (первоначальный запуск или удаление файла)
        /// </remarks>
        public void LoadResource()
        {
            FileSystemManager.LoadEmptyPath(StoragePath.NTRIPPath);

            // Each call writes a resource only when its file is absent, so files the user already
            // has are kept.
            LoadEmptyResource(StoragePath.roamingPath, Resources.roaming);
            LoadEmptyResource(StoragePath.ntpPath, Resources.ntp);
            LoadEmptyResource(StoragePath.gsmtxtPath, Resources.gsmtxt);
            LoadEmptyResource(StoragePath.servertxtPath, ResourcesFiles.servertxt);
            LoadEmptyResource(StoragePath.controlStylePath, Resources.widgetstyle);
            LoadEmptyResource(StoragePath.defaultProfilePath, ResourcesFiles.profile);
            // Help and the four documentation files after it match entries of _resourceFromUpdate,
            // so restoring them marks those entries IsRecovery.
            LoadEmptyResource(StoragePath.helpPath, ResourcesFiles.help);
            LoadEmptyResource(StoragePath.commandsMobileXPath, ResourcesFiles.commands_mobilex);
            LoadEmptyResource(StoragePath.commandsXSL2Path, ResourcesFiles.commands_x_sl2);
            LoadEmptyResource(StoragePath.DocumentationTScript, ResourcesFiles.DocumentationTScript);
            LoadEmptyResource(StoragePath.InternalEventsPath.FullName, ResourcesFiles.InternalEvents);
            LoadEmptyResource(StoragePath.appNotePath, ResourcesFiles.appnote);
            LoadEmptyResource(StoragePath.usbFwLoaderPath, Resources.usbfwloader);
        }

        /// <summary>
        /// Обновляет ресурсы, если нужно
        /// </summary>
        /// <remarks>
        /// При обновлении происходит перезапись старых файлов 
        /// </remarks>
        public void UpdateNeedResource()
        {
            // Files are overwritten when the config flags a new version or when showAboutForm is
            // set; the same value is later passed to the updater as isUpdateResource.
            var isReloadResource = _appConfig.IsReloadNewVersionParameter || _appConfig.showAboutForm;

            // Если было обновление, перезаписываем файлы
            if (isReloadResource)
            {
                // Each copy overwrites unconditionally; a failed copy is only logged by
                // CopyResource, the rest still run, and the new-version flag is cleared afterwards
                // in any case.
                CopyResource(ResourcesFiles.profile, StoragePath.defaultProfilePath);
                CopyResource(ResourcesFiles.help, StoragePath.helpPath);
                CopyResource(ResourcesFiles.commands_mobilex, StoragePath.commandsMobileXPath);
                CopyResource(ResourcesFiles.commands_x_sl2, StoragePath.commandsXSL2Path);
                CopyResource(ResourcesFiles.DocumentationTScript, StoragePath.DocumentationTScript);
                CopyResource(ResourcesFiles.InternalEvents, StoragePath.InternalEventsPath.FullName);
                CopyResource(ResourcesFiles.appnote, StoragePath.appNotePath);
                CopyResource(Resources.usbfwloader, StoragePath.usbFwLoaderPath);

                _logger.LogDebug("Произведено копирование ресурсов при обновлении");

                //Сбрасываем значение изменения в Профиле
                _appConfig.IsReloadNewVersionParameter = false;
            }

            // The updater is built on every call, even when automatic updating is off, so a later
            // manual start still has a loader.
            this.InitializeUpdateRemoteResource(isReloadResource);
            if (this._appConfig.IsUpdateRemoteResource)
            {
                this.StartUpdateRemoteResource(isManual: false);
            }
        }

        private void InitializeUpdateRemoteResource(bool isUpdateResource)
        {
            // Both URLs pass through ServerAddress.Resolve before reaching the factory.
            var factory = new UpdaterRemoteResourceSystemFactory(
                logger: _logger,
                resources: _resourceFromUpdate,
                isUpdateResource: isUpdateResource,
                urlNamesFileRemote: ServerAddress.Resolve(URL_FILE_WITH_NAMES_REMOTE),
                urlResourceRemote: ServerAddress.Resolve(URL_BASE),
                periodUpdateMs: PERIOD_UPDATE_RESOURCE_MILLISECONDS,
                questionHandler: this.QuestionUpdateResource);

            this._loader = factory.Create();
        }

        public void StartUpdateRemoteResource(bool isManual)
        {
            // IsExecuted keeps a running loader from being started twice; a second call is simply
            // ignored.
            if (!this._loader.IsExecuted)
            {
                this._loader.StartUpdate(isManual);
            }
        }

        public void StopUpdateRemoteResource()
        {
            if (this._loader.IsExecuted)
            {
                this._loader.StopUpdate();
            }
        }

        /// <summary>
        /// Stops a running update first, then starts again with isManual true, so a restart always
        /// counts as manual.
        /// </summary>
        public void RestartUpdateRemoteResource()
        {
            this.StopUpdateRemoteResource();
            this.StartUpdateRemoteResource(isManual: true);
        }

        /// <summary>
        /// Callback for confirming replacement: maps each file name to its localized label and
        /// returns true only when the user answers Yes. A name missing from the map makes the
        /// indexer throw KeyNotFoundException.
        /// </summary>
        private async Task<bool> QuestionUpdateResource(string[] nameResources)
        {
            // The null-conditional call skips the wait when mainForm is null.
            dd.mainForm?.WaitEndLoadConfigRead();

            List<string> names = new();
            
            var jlr = new Dictionary<string, string>() {
                { "help.chm", ResourceTextUI.ResourceLoadManager_StoragePath_HelpFileName },
                { "commands_x_sl2.pdf", ResourceTextUI.ResourceLoadManager_commands_x_sl2_file_name },
                { "commands_mobilex.pdf", ResourceTextUI.ResourceLoadManager_QuestionUpdateResource_COMMANDS_MOBILE_X_FILE_NAME },
                { "DocumentationTScript.pdf", ResourceTextUI.ResourceLoadManager_QuestionUpdateResource_DOCUMENTATION_T_SCRIPT_FILE_NAME },
                { "InternalEvents.pdf", ResourceTextUI.ResourceLoadManager_QuestionUpdateResource_INTERNAL_EVENTS_FILE_NAME }
            };

            foreach (var nameResource in nameResources)
            {
                var localizeName = jlr[nameResource];
                names.Add(localizeName);
            }

            // Example: for help.chm and InternalEvents.pdf there are two labels, so the plural
            // message is used and its placeholder receives both labels joined by a newline and "-
            // "; one name picks the singular message, and an empty array also falls to the plural
            // one with an empty list.
            var message = names.Count == 1 ? ResourceTextUI.ResourceLoadManager_QuestionUpdateResource_QuestionMessage : ResourceTextUI.ResourceLoadManager_QuestionUpdateResource_QuestionMessage_multi;

            var resourcesNameJoin = string.Join("\n- ", names);
            var title = ResourceTextUI.ResourceLoadManager_QuestionUpdateResource_QuestionTitle;
            var content = string.Format(message, resourcesNameJoin);

            var dalogRequest = new DialogRequest(
                DialogKind.QuestionFullScreen,
                title,
                content);

            var res = await dd.DialogManager.DialogEnqueueSingleOneKeyDetachedAsync(dalogRequest, keyName: "QuestionUpdateResource");

            // Any result other than DialogResult.Yes yields false.
            return res.DialogResult == DialogResult.Yes;
        }

        /// <summary>
        /// Загружает одиночный не существующий ресурс в папку пользователя
        /// </summary>
        /// <param name="resourcePath">Путь ресурса относительно папки %user%</param>
        /// <param name="resourceBytes">Массив байт</param>
        public void LoadEmptyResource(string resourcePath, byte[] resourceBytes)
        {
            // Restores a file only when absent; after a successful write, the first updatable
            // entry whose PathFile occurs within resourcePath is flagged IsRecovery, and files
            // without such an entry just stay restored.
            bool isExist = File.Exists(resourcePath);

            if (!isExist)
            {
                if (!CopyResource(resourceBytes, resourcePath))
                {
                    return;
                }

                var updFile =
                    _resourceFromUpdate.FirstOrDefault(x => resourcePath.Contains(x.PathFile));
                if (updFile == null)
                {
                    return;
                }

                // Устанавливаем отложенное обновление помощи при первом запуске
                updFile.IsRecovery = true;
            }
        }

        /// <summary>
        /// Копирует ресурсы в папку ProgramData
        /// </summary>
        /// <param name="resourceBytes">Массив байт</param>
        /// <param name="file">Имя создаваемого файла</param>
        /// <returns>Удалось ли выполнить копирование ресурса</returns>
        public bool CopyResource(byte[] resourceBytes, string file)
        {
            try
            {
                // The folder is created only for a new file, since an existing file implies its
                // folder exists; WriteAllBytes then replaces any current content.
                var fileInfo = new FileInfo(file);
                if (!fileInfo.Exists)
                {
                    Directory.CreateDirectory(fileInfo.Directory.FullName);
                }
                
                File.WriteAllBytes(file, resourceBytes);

                return true;
            }
            catch (Exception ex)
            {
                // Any failure, such as a denied write or a null array, is logged at debug level
                // with the array length, null when the array is null, and reported as false
                // instead of being thrown.
                _logger.LogDebug(ex, "Ошибка копирования ресурса {file} {length}", file,
                    resourceBytes?.Length);
            }

            return false;
        }
    }
}
