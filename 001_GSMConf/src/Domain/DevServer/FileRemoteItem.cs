using Newtonsoft.Json;

namespace GSMConf.Domain.DevServer;

/// <summary>
/// Файл устройства, выгруженный на сервер
/// </summary>
public class FileRemoteItem
{
    /// <summary>
    /// Путь файла на устройстве
    /// </summary>
    [JsonProperty("file_name")]
    public string FileName { get; set; }

    [JsonProperty("file_date")]
    public string FileDate { get; set; }

    [JsonProperty("file_size")]
    public long FileSize { get; set; }
}
