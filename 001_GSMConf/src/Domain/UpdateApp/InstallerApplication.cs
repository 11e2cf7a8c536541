/*
 * Finds and installs application updates from local installer folders, Beta or Release, under
 * StoragePath.ApplicationInstallerDirectory. A check asks VersionControllerForUpdates about the
 * beta channel first when beta is enabled, then falls back to release. Install runs a fixed order:
 * extract the release package into a temp folder as app-<version> with a packages copy beside it,
 * copy that tree over the installation root, prune the root packages folder, save reload flags in
 * the app config, then restart after confirmation. Failures are logged as warnings and debug
 * entries, and the operation ends with null, false or an early return.
 */
using DevExpress.Utils.Extensions;
using GSMConf.Domain;
using GSMConf.Domain.MyExtention;
using GSMConf.Domain.DialogSystem;
using GSMConf.Domain.Session;
using GSMConf.Domain.UpdateApp;
using Microsoft.Extensions.Logging;
using Squirrel;
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using GSMConf.Domain.Version;

namespace GSMConf.Domain.UpdateApp
{

    public class InstallerApplication
    {
        private readonly ILogger _logger;
        /// <summary>
        /// Shared app settings; Install and ExtractNupkgFromFile change fields here and persist
        /// them through MainForm.SaveAppConfig.
        /// </summary>
        private readonly AppConfig _appConfig;
        private readonly VersionControllerForUpdates _versionControllerForUpdates;

        public InstallerApplication(ILogger logger, AppConfig appConfig, VersionControllerForUpdates versionControllerForUpdates)
        {
            _logger = logger;
            _appConfig = appConfig;
            _versionControllerForUpdates = versionControllerForUpdates;
        }

        /// <summary>
        /// Returns null on any exception or when neither channel produced update info. Otherwise
        /// Version is the last release to apply, and Path is the channel's update URL rather than
        /// the local folder.
        /// </summary>
        public async Task<InformationFromNewUpdateApplication?> CheckAvailabilityAppUpdates()
        {
            UpdateInfo? info = null;
            string? path = null;
            bool isBeta = false;
            try
            {
                // Beta is tried first when _appConfig.getBeta or ApplicationParameter.IsBeta is
                // set. For example, if beta yields no releases, the code falls through to release
                // and the result reports isBeta false.
                if (_appConfig.getBeta || ApplicationParameter.IsBeta)
                {
                    info = await CheckUpdateByPathLocal(isBetta: true);
                    path = UpdateAppSystem.BetaUrl;
                    isBeta = true;
                }

                // Null info (beta not tried, or no result from it) or an empty release list forces
                // the release check.
                if (info?.ReleasesToApply == null || info.ReleasesToApply.Count == 0)
                {
                    info = await CheckUpdateByPathLocal(isBetta: false);
                    path = UpdateAppSystem.UpdatesUrl;
                    isBeta = false;
                }

            }
            catch (InvalidOperationException ex)
            {
                _logger.LogWarning(ResourceTextUI.InstallerApplication_CheckAvailabilityAppUpdates_InvalidOperation, ex.Message);
                _logger.LogDebug(ex, "CheckAvailabilityAppUpdates: InvalidOperationException");
                return null;
            }
            catch (IOException ex)
            {
                _logger.LogWarning(ResourceTextUI.InstallerApplication_CheckAvailabilityAppUpdates_IOException, ex.Message);
                _logger.LogDebug(ex, "CheckAvailabilityAppUpdates: IOException");
                return null;
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ex, ResourceTextUI.InstallerApplication_CheckAvailabilityAppUpdates_Exception, ex.GetType().Name, ex.Message);
                _logger.LogDebug(ex, "CheckAvailabilityAppUpdates: unhandled");
                return null;
            }

            if (info == null)
            {
                return null;
            }

            // LastOrDefault leaves Version null when the release list is empty, while Path and
            // IsBeta still describe the last channel checked.
            return new InformationFromNewUpdateApplication
            {
                IsBeta = isBeta,
                Version = info.ReleasesToApply.LastOrDefault()?.Version.Version,
                Path = path
            };
        }

        /// <summary>
        /// Returns null when the channel folder is absent; otherwise delegates to the version
        /// controller with the running version and the folder's full path.
        /// </summary>
        private async Task<UpdateInfo?> CheckUpdateByPathLocal(bool isBetta)
        {
            var path = GetLocalDirectoryInstaller(isBetta);
            if (path == null || !path.Exists)
            {
                return null;
            }
            return await _versionControllerForUpdates.CheckUpdateByPath(false, ApplicationParameter.Version.GetVersion(), path.FullName);
        }

        /// <summary>
        /// Reads update info straight from the local channel folder through a Squirrel
        /// UpdateManager. The using block disposes the manager after success and after each logged
        /// failure, and every failure yields null.
        /// </summary>
        public async Task<UpdateInfo?> GetLocalUpdateInfo(bool isBeta)
        {
            var directoryPath = GetLocalDirectoryInstaller(isBeta);
            if (directoryPath == null || !directoryPath.Exists)
            {
                _logger.LogWarning(ResourceTextUI.InstallerApplication_GetLocalUpdateInfo_NotFindPath);
                return null;
            }
            using (var manager = new UpdateManager(directoryPath.FullName))
            {
                try
                {
                    // The true argument asks Squirrel to ignore delta packages.
                    return await manager.CheckForUpdate(true);
                }
                catch (InvalidOperationException ex)
                {
                    _logger.LogWarning(ResourceTextUI.InstallerApplication_GetLocalUpdateInfo_InvalidOperationException, ex.Message);
                    _logger.LogDebug(ex, "GetLocalUpdateInfo: InvalidOperationException");
                    return null;
                }
                catch (IOException ex)
                {
                    _logger.LogWarning(ResourceTextUI.InstallerApplication_GetLocalUpdateInfo_IOException, ex.Message);
                    _logger.LogDebug(ex, "GetLocalUpdateInfo: IOException");
                    return null;
                }
                catch (Exception ex)
                {
                    _logger.LogWarning(ResourceTextUI.InstallerApplication_GetLocalUpdateInfo_Exception, ex.Message);
                    _logger.LogDebug(ex, "GetLocalUpdateInfo: unhandled");
                    return null;
                }
            }
        }


        /// <summary>
        /// Maps the channel to the Beta or Release subfolder. Returns null only when the base
        /// installer directory is unset, so callers still check Exists.
        /// </summary>
        private static DirectoryInfo? GetLocalDirectoryInstaller(bool isBeta)
        {
            if (StoragePath.ApplicationInstallerDirectory == null)
            {
                return null;
            }
            var directory = isBeta ? "Beta" : "Release";
            return StoragePath.ApplicationInstallerDirectory.GoToLocalDirectory(directory);
        }

        /// <summary>
        /// Extraction and copying run on thread-pool tasks that are awaited in order, because each
        /// step uses the previous step's output. Extraction writes the temp folder path into
        /// updateInfo, and the copy reads it from there.
        /// </summary>
        public async Task Install(bool changeTypeConf, bool isBeta)
        {
            var path = GetLocalDirectoryInstaller(isBeta);
            if (path == null || !path.Exists)
            {
                _logger.LogWarning(ResourceTextUI.InstallerApplication_Install_NotFindPath);
                return;
            }

            // A null result ends the install silently; the first release to apply is the one
            // extracted, paired with the channel folder.
            var updates = await GetInstallByPathLocal(changeTypeConf, isBeta);
            if (updates == null) return;
            UpdateInfoHelp updateInfo = new UpdateInfoHelp(updates.ReleasesToApply.First(), path.FullName);

            try
            {
                _logger.LogInformation(ResourceTextUI.InstallerApplication_Install_Start);
                // False means extraction already logged its reason, so the install stops before
                // anything in the root is touched.
                if (!await Task.Run(() => ExtractUpdatesToTemporary(updateInfo, isBeta)))
                {
                    return;
                }
                _logger.LogInformation(ResourceTextUI.InstallerApplication_Install_EndExtract);
                var rootDir = GetRootDir();
                // Copies the temp tree over the root, so app-<version> and packages land next to
                // the existing version folders; files with the same name are overwritten.
                await Task.Run(async () =>
                {
                    await CopyFilesRecursively(updateInfo.tempDir, rootDir);
                });
                _logger.LogInformation(ResourceTextUI.InstallerApplication_Install_EndCopy);
                // Pruning runs after the copy, so the freshly copied package and any RELEASES file
                // survive while other package files are removed.
                DeleteOldFiles(updateInfo, Path.Combine(rootDir, "packages"));
                _logger.LogInformation(ResourceTextUI.InstallerApplication_Install_Finish);


                // The flags are saved before any restart prompt so they are already persisted when
                // the restart happens.
                _appConfig.IsReloadNewVersionParameter = true;
                _appConfig.IsBetaTmp = isBeta;
                MainForm.SaveAppConfig();
                var userReload = DialogResult.Yes;
                // When changeTypeConf is set, no question is asked and userReload stays Yes, so
                // the restart always follows.
                if (!changeTypeConf)
                {
                    var quesRestart = new DialogRequest(DialogKind.QuestionFullScreen, ResourceTextUI.InstallerApplication_Install_TitleRestart, ResourceTextUI.InstallerApplication_Install_MessageRestart);
                    userReload = (await dd.DialogManager.DialogEnqueueSingleDetachedAsync(quesRestart)).DialogResult;
                }

                if (userReload == DialogResult.Yes)
                {
                    // On Yes, TryClosing(true) is called and then Squirrel's static RestartApp.
                    using (var manager = new UpdateManager(path.FullName))
                    {
                        _logger.LogInformation(ResourceTextUI.InstallerApplication_Install_ReloadApp);

                        // Перезапуск приложения
                        dd.mainForm.TryClosing(true);
                        UpdateManager.RestartApp();
                        manager.Dispose();

                        Directory.Delete(Path.Combine(GetRootDir(), $"app-{manager.CurrentlyInstalledVersion()}"));
                    }
                }
            }
            catch (IOException ex)
            {
                // Failures inside the try end up in these handlers and are only logged; the caller
                // gets no signal.
                _logger.LogWarning(ResourceTextUI.InstallerApplication_Install_IOException, ex.Message);
                _logger.LogDebug(ex, "Install: IOException");
            }
            catch (UnauthorizedAccessException ex)
            {
                _logger.LogWarning(ResourceTextUI.InstallerApplication_Install_UnauthorizedAccessException, ex.Message);
                _logger.LogDebug(ex, "Install: UnauthorizedAccessException");
            }
            catch (InvalidOperationException ex)
            {
                _logger.LogWarning(ResourceTextUI.InstallerApplication_Install_InvalidOperationException, ex.Message);
                _logger.LogDebug(ex, "Install: InvalidOperationException");
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ResourceTextUI.InstallerApplication_Install_Exception, ex.Message);
                _logger.LogDebug(ex, "Install: unhandled");
            }

        }

        /// <summary>
        /// Same lookup as CheckUpdateByPathLocal, but it goes through GetInstallByPath and passes
        /// changeTypeConf along.
        /// </summary>
        private async Task<UpdateInfo?> GetInstallByPathLocal(bool changeTypeConf, bool isBetta)
        {
            var path = GetLocalDirectoryInstaller(isBetta);
            if (path == null || !path.Exists)
            {
                return null;
            }
            return await _versionControllerForUpdates.GetInstallByPath(changeTypeConf, false, ApplicationParameter.Version.GetVersion(), path.FullName);
        }
        /// <summary>
        /// Prepares the temp folder in order: check that the package file exists, recreate an empty
        /// temp folder, extract the package into app-&lt;version&gt;, then copy every channel file
        /// into packages. Each handled failure is logged and returns false. An
        /// UnauthorizedAccessException while copying packages is not caught here and reaches
        /// Install's handler through the awaited task.
        /// </summary>
        private bool ExtractUpdatesToTemporary(UpdateInfoHelp info, bool isBeta)
        {
            var release = info.Release;

            var taor = isBeta ? "Beta" : "Release";
            var localPathPackage = StoragePath.ApplicationInstallerDirectory.GoToLocalDirectory(taor);

            // The package file is looked up by the release's file name inside the channel folder.
            var fileInfo = localPathPackage.GoToLocalFile(release.Filename);
            if (!fileInfo.Exists)
            {
                _logger.LogWarning(ResourceTextUI.InstallerApplication_ExtractUpdatesToTemporary_NupkgUnExist);
                return false;
            }

            // GetTempPath ends with a separator, so plain concatenation works: C:\Temp\ plus the
            // product name gives C:\Temp\<ProductName>.
            var tempDir = Path.Combine(new[] { Path.GetTempPath() + Application.ProductName });
            // Stored on the shared UpdateInfoHelp because Install reads it afterwards as the copy
            // source.
            info.tempDir = tempDir;

            try
            {
                // Deleting an existing temp folder first keeps leftovers from an earlier attempt
                // out of the root copy.
                if (Directory.Exists(tempDir))
                {
                    Directory.Delete(tempDir, true);
                }
                Directory.CreateDirectory(tempDir);
            }
            catch (IOException ex)
            {
                _logger.LogWarning(ResourceTextUI.InstallerApplication_ExtractUpdatesToTemporary_CreateDirectory_IOException, ex.Message);
                _logger.LogDebug(ex, "ExtractUpdatesToTemporary.CreateTemp: IOException");
                return false;
            }
            catch (UnauthorizedAccessException ex)
            {
                _logger.LogWarning(ResourceTextUI.InstallerApplication_ExtractUpdatesToTemporary_CreateDirectory_UnauthorizedAccessException, ex.Message);
                _logger.LogDebug(ex, "ExtractUpdatesToTemporary.CreateTemp: UnauthorizedAccessException");
                return false;
            }


            if (!ExtractNupkgFromFile(tempDir, fileInfo, release, isBeta))
            {
                return false;
            }

            // Копируем пакет в темп
            try
            {
                // Every file in the channel folder, including the package, goes to temp\packages,
                // which the root copy then turns into root\packages.
                foreach (var file in localPathPackage.GetFiles())
                {
                    var destinationFileName = Path.Combine(tempDir, "packages", file.Name);
                    Directory.CreateDirectory(Path.GetDirectoryName(destinationFileName) ?? string.Empty);
                    File.Copy(file.FullName, destinationFileName, true);
                }
            }
            catch (IOException ex)
            {
                _logger.LogWarning(ResourceTextUI.InstallerApplication_ExtractUpdatesToTemporary_CopyPackage_IOException, ex.Message);
                _logger.LogDebug(ex, "ExtractUpdatesToTemporary.CopyPackages: IOException");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Rejects the package when its size differs from the release entry's Filesize; otherwise
        /// unpacks the lib/net entries into tempDir\app-&lt;version&gt;.
        /// </summary>
        private bool ExtractNupkgFromFile(string tempDir, FileInfo fileInfo, ReleaseEntry release, bool isBeta)
        {
            // On a size mismatch, that channel's cached version is cleared and saved, and the
            // whole channel folder is deleted, so later lookups find the folder missing. A failed
            // delete is only logged, and the method returns false either way.
            if (fileInfo.Length != release.Filesize)
            {
                if (fileInfo.Directory?.Exists == true)
                {
                    if (isBeta)
                    {
                        _appConfig.VersionBetaApplicationCache = null;
                    }
                    else
                    {
                        _appConfig.VersionReleaseApplicationCache = null;
                    }

                    MainForm.SaveAppConfig();
                    try
                    {
                        fileInfo.Directory.Delete(true);
                    }
                    catch (IOException ex)
                    {
                        _logger.LogWarning(ResourceTextUI.InstallerApplication_ExtractNupkgFromFile_IOException, ex.Message);
                        _logger.LogDebug(ex, "ExtractNupkgFromFile.Cleanup: IOException");
                    }
                }
                _logger.LogWarning(ResourceTextUI.InstallerApplication_ExtractNupkgFromFile_fileCorrupted, release.Filesize, fileInfo.Length);
                _logger.LogDebug("ExtractNupkgFromFile: size mismatch Expected={Expected} Actual={Actual}", release.Filesize, fileInfo.Length);
                return false;
            }

            // The folder is named after the release version; for example, 1.4.2 gives app-1.4.2.
            var appVerDir = $"app-{release.Version}";
            Directory.CreateDirectory(Path.Combine(tempDir, appVerDir));
            // Извлекаем приложение в папку app-xxx
            try
            {
                using var archive = ZipFile.Open(fileInfo.FullName, ZipArchiveMode.Read);
                // Only entries whose names start with lib/net are taken.
                archive.Entries.Where(c => c.FullName.StartsWith("lib/net")).ForEach(e =>
                {
                    // The first two path segments are dropped: lib/net48/App.exe becomes App.exe,
                    // lib/net48/x/y.dll becomes x\y.dll, and lib/net48/ becomes empty and is
                    // skipped.
                    var fileName = string.Join("\\", e.FullName.Split('/').Skip(2));
                    // A trailing backslash marks a directory entry; for example, lib/net48/sub/
                    // becomes sub\ and is only created.
                    if (fileName.EndsWith("\\"))
                    {
                        Directory.CreateDirectory(GetExtractionPath(Path.Combine(tempDir, appVerDir), fileName));
                        return;
                    }

                    if (!string.IsNullOrEmpty(fileName))
                    {
                        // GetExtractionPath may throw InvalidDataException, which the catch below
                        // turns into a false result.
                        var destinationPath = GetExtractionPath(Path.Combine(tempDir, appVerDir), fileName);
                        var destinationDir = Path.GetDirectoryName(destinationPath);
                        if (!string.IsNullOrEmpty(destinationDir))
                        {
                            Directory.CreateDirectory(destinationDir);
                        }
                        e.ExtractToFile(destinationPath, true);
                    }
                });
            }
            catch (InvalidDataException ex)
            {
                _logger.LogWarning(ResourceTextUI.InstallerApplication_ExtractNupkgFromFile_unpackingArchive_InvalidDataException, ex.Message);
                _logger.LogDebug(ex, "ExtractNupkgFromFile: InvalidDataException");
                return false;
            }
            catch (IOException ex)
            {
                _logger.LogWarning(ResourceTextUI.InstallerApplication_ExtractNupkgFromFile_unpackingArchive_IOException, ex.Message);
                _logger.LogDebug(ex, "ExtractNupkgFromFile: IOException");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Resolves relativePath under baseDir and throws InvalidDataException when the result
        /// falls outside it. The base gets a trailing separator first, so C:\T\app-1 does not
        /// accept C:\T\app-10\x. An entry such as ..\x.dll that resolves above the base is
        /// rejected.
        /// </summary>
        private static string GetExtractionPath(string baseDir, string relativePath)
        {
            var basePath = Path.GetFullPath(baseDir).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            var fullPath = Path.GetFullPath(Path.Combine(basePath, relativePath));
            if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
            {
                throw new InvalidDataException($"Archive entry '{relativePath}' is outside the extraction directory.");
            }
            return fullPath;
        }

        /// <summary>
        /// Копирует все файлы и папки из одной папки в другую
        /// </summary>
        /// <param name="sourcePath">Папка источник</param>
        /// <param name="targetPath">Папка назначения</param>
        /// <exception cref="UnauthorizedAccessException"></exception>
        /// <exception cref="PathTooLongException"></exception>
        /// <exception cref="DirectoryNotFoundException"></exception>
        /// <exception cref="IOException"></exception>
        private async Task CopyFilesRecursively(string sourcePath, string targetPath)
        {
            // Now Create all of the directories
            foreach (string dirPath in Directory.GetDirectories(sourcePath, "*", SearchOption.AllDirectories))
            {
                // Directories are created first, each mapped by replacing sourcePath with
                // targetPath in its path: <temp>\app-1.4.2\sub becomes <root>\app-1.4.2\sub. This
                // gives every file below a parent to land in.
                try
                {
                    Directory.CreateDirectory(dirPath.Replace(sourcePath, targetPath));
                }
                catch (IOException ex)
                {
                    _logger.LogWarning(ResourceTextUI.InstallerApplication_CopyFilesRecursively_CreateDirectory_IOException, ex.Message);
                    _logger.LogDebug(ex, "CopyFilesRecursively.CreateDirectory: IOException {Dir}", dirPath);
                    // Errors are logged and rethrown so Install stops; anything copied before the
                    // failure stays in the root.
                    throw;
                }
                catch (UnauthorizedAccessException ex)
                {
                    _logger.LogWarning(ResourceTextUI.InstallerApplication_CopyFilesRecursively_CreateDirectory_UnauthorizedAccessException, ex.Message);
                    _logger.LogDebug(ex, "CopyFilesRecursively.CreateDirectory: UnauthorizedAccessException {Dir}", dirPath);
                    throw;
                }
            }

            //Copy all the files & Replaces any files with the same name
            string[] newPaths = Directory.GetFiles(sourcePath, "*.*", SearchOption.AllDirectories);
            foreach (string newPath in newPaths)
            {
                // Files use the same path mapping as directories.
                string destPath = newPath.Replace(sourcePath, targetPath);
                try
                {
                    using FileStream sourceStream = new FileStream(newPath, FileMode.Open, FileAccess.Read, FileShare.Read, 4096, FileOptions.Asynchronous | FileOptions.SequentialScan);
                    using FileStream destStream = new FileStream(destPath, FileMode.Create, FileAccess.Write, FileShare.None, 4096, FileOptions.Asynchronous);
                    // FileMode.Create truncates an existing target, so files already in the root
                    // are replaced in place.
                    await sourceStream.CopyToAsync(destStream).ConfigureAwait(false);
                }
                catch (IOException ex)
                {
                    _logger.LogWarning(ResourceTextUI.InstallerApplication_CopyFilesRecursively_Copy_IOException, ex.Message);
                    _logger.LogDebug(ex, "CopyFilesRecursively.CopyFile: IOException {File} {destPath}", newPath, destPath);
                    throw;
                }
                catch (UnauthorizedAccessException ex)
                {
                    _logger.LogWarning(ResourceTextUI.InstallerApplication_CopyFilesRecursively_Copy_UnauthorizedAccessException, ex.Message);
                    _logger.LogDebug(ex, "CopyFilesRecursively.CopyFile: UnauthorizedAccessException {File} {destPath}", newPath, destPath);
                    throw;
                }
            }
        }

        /// <summary>
        /// Keeps only the current release's package file and RELEASES in the root packages folder,
        /// matched by exact, case-sensitive name. A listing failure is logged at debug level and
        /// removes nothing. Each failed delete is logged and the remaining deletes still run.
        /// </summary>
        private void DeleteOldFiles(UpdateInfoHelp info, string path)
        {
            // Очистка папки пакетов
            var filesForRemoval = new System.Collections.Generic.List<string>();
            try
            {
                foreach (var fullPath in Directory.GetFiles(path))
                {
                    var fileName = Path.GetFileName(fullPath);
                    if (fileName != info.Release.Filename && fileName != "RELEASES")
                    {
                        filesForRemoval.Add(fullPath);
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.LogDebug(ex, "DeleteOldFiles not load files");
            }

            foreach (var file in filesForRemoval)
            {
                try
                {
                    File.Delete(file);
                }
                catch (IOException ex)
                {
                    _logger.LogWarning(ResourceTextUI.InstallerApplication_DeleteOldFiles_IOException, Path.GetFileName(file), ex.Message);
                    _logger.LogDebug(ex, "DeleteOldFiles: IOException");
                }
                catch (UnauthorizedAccessException ex)
                {
                    _logger.LogWarning(ResourceTextUI.InstallerApplication_DeleteOldFiles_UnauthorizedAccessException, Path.GetFileName(file), ex.Message);
                    _logger.LogDebug(ex, "DeleteOldFiles: UnauthorizedAccessException");
                }
            }
        }

        /// <summary>
        /// Uses UpdateAppSystem.RootDir when set; otherwise uses the parent of the executable's
        /// folder.
        /// </summary>
        private string GetRootDir()
        {
            return UpdateAppSystem.RootDir ?? Path.GetFullPath(Path.Combine(Application.ExecutablePath, @"..\..\"));
        }
    }
}
