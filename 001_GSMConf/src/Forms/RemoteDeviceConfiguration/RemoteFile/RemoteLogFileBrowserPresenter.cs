/*
 * Shows the log files of the selected remote device and manages their downloads. SetDevice fetches
 * the remote file list and builds a map of items per directory, which it hands to the control. The
 * control's events then drive downloads, queue cancellation and opening local folders or files.
 * Each download is an UploadedRemoteFile whose progress callback updates its browser item and the
 * control. Local copies are looked for under RemoteFilesPath in FromDevFiles, the device serial,
 * then the file's remote folder, named with "_T" and digits before the extension. Reference checks
 * on _selectedDevice drop results that arrive after another device was picked.
 */
using GSMConf.Domain;
using GSMConf.Domain.DevServer;
using GSMConf.Domain.FileManager;
using GSMConf.Domain.MyExtention;

using Microsoft.Extensions.Logging;

using System.Diagnostics;
using System.Globalization;
using System.IO;

namespace GSMConf.Forms.RemoteDeviceConfiguration.RemoteFile;

public class RemoteLogFileBrowserPresenter : IRemoteFileBrowser
{
    private readonly LoaderRemoteDeviceService _loaderRemoteDeviceService;
    private readonly RemoteLogFileBrowserControl _remoteLogFileBrowserControl;
    private readonly RemoteDeviceService _remoteDeviceService;
    private readonly ILogger _logger;

    private List<FileRemoteItem>? _fileRemoteItems;
    /// <summary>
    /// Key is the parent directory path, with the empty string for the root, compared
    /// case-insensitively. Each list holds the folder and file items lying directly in that
    /// directory. It is cleared and refilled by CreateRemoteBrowserItem.
    /// </summary>
    private readonly Dictionary<string, List<RemoteBrowserItem>> _itemsByDirectory = new(StringComparer.OrdinalIgnoreCase);
    /// <summary>
    /// Flat list of every item from all directories, used to find the item that an
    /// UploadedRemoteFile is attached to.
    /// </summary>
    private List<RemoteBrowserItem>? _remoteBrowserItems;

    /// <summary>
    /// Downloads started by this presenter; the list is not cleared when the device changes.
    /// Entries are matched to items by file name and device virtual_id.
    /// </summary>
    private readonly List<UploadedRemoteFile> _uploadedRemoteFiles = [];

    /// <summary>
    /// Replaced by each SetDevice call and compared by reference after every await, to tell whether
    /// a newer selection has happened.
    /// </summary>
    private OnlineDevice? _selectedDevice;

    public event Action? StartWait;
    public event Action? StopWait;

    /// <summary>
    /// The download button state is set at once from the loader's queue, so a queue that is already
    /// running shows correctly when the control opens.
    /// </summary>
    public RemoteLogFileBrowserPresenter(LoaderRemoteDeviceService loaderRemoteDeviceService, ILogger logger,
         RemoteLogFileBrowserControl remoteLogFileBrowserControl,
        RemoteDeviceService remoteDeviceService)
    {
        _loaderRemoteDeviceService = loaderRemoteDeviceService;
        _logger = logger;
        _remoteLogFileBrowserControl = remoteLogFileBrowserControl;
        _remoteDeviceService = remoteDeviceService;

        remoteLogFileBrowserControl.StartDownload += StartDownload;
        remoteLogFileBrowserControl.ClearQueue += ClearQueue;
        remoteLogFileBrowserControl.OpenFolderPath += OpenFolderPath;
        remoteLogFileBrowserControl.OpenFilePath += OpenFilePath;

        loaderRemoteDeviceService.LastLoadProcessed += LoaderRemoteDeviceService_LastLoadProcessed;
        _remoteLogFileBrowserControl.UpdateButtonStatusDownload(_loaderRemoteDeviceService.HasItemsInQueue);
    }

    /// <summary>
    /// Being async void, this method cannot pass exceptions to its caller, so they are logged here.
    /// If another SetDevice call replaced the device during the await, this call returns without
    /// touching the control, so only the latest selection is shown.
    /// </summary>
    public async void SetDevice(OnlineDevice selectedDevice)
    {
        try
        {
            _selectedDevice = selectedDevice;

            await UpdateRemoteFile();
            if (!ReferenceEquals(_selectedDevice, selectedDevice))
            {
                return;
            }

            CreateRemoteBrowserItem();
            _remoteLogFileBrowserControl.LoadFiles(_itemsByDirectory, _selectedDevice.serial);
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ResourceTextUI.RemoteLogFileBrowserPresenter_SetDevice_Exception, ex.Message);
            _logger.LogDebug(ex, @"Произошла ошибка при выборе нового устройства для логов");
        }
    }

    /// <summary>
    /// The device is copied to a local before awaiting, so the code can later tell whether the
    /// selection changed. A null device gives an empty list without a server call. Only the first
    /// FileRemoteData entry is used, and a missing response or item list becomes an empty list.
    /// </summary>
    private async Task UpdateRemoteFile()
    {
        OnlineDevice? device = _selectedDevice;
        try
        {
            if (device is null)
            {
                _fileRemoteItems = [];
                return;
            }

            // StopWait in the finally block fires on every exit path, including the early return
            // for a null device where StartWait was not raised.
            StartWait?.Invoke();

            FilesResponse? filesResponse = await _remoteDeviceService.GetRemoteFileList(device.virtual_id);
            var fileRemoteItems  = filesResponse?.FileRemoteData?.FirstOrDefault()?.FileRemoteItems;
            if (fileRemoteItems == null)
            {
                fileRemoteItems = [];
            }

            // A response for a device that is no longer selected is discarded, so it cannot
            // overwrite the list of the newer selection.
            if (!ReferenceEquals(device, _selectedDevice))
            {
                return;
            }

            _fileRemoteItems = fileRemoteItems;
        }
        catch (Exception ex)
        {
            // After a failure the list is emptied only if the same device is still selected.
            if (ReferenceEquals(device, _selectedDevice))
            {
                _fileRemoteItems = [];
            }

            _logger.LogWarning(ResourceTextUI.RemoteLogFileBrowserPresenter_UpdateRemoteFile_Exception, ex.Message);
            _logger.LogDebug(ex, "Произошла ошибка при запросе информации о защите устройства");
        }
        finally
        {
            StopWait?.Invoke();
        }
    }

    /// <summary>
    /// Rebuilds the directory map from _fileRemoteItems, skipping files whose normalized path is
    /// blank. On an exception the map keeps whatever was added before the failure, and
    /// _remoteBrowserItems keeps its previous value.
    /// </summary>
    private void CreateRemoteBrowserItem()
    {
        try
        {
            _itemsByDirectory.Clear();
            if (_fileRemoteItems != null)
            {
                foreach (FileRemoteItem file in _fileRemoteItems)
                {
                    var normalizedPath = RemoteFilePathHelper.GetNormalizedPath(file);
                    if (string.IsNullOrWhiteSpace(normalizedPath))
                    {
                        continue;
                    }

                    RegisterFile(file);
                }
            }

            _remoteBrowserItems = _itemsByDirectory.Values.SelectMany(items => items).ToList();
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ResourceTextUI.RemoteLogFileBrowserPresenter_CreateRemoteBrowserItem_Exception, ex.Message);
            _logger.LogDebug(ex, @"Произошла ошибка при создании структуры удаленных логов");
        }
    }

    /// <summary>
    /// The normalized path is split on backslashes; every part except the last is a folder. For
    /// parts logs, sub, a.txt the loop puts folder logs in the root bucket "" and folder sub in the
    /// bucket of logs. The file then goes in the bucket of the combined path of logs and sub.
    /// </summary>
    private void RegisterFile(FileRemoteItem file)
    {
        string normalizedPath = RemoteFilePathHelper.GetNormalizedPath(file);
        string[] pathParts = normalizedPath.Split(new[] { '\\' }, StringSplitOptions.RemoveEmptyEntries);
        string parentPath = string.Empty;
        string currentPath = string.Empty;

        for (int index = 0; index < pathParts.Length - 1; index++)
        {
            currentPath = RemoteFilePathHelper.CombinePath(currentPath, pathParts[index]);
            EnsureDirectoryItem(parentPath, pathParts[index], currentPath);
            parentPath = currentPath;
        }

        // This line is needed for files at the root, where a single path part means the loop never
        // runs and no bucket has been created yet.
        EnsureDirectoryBucket(parentPath);

        List<RemoteBrowserItem> items = _itemsByDirectory[parentPath];
        // When two remote files share a normalized path, compared case-insensitively, only the
        // first is listed.
        if (items.Any(item => !item.IsDirectory && string.Equals(item.FullPath, normalizedPath, StringComparison.OrdinalIgnoreCase)))
        {
            return;
        }

        FileInfo? lastLocalFile = SearchLocalFile(file);

        var fileItem = new RemoteBrowserItem
        {
            ExplorerElementType = ExplorerElementType.File,
            Name = RemoteFilePathHelper.GetDisplayName(file),
            FullPath = normalizedPath,
            FileDate = RemoteFilePathHelper.FormatFileDate(file.FileDate),
            FileDateLoad = RemoteFilePathHelper.FormatFileDate(lastLocalFile),
            FileSize = FileConstant.FormatToKilobyte(file.FileSize),
            FileExtension = RemoteFilePathHelper.GetExtension(file),
            IsDirectory = false,
            SortOrder = 1,
            File = file,
            LocalFile = lastLocalFile
        };

        items.Add(fileItem);
        // Reattaches a download started earlier for the same file name on this device, so its
        // progress survives a rebuild of the list.
        var uploadedRemoteFile = GetUploadedRemoteFile(fileItem);
        fileItem.UploadedRemoteFile = uploadedRemoteFile;
    }

    /// <summary>
    /// Looks in the local folder that mirrors the file's remote parent path. Among the files there
    /// whose names fit the saved-file pattern, it picks the one with the highest numeric timestamp.
    /// Returns null when there is no device, the path is blank, the folder is missing or no name
    /// matches.
    /// </summary>
    private FileInfo? SearchLocalFile(FileRemoteItem file)
    {
        if (_selectedDevice is null)
        {
            return null;
        }

        var normalizedPath = RemoteFilePathHelper.GetNormalizedPath(file);
        if (string.IsNullOrWhiteSpace(normalizedPath))
        {
            return null;
        }

        DirectoryInfo directoryInfo = Session.StoragePath.RemoteFilesPath
            .GoToLocalDirectory("FromDevFiles")
            .GoToLocalDirectory(_selectedDevice.serial.ToString());

        var parentPath = RemoteFilePathHelper.GetParentPath(normalizedPath);
        if (!string.IsNullOrWhiteSpace(parentPath))
        {
            directoryInfo = directoryInfo.GoToLocalDirectory(parentPath);
        }

        if (!directoryInfo.Exists)
        {
            return null;
        }

        var remoteFileName = RemoteFilePathHelper.GetDisplayName(file);
        return directoryInfo.GetFiles()
            .Select(localFile => (
                LocalFile: localFile,
                Timestamp: GetSavedFileTimestamp(remoteFileName, localFile.Name)))
            .Where(fileInfo => fileInfo.Timestamp.HasValue)
            .OrderByDescending(fileInfo => fileInfo.Timestamp!.Value)
            .Select(fileInfo => fileInfo.LocalFile)
            .FirstOrDefault();
    }

    /// <summary>
    /// The remote name is split at its first dot. For "app.log.txt" the prefix is "app_T" and the
    /// suffix ".log.txt", so a local "app_T123.log.txt" yields 123. A remote name without a dot
    /// gives a suffix of "." alone.
    /// </summary>
    private static decimal? GetSavedFileTimestamp(string remoteFileName, string localFileName)
    {
        if (string.IsNullOrWhiteSpace(remoteFileName) || string.IsNullOrWhiteSpace(localFileName))
        {
            return null;
        }

        List<string> parts = remoteFileName.Split('.').ToList();
        var fileNameBase = parts[0];
        parts.RemoveAt(0);

        var prefix = fileNameBase + "_T";
        var suffix = "." + string.Join(".", parts);
        if (!localFileName.StartsWith(prefix, StringComparison.OrdinalIgnoreCase) ||
            !localFileName.EndsWith(suffix, StringComparison.OrdinalIgnoreCase))
        {
            return null;
        }

        // The timestamp length is the total length minus the prefix and suffix lengths. For
        // "app_T123.log.txt" that is 16 - 5 - 8 = 3, giving "123". An empty middle, as in
        // "app_T.log.txt", is rejected just below.
        var timestampText = localFileName.Substring(prefix.Length, localFileName.Length - prefix.Length - suffix.Length);
        if (string.IsNullOrWhiteSpace(timestampText) || timestampText.Any(symbol => !char.IsDigit(symbol)))
        {
            return null;
        }

        // NumberStyles.None accepts digits only, with no sign or separators. Parsing into decimal
        // allows longer digit runs than long would.
        if (decimal.TryParse(timestampText, NumberStyles.None, CultureInfo.InvariantCulture, out decimal timestamp))
        {
            return timestamp;
        }

        return null;
    }

    /// <summary>
    /// Adds a folder item to its parent's bucket unless a folder with the same path, compared
    /// case-insensitively, is already there. Folders get SortOrder 0 and files 1.
    /// </summary>
    private void EnsureDirectoryItem(string parentPath, string directoryName, string directoryPath)
    {
        EnsureDirectoryBucket(parentPath);

        List<RemoteBrowserItem> items = _itemsByDirectory[parentPath];
        if (items.Any(item => item.IsDirectory && string.Equals(item.FullPath, directoryPath, StringComparison.OrdinalIgnoreCase)))
        {
            return;
        }

        items.Add(new RemoteBrowserItem
        {
            ExplorerElementType = ExplorerElementType.Folder,
            Name = directoryName,
            FullPath = directoryPath,
            FileExtension = ResourceTextUI.RemoteLogFileBrowserPresenter_EnsureDirectoryItem,
            IsDirectory = true,
            SortOrder = 0
        });
    }

    private void EnsureDirectoryBucket(string directoryPath)
    {
        if (!_itemsByDirectory.ContainsKey(directoryPath))
        {
            _itemsByDirectory[directoryPath] = [];
        }
    }

    /// <summary>
    /// Nothing happens when the loader's queue is empty. Otherwise the queue is cancelled and the
    /// unfinished downloads are dropped.
    /// </summary>
    private void ClearQueue()
    {
        if (_loaderRemoteDeviceService.HasItemsInQueue)
        {
            _loaderRemoteDeviceService.CancelQueue();
            ClearNotLoadedUploadedRemoteFiles();
            _logger.LogInformation(ResourceTextUI.RemoteLogFileBrowserPresenter_ClearQueue_successfully);
        }
    }

    /// <summary>
    /// Entries whose File is still null count as not finished. Their UpdateProgress handlers are
    /// cleared and their browser items unlinked before the entries are removed. Finished downloads
    /// stay, so their items can still open the downloaded file.
    /// </summary>
    private void ClearNotLoadedUploadedRemoteFiles()
    {
        foreach (UploadedRemoteFile uploadedRemoteFile in _uploadedRemoteFiles.Where(item => item?.File == null).ToList())
        {
            uploadedRemoteFile.UpdateProgress = null;

            RemoteBrowserItem? remoteBrowserItem = _remoteBrowserItems?
                .FirstOrDefault(item => ReferenceEquals(item.UploadedRemoteFile, uploadedRemoteFile));

            if (remoteBrowserItem != null)
            {
                remoteBrowserItem.UploadedRemoteFile = null;
            }
        }

        _uploadedRemoteFiles.RemoveAll(uploadedRemoteFile => uploadedRemoteFile?.File == null);
        _remoteLogFileBrowserControl.ClearIncompleteDownloadProgress();
        _remoteLogFileBrowserControl.UpdateButtonStatusDownload(_loaderRemoteDeviceService.HasItemsInQueue);
        _remoteLogFileBrowserControl.UpdateShowFileData();
    }

    /// <summary>
    /// Folder items are skipped, and nothing happens for a null list or when no device is selected.
    /// For a file still downloading the request is ignored. Otherwise any old record is replaced by
    /// a new one bound to the current device and queued in the loader.
    /// </summary>
    private void StartDownload(List<RemoteBrowserItem> itemFiles)
    {
        if (itemFiles == null || _selectedDevice is null)
        {
            return;
        }

        foreach (RemoteBrowserItem item in itemFiles)
        {
            if (item.ExplorerElementType != ExplorerElementType.File)
            {
                continue;
            }

            UploadedRemoteFile? uploadedRemoteFileOld = GetUploadedRemoteFile(item);
            if (uploadedRemoteFileOld != null)
            {
                if (uploadedRemoteFileOld.IsLoading())
                {
                    continue;
                }

                _uploadedRemoteFiles.Remove(uploadedRemoteFileOld);
            }

            UploadedRemoteFile uploadedRemoteFile = new UploadedRemoteFile
            {
                FileRemote = item.File,
                OnlineDevice = _selectedDevice,
            };
            item.UploadedRemoteFile = uploadedRemoteFile;
            // The progress handler is attached before the file is handed to the loader.
            uploadedRemoteFile.UpdateProgress += UpdateProgress;

            _uploadedRemoteFiles.Add(uploadedRemoteFile);
            _loaderRemoteDeviceService.LoadRemoteFileContent(uploadedRemoteFile);
        }
    }

    /// <summary>
    /// Matches by file name and device virtual_id rather than by reference, so a record made before
    /// a list rebuild still matches the new item.
    /// </summary>
    private UploadedRemoteFile? GetUploadedRemoteFile(RemoteBrowserItem item)
    {
        if (_selectedDevice is null)
        {
            return null;
        }

        return _uploadedRemoteFiles.FirstOrDefault(x =>
            x.FileRemote.FileName == item.File.FileName && x.OnlineDevice.virtual_id == _selectedDevice.virtual_id);
    }

    /// <summary>
    /// Progress for a device other than the selected one, compared by serial, is ignored. When a
    /// download completes, the item's load date is set to the current time before the control is
    /// refreshed.
    /// </summary>
    private void UpdateProgress(UploadedRemoteFile uploadedRemoteFile)
    {
        if (_selectedDevice is null || uploadedRemoteFile.OnlineDevice.serial != _selectedDevice.serial)
        {
            return;
        }

        if (uploadedRemoteFile.IsLoaded())
        {
            RemoteBrowserItem? remoteBrowserItem = GetRemoteBrowserItem(uploadedRemoteFile);
            if (remoteBrowserItem != null)
            {
                remoteBrowserItem.FileDateLoad = RemoteFilePathHelper.FormatFileDate(DateTime.Now);
            }
        }

        _remoteLogFileBrowserControl.UpdateProgressLoad(uploadedRemoteFile);
        _remoteLogFileBrowserControl.UpdateButtonStatusDownload(_loaderRemoteDeviceService.HasItemsInQueue);
    }

    private RemoteBrowserItem? GetRemoteBrowserItem(UploadedRemoteFile item)
    {
        if (_selectedDevice is null || item.OnlineDevice.serial != _selectedDevice.serial)
        {
            return null;
        }

        return _remoteBrowserItems!.FirstOrDefault(x =>
            x.UploadedRemoteFile == item);
    }

    private void LoaderRemoteDeviceService_LastLoadProcessed()
    {
        _remoteLogFileBrowserControl.UpdateButtonStatusDownload(_loaderRemoteDeviceService.HasItemsInQueue);
    }

    /// <summary>
    /// Opens the device's local download folder, or the subfolder given by path. A missing folder
    /// is only logged.
    /// </summary>
    private void OpenFolderPath(string path)
    {
        if (_selectedDevice is null)
        {
            return;
        }

        DirectoryInfo directoryInfo = Session.StoragePath.RemoteFilesPath
            .GoToLocalDirectory("FromDevFiles")
            .GoToLocalDirectory(_selectedDevice.serial.ToString());
        if (!string.IsNullOrWhiteSpace(path))
        {
            directoryInfo = directoryInfo.GoToLocalDirectory(path);
        }

        if (!directoryInfo.Exists)
        {
            _logger.LogInformation(ResourceTextUI.RemoteLogFileBrowserPresenter_OpenFolderPath_NotExist);
            return;
        }

        Process.Start(directoryInfo.FullName);
    }

    private void OpenFilePath(RemoteBrowserItem remoteBrowserItem)
    {
        FileInfo? fileInfo = GetLastFile(remoteBrowserItem);
        if (fileInfo == null)
        {
            return;
        }

        if (!fileInfo.Exists)
        {
            _logger.LogWarning(ResourceTextUI.RemoteLogFileBrowserPresenter_OpenFilePath_NotExist);
            return;
        }

        Process.Start(fileInfo.FullName);
    }

    /// <summary>
    /// Prefers the file from a download completed in this session. Otherwise it falls back to the
    /// latest local copy found when the list was built. Null means there is nothing to open.
    /// </summary>
    private FileInfo? GetLastFile(RemoteBrowserItem? browserItem)
    {
        if (browserItem?.UploadedRemoteFile != null && browserItem.UploadedRemoteFile.IsLoaded())
        {
            return browserItem.UploadedRemoteFile.File;
        }

        return browserItem?.LocalFile;
    }

    /// <summary>
    /// Without a selected device a fixed title is returned; otherwise the device serial is
    /// formatted into the title.
    /// </summary>
    public string GetShowTitle()
    {
        if (_selectedDevice is null)
        {
            return ResourceTextUI.RemoteLogFileBrowserPresenter_GetShowTitle_Single;
        }
        else
        {
            return string.Format(ResourceTextUI.RemoteLogFileBrowserPresenter_GetShowTitle_Multi, _selectedDevice.serial);
        }
    }

    public bool IsRunTask()
    {
        return _loaderRemoteDeviceService.HasItemsInQueue;
    }

    /// <summary>
    /// Unlike ClearQueue, this cancels the queue and clears unfinished downloads without first
    /// checking whether the queue has items.
    /// </summary>
    public void StopTask()
    {
        _loaderRemoteDeviceService.CancelQueue();
        ClearNotLoadedUploadedRemoteFiles();
    }
}
