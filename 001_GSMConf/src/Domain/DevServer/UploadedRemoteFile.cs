using System;
using System.IO;

namespace GSMConf.Domain.DevServer;

/// <summary>
/// Загрузка файла устройства с сервера: место в очереди, ход загрузки и сохраненный файл
/// </summary>
public class UploadedRemoteFile
{
    public FileRemoteItem FileRemote { get; set; }
    public OnlineDevice OnlineDevice { get; set; }

    /// <summary>
    /// Ход загрузки в процентах; -1 - ошибка
    /// </summary>
    public int Progress { get; set; }

    public bool IsWaitingInQueue { get; set; }

    /// <summary>
    /// Место в очереди, начиная с 1
    /// </summary>
    public int QueuePosition { get; set; }

    /// <summary>
    /// Еще не было показано ни одного изменения
    /// </summary>
    public bool IsFirstUpdated { get; set; } = true;

    /// <summary>
    /// Сохраненный файл, когда загрузка закончена
    /// </summary>
    public FileInfo File { get; set; }

    /// <summary>
    /// Вызывается при каждом изменении состояния загрузки
    /// </summary>
    public Action<UploadedRemoteFile> UpdateProgress;

    public bool IsLoaded()
    {
        return File != null;
    }

    public bool IsLoading()
    {
        return File == null && (IsWaitingInQueue || Progress is > 0 and < 100);
    }
}
