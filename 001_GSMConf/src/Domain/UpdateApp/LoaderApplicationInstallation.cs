/*
 * Keeps a local cache of the newest beta and release installer packages in two subfolders of the
 * installer directory, and records in the shared AppConfig which version each cache holds.
 * DownloadAvailableUpdates handles the beta channel and then the release channel. For each channel
 * it first reconciles the folder with the recorded version, then asks VersionControllerForUpdates
 * whether the server has a newer release. If there is one, it downloads the package, checks its
 * size and SHA1, writes a one-line RELEASES file, removes other files and stores the new version.
 * AppConfig is saved when the whole pass ends.
 */
using GSMConf.Forms.MainFormRealization.MainAssistant;
using GSMConf.Domain;
using GSMConf.Domain.Session;
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Threading.Tasks;
using DevExpress.Utils.Extensions;
using GSMConf.Domain.MyExtention;
using GSMConf.Domain.Version;
using Microsoft.Extensions.Logging;
using Squirrel;

namespace GSMConf.Domain.UpdateApp
{
    public class LoaderApplicationInstallation
    {
        #region Fields

        /// <summary>
        /// Its VersionBetaApplicationCache and VersionReleaseApplicationCache are both read and
        /// rewritten here. A null value is treated as no tracked package for that channel, which
        /// makes the next check accept any available release.
        /// </summary>
        private readonly AppConfig _appConfig;

        private readonly Microsoft.Extensions.Logging.ILogger _logger;

        /// <summary> Прогресс бар загрузки </summary>
        private readonly ProgressScaleLog _progressScaleLog;

        /// <summary> Организатор процесса загрузки в папку </summary>
        private readonly VersionControllerForUpdates _versionControllerForUpdates;

        #endregion

        #region Constructors

        public LoaderApplicationInstallation(
            AppConfig appConfig,
            Microsoft.Extensions.Logging.ILogger logger,
            ProgressScaleLog progressScaleLog,
            VersionControllerForUpdates versionControllerForUpdates)
        {
            _appConfig = appConfig;
            _logger = logger;
            _progressScaleLog = progressScaleLog;
            _versionControllerForUpdates = versionControllerForUpdates;
        }
        #endregion

        #region Methods Public

        /// <summary>
        /// Проверить наличие обновлений и загрузить их в кэш
        /// </summary>
        public async Task DownloadAvailableUpdates(bool manually)
        {
            // Each channel has its own try, so a network, disk or access failure on beta is only
            // logged and release is still checked. Any other exception type escapes to the outer
            // catch instead and skips the release channel.
            try
            {
                try
                {
                    // -------BETA-----------
                    this.ActualizeLoadWithVersionInstaller(true);

                    UpdateInfoHelp updateInfoBeta;

                    // The local version passed in is the one recorded for the cached beta package,
                    // not the running app, so a beta is fetched only when it is newer than what is
                    // cached. A null check result or an empty list gives a null Release, and
                    // EnsureLatestApplicationInstaller then does nothing.
                    updateInfoBeta = new UpdateInfoHelp(
                        (await _versionControllerForUpdates.CheckUpdateByPath(manually, _appConfig.VersionBetaApplicationCache?.GetVersion(), UpdateAppSystem.BetaUrl)) ?.ReleasesToApply?.LastOrDefault(),
                        UpdateAppSystem.BetaUrl);

                    await EnsureLatestApplicationInstaller(updateInfoBeta, true);
                }
                catch (HttpRequestException exception)
                {
                    _logger.LogWarning(ResourceTextUI.LoaderApplicationInstallation_DownloadAvailableUpdates_beta_HttpRequestException, exception.Message);
                    _logger.LogDebug(exception, "Download.Beta: HttpRequestException");
                }
                catch (IOException exception)
                {
                    _logger.LogWarning(ResourceTextUI.LoaderApplicationInstallation_DownloadAvailableUpdates_beta_IOException, exception.Message);
                    _logger.LogDebug(exception, "Download.Beta: IOException");
                }
                catch (UnauthorizedAccessException exception)
                {
                    _logger.LogWarning(ResourceTextUI.LoaderApplicationInstallation_DownloadAvailableUpdates_beta_UnauthorizedAccessException, exception.Message);
                    _logger.LogDebug(exception, "Download.Beta: UnauthorizedAccessException");
                }
                try
                {
                    // -------RELEAZE-----------
                    this.ActualizeLoadWithVersionInstaller(false);

                    UpdateInfoHelp updateInfo;

                    // Same steps as beta, but against the release URL and the release cache
                    // version.
                    updateInfo = new UpdateInfoHelp(
                        (await _versionControllerForUpdates.CheckUpdateByPath(manually, _appConfig.VersionReleaseApplicationCache?.GetVersion(), UpdateAppSystem.UpdatesUrl))?.ReleasesToApply?.LastOrDefault(),
                        UpdateAppSystem.UpdatesUrl);

                    await EnsureLatestApplicationInstaller(updateInfo, false);
                }
                catch (HttpRequestException exception)
                {
                    _logger.LogWarning(ResourceTextUI.LoaderApplicationInstallation_DownloadAvailableUpdates_Release_HttpRequestException, exception.Message);
                    _logger.LogDebug(exception, "Download.Release: HttpRequestException");
                }
                catch (IOException exception)
                {
                    _logger.LogWarning(ResourceTextUI.LoaderApplicationInstallation_DownloadAvailableUpdates_Release_IOException, exception.Message);
                    _logger.LogDebug(exception, "Download.Release: IOException");
                }
                catch (UnauthorizedAccessException exception)
                {
                    _logger.LogWarning(ResourceTextUI.LoaderApplicationInstallation_DownloadAvailableUpdates_Release_UnauthorizedAccessException, exception.Message);
                    _logger.LogDebug(exception, "Download.Release: UnauthorizedAccessException");
                }
            }
            catch (Exception exception)
            {
                // Catches whatever the per-channel handlers let through, so the update pass does
                // not throw to its caller.
                _logger.LogWarning(exception, ResourceTextUI.LoaderApplicationInstallation_DownloadAvailableUpdates_Release_Exception, exception.GetType().Name, exception.Message);
                _logger.LogDebug(exception, "DownloadAvailableUpdates: unhandled");
            }
            finally
            {
                // Saving in finally persists the version fields written by
                // EnsureLatestApplicationInstaller, which does not save them itself, even when an
                // earlier step threw.
                MainForm.SaveAppConfig();
            }
        }

        #endregion


        #region Methods Private

        /// <summary>
        /// Reconciles one channel's folder with its recorded version before checking for updates.
        /// Files without a recorded version are deleted as untracked. A recorded version without
        /// files is cleared and saved at once, so the next check downloads the latest package
        /// again.
        /// </summary>
        private void ActualizeLoadWithVersionInstaller(bool isBeta)
        {
            var packagesDir = GetLocalDirectoryInstaller(isBeta);

            var version = isBeta
                ? _appConfig.VersionBetaApplicationCache
                : _appConfig.VersionReleaseApplicationCache;

            // A missing installer root, a missing folder and an empty folder all count as having
            // no files.
            var existsFilesInDirInstaller = packagesDir != null 
                                            && packagesDir.Exists
                                            && packagesDir.GetFiles().Any();

            if (existsFilesInDirInstaller && version == null)
            {
                try
                {
                    // The delete is recursive; if it fails, the failure is only logged and the
                    // recorded version stays null.
                    packagesDir.Delete(true);
                    _logger.LogDebug("Удален установочные файлы версии {beta}. Состояние файлов {packagesDir} {PackagesDirExists}",
                        isBeta, packagesDir, packagesDir.Exists);
                }
                catch (IOException ex)
                {
                    _logger.LogWarning(ResourceTextUI.LoaderApplicationInstallation_ActualizeLoadWithVersionInstaller_Delete_IOException,
                        isBeta ? "Beta" : "Release", ex.Message);
                    _logger.LogDebug(ex, "ActualizeLoadWithVersionInstaller.Delete: IOException");
				}
                catch (UnauthorizedAccessException ex)
                {
                    _logger.LogWarning(ResourceTextUI.LoaderApplicationInstallation_ActualizeLoadWithVersionInstaller_Delete_UnauthorizedAccessException,
                        isBeta ? "Beta" : "Release", ex.Message);
                    _logger.LogDebug(ex, "ActualizeLoadWithVersionInstaller.Delete: UnauthorizedAccessException");
                }
            }


            if (!existsFilesInDirInstaller && version != null)
            {
                if (isBeta)
                {
                    _appConfig.VersionBetaApplicationCache = null;
                }
                else
                {
                    _appConfig.VersionReleaseApplicationCache = null;
                }

                _logger.LogDebug("Стера версия установщика {beta}. Состояние файлов {packagesDir} {PackagesDir.Exists}",
                    isBeta, packagesDir, packagesDir?.Exists);

                MainForm.SaveAppConfig();
            }
        }

        /// <summary>
        /// Brings one channel's cache up to the given release. It returns quietly, leaving the
        /// recorded version unchanged, when there is no release, the installer root is unknown, the
        /// folder cannot be created or the download fails.
        /// </summary>
        private async Task EnsureLatestApplicationInstaller(UpdateInfoHelp updateInfo, bool isBeta)
        {
            if (updateInfo.Release == null)
            {
                return;
            }

            var packagesDir = GetLocalDirectoryInstaller(isBeta);

            if (packagesDir == null)
            {
                _logger.LogWarning(ResourceTextUI.LoaderApplicationInstallation_EnsureLatestApplicationInstaller_UnexistDirectory, isBeta ? "Beta" : "Release");
                return;
            }

            try
            {
                if (!packagesDir.Exists)
                {
                    packagesDir.Create();
                }
            }
            catch (IOException ex)
            {
                _logger.LogWarning(ResourceTextUI.LoaderApplicationInstallation_EnsureLatestApplicationInstaller_Create_IOException, isBeta ? "Beta" : "Release", ex.Message);
                _logger.LogDebug(ex, "EnsureLatestApplicationInstaller.Create: IOException");
                return;
            }
            catch (UnauthorizedAccessException ex)
            {
                _logger.LogWarning(ResourceTextUI.LoaderApplicationInstallation_EnsureLatestApplicationInstaller_Create_UnauthorizedAccessException, isBeta ? "Beta" : "Release", ex.Message);
                _logger.LogDebug(ex, "EnsureLatestApplicationInstaller.Create: UnauthorizedAccessException");
                return;
            }

            bool isDownload = await this.DownloadUpdatesToCache(packagesDir, updateInfo, isBeta);
            if (!isDownload)
            {
                return;
            }

            // Удаление старых
            try
            {
                // After a verified download only the new package and RELEASES are kept; e.g. with
                // App-1.3.0-full.nupkg just fetched, a left-over App-1.2.0-full.nupkg is deleted.
                // An access error here is not caught locally; it goes to the channel's catch in
                // DownloadAvailableUpdates and skips the version update below.
                packagesDir.GetFiles()
                    .Where(
                        file => file.Name != updateInfo.Release.Filename &&
                                 file.Name != "RELEASES"
                    ).ForEach(
                        file => file.Delete());

                _logger.LogDebug("Удалены старые файлы установщика {isBeta} {packagesDir}", isBeta, packagesDir?.FullName);
			}
			catch (IOException ex)
			{
                _logger.LogDebug(ex, "Подготовка перед загрузкой установщика: не удалось удалить старые файлы. {Channel} {Msg}",
						isBeta ? "Beta" : "Release", ex.Message);
			}


            // The recorded version is set only after download, verification and cleanup succeed,
            // so a failed attempt keeps the previous value. The caller's final save persists it.
            var localVersion = new VersionInformation(updateInfo.Release.Version.Version!);

            if (isBeta)
            {
                _appConfig.VersionBetaApplicationCache = localVersion;
            }
            else
            {
                _appConfig.VersionReleaseApplicationCache = localVersion;
            }
        }

        /// <summary>
        /// Returns null when the installer root is not set, which callers treat as no cache for
        /// either channel. Otherwise it returns the "Beta" or "Release" subfolder, which may not
        /// exist yet.
        /// </summary>
        private static DirectoryInfo GetLocalDirectoryInstaller(bool isBetta)
        {
            if (StoragePath.ApplicationInstallerDirectory == null)
            {
                return null;
            }

            string localDirectory = isBetta ? "Beta" : "Release";

            return StoragePath.ApplicationInstallerDirectory.GoToLocalDirectory(localDirectory);
        }

        /// <summary>
        /// Returns true only when the package passed the size and SHA1 checks and the RELEASES
        /// index beside it was written.
        /// </summary>
        private async Task<bool> DownloadUpdatesToCache(DirectoryInfo packagesDir, 
            UpdateInfoHelp updateInfo, bool isBeta)
        {
            FileInfo nupkgPath = packagesDir.GoToLocalFile(updateInfo.Release.Filename);
            
            // A failed delete is only logged, because FileInfo.Create in LoadFileAsync overwrites
            // an existing file anyway.
            if (nupkgPath.Exists)
            {
                try
                {
                    nupkgPath.Delete();
                    _logger.LogDebug("Удален уже такой же присутствующий установщик {nupkgPath}", nupkgPath.FullName);
                }
                catch (IOException ex)
                {
                    _logger.LogDebug(ex, "DownloadToTemp: не удалось удалить старый пакет. {File}", updateInfo.Release.Filename);
                }
                catch (UnauthorizedAccessException ex)
                {
                    _logger.LogDebug(ex, "DownloadToTemp: нет доступа. {File}", updateInfo.Release.Filename);
                }
            }

            if (!await LoadFileAsync(updateInfo, nupkgPath, isBeta).ConfigureAwait(continueOnCapturedContext: false))
            {
                return false;
            }

            try
            {
                File.WriteAllText(packagesDir.GoToLocalFile("RELEASES").FullName,
                    string.Format("{0} {1} {2}", updateInfo.Release.SHA1, updateInfo.Release.Filename, updateInfo.Release.Filesize));
            }
            catch (IOException ex)
            {
                _logger.LogWarning(ex, ResourceTextUI.LoaderApplicationInstallation_DownloadUpdatesToCache_WriteRelease_IOException, ex.Message);
                _logger.LogDebug(ex, "DownloadUpdatesToCache.WriteReleases: IOException");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Streams the package from UpdatePath into filename while reporting progress, then
        /// verifies the length and SHA1 against the release entry. Any failure logs and returns
        /// false, leaving whatever was written on disk.
        /// </summary>
        private async Task<bool> LoadFileAsync(UpdateInfoHelp updateInfo, FileInfo filename, bool isBeta)
        {
            var remoteFilePath = Path.Combine(updateInfo.UpdatePath, updateInfo.Release.Filename);
            var expectedSize = updateInfo.Release.Filesize;
            if (isBeta)
            {
                // The progress maximum is the expected size in bytes cast to int, and each update
                // reports the running byte total, so the bar fills as bytes arrive.
                _progressScaleLog.StartProgress(ResourceTextUI.LoaderApplicationInstallation_LoadFileAsync_StartProgressBeta, (int)expectedSize);
            }
            else
            {
                _progressScaleLog.StartProgress(ResourceTextUI.LoaderApplicationInstallation_LoadFileAsync_StartProgressRelease, (int)expectedSize);
            }

            try
            {
                using (var client = new HttpClient())
                using (Stream fileStream = await client.GetStreamAsync(remoteFilePath).ConfigureAwait(false))
                using (var file = filename.Create())
                {
                    long totalRead = 0;
                    var buffer = new byte[8192];
                    int count;
                    // Reads at most 8192 bytes at a time until ReadAsync returns 0 at end of
                    // stream. E.g. a 20000-byte package whose reads fill the buffer reports 8192,
                    // 16384 and then 20000.
                    while ((count = await fileStream.ReadAsync(buffer, 0, buffer.Length).ConfigureAwait(false)) != 0)
                    {
                        await file.WriteAsync(buffer, 0, count).ConfigureAwait(false);
                        totalRead += count;
                        if (isBeta)
                        {
                            _progressScaleLog.UpdateProgress(ResourceTextUI.LoaderApplicationInstallation_LoadFileAsync_UpdateProgressBeta, (int)totalRead);
                        }
                        else
                        {
                            _progressScaleLog.UpdateProgress(ResourceTextUI.LoaderApplicationInstallation_LoadFileAsync_UpdateProgressRelease, (int)totalRead);
                        }
                    }
                }

                // The using block has closed the file; Refresh makes FileInfo re-read the length
                // instead of using its cached state.
                filename.Refresh();

                // A short or over-long file, e.g. 19000 bytes when the entry says 20000, is
                // rejected before hashing.
                if (filename.Length != expectedSize)
                {
                    _logger.LogWarning(ResourceTextUI.LoaderApplicationInstallation_LoadFileAsync_fileSizeDecrease);
                    _logger.LogDebug("Файл обновления повреждён или загружен не полностью. Ожидаемый размер: {expectedSize} байт, фактический: {Length} байт.", expectedSize, filename.Length);
                    return false;
                }

                var actualSha1 = ComputeSha1(filename);
                // ComputeSha1 returns upper-case hex, so the comparison ignores case to match the
                // entry's SHA1 in either case.
                if (!string.Equals(actualSha1, updateInfo.Release.SHA1, StringComparison.OrdinalIgnoreCase))
                {
                    _logger.LogWarning("Контрольная сумма файла обновления {File} не совпадает с ожидаемой.", updateInfo.Release.Filename);
                    _logger.LogDebug("Файл обновления повреждён. Ожидаемый SHA1: {expectedSha1}, фактический: {actualSha1}.", updateInfo.Release.SHA1, actualSha1);
                    return false;
                }

                return true;
            }
            catch (HttpRequestException exception)
            {
                _logger.LogWarning(exception, ResourceTextUI.LoaderApplicationInstallation_LoadFileAsync_HttpRequestException, remoteFilePath,
                    exception.Message);
                _logger.LogDebug(exception, "LoadFileAsync: HttpRequestException");
                return false;
            }
            catch (IOException exception)
            {
                _logger.LogWarning(exception, ResourceTextUI.LoaderApplicationInstallation_LoadFileAsync_IOException, updateInfo.Release.Filename,
                    exception.Message);
                _logger.LogDebug(exception, "LoadFileAsync: IOException");
                return false;
            }
            catch (Exception ex)
            {
                // Any other exception type is logged here and falls through to the final return
                // false.
                _logger.LogWarning(ex, ResourceTextUI.LoaderApplicationInstallation_LoadFileAsync_Exception, ex.GetType().Name, ex.Message);
                _logger.LogDebug(ex, "LoadFileAsync: unhandled");
            }

            return false;
        }

        /// <summary>
        /// Hashes the whole file. BitConverter gives pairs like "0A-1F", and removing the dashes
        /// leaves a 40-character upper-case hex string.
        /// </summary>
        private static string ComputeSha1(FileInfo file)
        {
            using (var sha1 = SHA1.Create())
            using (var stream = file.OpenRead())
            {
                return BitConverter.ToString(sha1.ComputeHash(stream)).Replace("-", string.Empty);
            }
        }

        #endregion
    }
}
