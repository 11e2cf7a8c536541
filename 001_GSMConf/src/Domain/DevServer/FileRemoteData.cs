using System.Collections.Generic;
using Newtonsoft.Json;

namespace GSMConf.Domain.DevServer;

/// <summary>
/// Файлы одного устройства на сервере
/// </summary>
public class FileRemoteData
{
    [JsonProperty("virtual_id")]
    public int VirtualId { get; set; }

    [JsonProperty("items")]
    public List<FileRemoteItem> FileRemoteItems { get; set; }
}
