using System.Collections.Generic;
using Newtonsoft.Json;

namespace GSMConf.Domain.DevServer;

/// <summary>
/// Ответ сервера на getremotefiles
/// </summary>
public class FilesResponse
{
    [JsonProperty("files")]
    public List<FileRemoteData> FileRemoteData { get; set; }
}
