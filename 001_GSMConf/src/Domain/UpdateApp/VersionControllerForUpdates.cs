/*
 * Asks a Squirrel UpdateManager pointed at an update URL which releases are available, and returns
 * that UpdateInfo only when it should be acted on, otherwise null. Both methods compare the last
 * release to apply with a given local version on major, minor and build only. GetInstallByPath
 * differs in skipping that comparison when changeTypeConf is set. Errors are logged and give null.
 * For non-web errors during a manual check, a fullscreen error dialog is also queued first.
 */
using System;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using GSMConf;
using GSMConf.Domain;
using GSMConf.Domain.DialogSystem;
using Microsoft.Extensions.Logging;
using Squirrel;

namespace GSMConf.Domain.UpdateApp
{
    /// <summary>
    /// Организатор процесса проверки обновлений
    /// </summary>
    public class VersionControllerForUpdates
    {
        #region Fields

        private readonly Microsoft.Extensions.Logging.ILogger _logger;

        #endregion

        #region Constructors

        public VersionControllerForUpdates(
            Microsoft.Extensions.Logging.ILogger logger)
        {
            _logger = logger;
        }

        #endregion

        #region Methods Public

        /// <summary>
        /// Получить вариант обновления, который можно применить.
        /// <param name="version">Локальная версия</param>
        /// <param name="updateUrl">Путь к обновлениям</param>
        /// </summary>
        public async Task<UpdateInfo> CheckUpdateByPath(bool manually, System.Version version, string updateUrl)
        {
            _logger.LogDebug("Проверка обновления конфигуратора {url}", updateUrl);
            // The using declaration disposes the manager when the method returns, including after
            // the dialog in the catch block.
            using var updateManager = new UpdateManager(updateUrl);
            try
            {
                var update = await updateManager.CheckForUpdate();
                // A null update, a null list or an empty list all make this false and lead to the
                // null return below.
                if (update?.ReleasesToApply?.Count > 0)
                {
                    // With no local version, as when nothing is cached, any available release is
                    // returned.
                    if (version == null)
                    {
                        return update;
                    }
                    var lastRelease = update.ReleasesToApply.LastOrDefault()?.Version.Version;
                    System.Version localVersion = new System.Version(version.Major, version.Minor, version.Build, 0);
                    if (lastRelease > localVersion)
                    {
                        return update;
                    }
                }
                _logger.LogDebug("Отсутствуют файлы обновления {count}", update?.ReleasesToApply?.Count);
                return null;
            }
            catch (WebException ex)
            {
                _logger.LogWarning(ResourceTextUI.VersionControllerForUpdates_CheckUpdateByPath_WebException);
                _logger.LogDebug(ex, "Ошибка проверки обновлений: {version} {url}", version?.ToString(), updateUrl);
                return null;
            }
            catch (Exception ex)
            {
                _logger.LogError(ResourceTextUI.VersionControllerForUpdates_CheckUpdateByPath_Exception);
                _logger.LogDebug(ex, "Ошибка проверки обновлений: {version} {Message}", version?.ToString(), ex.Message);
                // Automatic checks fail with logging only; a manual check also shows the user a
                // dialog containing the exception message.
                if (!manually)
                {
                    return null;
                }
                var dialogRequest = new DialogRequest(DialogKind.InformationErrorFullscreen,
                    ResourceTextUI.VersionControllerForUpdates_GetInstallByPath_DialogInformation_Title,
                    string.Format(ResourceTextUI.VersionControllerForUpdates_GetInstallByPath_DialogInformation_Message, ex.Message));
                // Вывод сообщения
                await dd.DialogManager.DialogEnqueueSingleDetachedAsync(dialogRequest);
                return null;
            }
        }

        /// <summary>
        /// Получить вариант обновления, который можно применить.
        /// <param name="version">Локальная версия</param>
		/// <param name="updateUrl">Путь к обновлениям</param>
        /// </summary>
        public async Task<UpdateInfo> GetInstallByPath(bool changeTypeConf, bool manually, System.Version version, string updateUrl)
        {
            _logger.LogDebug("Проверка обновления конфигуратора {url}", updateUrl);
            using var updateManager = new UpdateManager(updateUrl);
            try
            {
                var update = await updateManager.CheckForUpdate();
                if (update?.ReleasesToApply?.Count > 0)
                {
                    // When changeTypeConf is set, the update is returned whatever the local
                    // version, so a release is offered even if it is not newer.
                    if (version == null || changeTypeConf)
                    {
                        return update;
                    }
                    var lastRelease = update.ReleasesToApply.LastOrDefault()?.Version.Version;
                    System.Version localVersion = new System.Version(version.Major, version.Minor, version.Build, 0);
                    if (lastRelease > localVersion)
                    {
                        return update;
                    }
                }
                _logger.LogDebug("Отсутствуют файлы обновления {count}", update?.ReleasesToApply?.Count);
                return null;
            }
            catch (WebException ex)
            {
                _logger.LogWarning(ResourceTextUI.VersionControllerForUpdates_GetInstallByPath_WebException);
                _logger.LogDebug(ex, "Ошибка проверки установщика обновлений: {version} {url}", version?.ToString(), updateUrl);
                return null;
            }
            catch (Exception ex)
            {
                // Same handling as CheckUpdateByPath, with its own log texts. The dialog title and
                // message resources are shared by both methods.
                _logger.LogError(ResourceTextUI.VersionControllerForUpdates_GetInstallByPath_Exception);
                _logger.LogDebug(ex, "Ошибка проверки установщика обновлений: {version} {Message}", version?.ToString(), ex.Message);
                if (!manually)
                {
                    return null;
                }
                var dialogRequest = new DialogRequest(DialogKind.InformationErrorFullscreen,
                    ResourceTextUI.VersionControllerForUpdates_GetInstallByPath_DialogInformation_Title,
                    string.Format(ResourceTextUI.VersionControllerForUpdates_GetInstallByPath_DialogInformation_Message, ex.Message));
                // Вывод сообщения
                await dd.DialogManager.DialogEnqueueSingleDetachedAsync(dialogRequest);
                return null;
            }
        }

        #endregion
    }
}
