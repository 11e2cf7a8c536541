using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GSMConf.Domain.Session;
using Microsoft.Extensions.Logging;

namespace GSMConf.Domain.DevServer;

/// <summary>
/// Очередь загрузки файлов устройств с сервера. Файлы загружаются по одному, частями,
/// и сохраняются в RemoteFilesPath\FromDevFiles\серийный номер\путь на устройстве\имя_Tвремя.расширение
/// </summary>
public class LoaderRemoteDeviceService
{
    /// <summary>
    /// Each request asks for 64 KiB = 65536 bytes.
    /// </summary>
    private const int PartSize = 64 * 1024;

    private readonly ILogger _logger;
    private readonly Server _server;
    private readonly RemoteDeviceService _remoteDeviceService;
    private readonly List<UploadedRemoteFile> _queue = new();
    private CancellationTokenSource _cancellation = new();
    private bool _isRunning;

    /// <summary>
    /// Очередь закончилась
    /// </summary>
    public event Action LastLoadProcessed;

    public LoaderRemoteDeviceService(OnlineConfig onlineConf, ILogger logger, Server server,
        RemoteDeviceService remoteDeviceService)
    {
        _logger = logger;
        _server = server;
        _remoteDeviceService = remoteDeviceService;
    }

    /// <summary>
    /// Also true while the last file loads, because that item has already been taken out of _queue.
    /// </summary>
    public bool HasItemsInQueue => _isRunning || _queue.Count > 0;

    public void LoadRemoteFileContent(UploadedRemoteFile uploadedRemoteFile)
    {
        uploadedRemoteFile.IsWaitingInQueue = true;
        uploadedRemoteFile.Progress = 0;
        _queue.Add(uploadedRemoteFile);
        UpdateQueuePosition();
        // Only one ProcessQueue loop runs at a time. A file added while it runs is picked up by
        // the same loop.
        if (!_isRunning)
        {
            _ = ProcessQueue();
        }
    }

    /// <summary>
    /// Убирает из очереди ожидающие файлы и прерывает текущую загрузку
    /// </summary>
    public void CancelQueue()
    {
        foreach (UploadedRemoteFile item in _queue)
        {
            item.IsWaitingInQueue = false;
            item.QueuePosition = 0;
        }

        _queue.Clear();
        // The running Load sees the old token cancelled and ends with Progress 0. Files queued
        // afterwards get a fresh token.
        _cancellation.Cancel();
        _cancellation = new CancellationTokenSource();
    }

    private async Task ProcessQueue()
    {
        _isRunning = true;
        try
        {
            while (_queue.Count > 0)
            {
                UploadedRemoteFile item = _queue[0];
                // The item is taken out before loading, so the files still waiting are renumbered
                // from 1.
                _queue.RemoveAt(0);
                item.IsWaitingInQueue = false;
                item.QueuePosition = 0;
                UpdateQueuePosition();
                await Load(item, _cancellation.Token);
            }
        }
        finally
        {
            _isRunning = false;
            // Raised every time the loop ends, including after a cancel or a failed file.
            LastLoadProcessed?.Invoke();
        }
    }

    private async Task Load(UploadedRemoteFile item, CancellationToken token)
    {
        try
        {
            using var content = new MemoryStream();
            long size = item.FileRemote.FileSize;
            // With a size of 0 or less the loop reads until the server returns an empty part. With
            // a known size it stops on reaching the size, or earlier on an empty part.
            while (content.Length < size || size <= 0)
            {
                token.ThrowIfCancellationRequested();
                byte[] part = await _remoteDeviceService.GetRemoteFileContent(item.OnlineDevice.virtual_id,
                    item.FileRemote.FileName, (int)content.Length, PartSize);
                token.ThrowIfCancellationRequested();
                if (part == null)
                {
                    throw new InvalidOperationException("Сервер не вернул содержимое файла");
                }

                if (part.Length == 0)
                {
                    break;
                }

                content.Write(part, 0, part.Length);
                // With a known size, progress stays within 1..99; for example, 65536 of 200000
                // bytes gives 32.
                if (size > 0)
                {
                    // 100 - только после сохранения файла
                    item.Progress = (int)Math.Min(99, Math.Max(1, content.Length * 100 / size));
                    item.UpdateProgress?.Invoke(item);
                }
            }

            item.File = Save(item, content.ToArray());
            item.Progress = 100;
            _logger.LogDebug("Загружен файл {file} устройства {serial} с {server}", item.FileRemote.FileName,
                item.OnlineDevice.serial, _server?.addrServer);
        }
        catch (OperationCanceledException)
        {
            // A cancelled load reports 0 and a failed one reports -1; UpdateProgress below sends
            // either value.
            item.Progress = 0;
        }
        catch (Exception e)
        {
            item.Progress = -1;
            _logger.LogDebug(e, "Ошибка загрузки файла {file} устройства {serial}", item.FileRemote.FileName, item.OnlineDevice.serial);
        }

        item.UpdateProgress?.Invoke(item);
    }

    private static FileInfo Save(UploadedRemoteFile item, byte[] content)
    {
        // Splits on both slash kinds and drops empty segments, so "/logs//a.txt" becomes
        // "logs\a.txt".
        string remotePath = string.Join("\\", (item.FileRemote.FileName ?? string.Empty)
            .Split(new[] { '\\', '/' }, StringSplitOptions.RemoveEmptyEntries));
        string[] pathParts = remotePath.Split('\\');

        var pathDirectory = new List<string> { StoragePath.RemoteFilesPath.FullName, "FromDevFiles", item.OnlineDevice.serial.ToString() };
        // Every segment except the last becomes a subdirectory under the serial number.
        pathDirectory.AddRange(pathParts.Take(pathParts.Length - 1));
        DirectoryInfo directory = Directory.CreateDirectory(Path.Combine(pathDirectory.ToArray()));

        // "log.txt" сохраняется как "log_T20240131235959.txt"
        List<string> nameParts = pathParts.Last().Split('.').ToList();
        // The name is split at the first dot, so "a.tar.gz" becomes "a_T<yyyyMMddHHmmss>.tar.gz".
        // A name without a dot ends with a bare dot.
        string fileName = $"{nameParts[0]}_T{DateTime.Now:yyyyMMddHHmmss}.{string.Join(".", nameParts.Skip(1))}";
        var file = new FileInfo(Path.Combine(directory.FullName, fileName));
        // An existing file with the same name is overwritten.
        File.WriteAllBytes(file.FullName, content);
        return file;
    }

    private void UpdateQueuePosition()
    {
        // Queue positions start at 1; 0 means not waiting.
        for (int i = 0; i < _queue.Count; i++)
        {
            _queue[i].QueuePosition = i + 1;
            _queue[i].UpdateProgress?.Invoke(_queue[i]);
        }
    }
}
