using System;
using GSMConf.Domain.FileManager;
using Newtonsoft.Json;

namespace GSMConf.Domain.DevServer;

/// <summary>
/// Файл данных устройства на сервере (профиль, лог). Сервер ведет один файл на неделю,
/// dateTime - дата начала недели.
/// </summary>
public class DataFiles
{
    public string name { get; set; }
    public DateTime dateTime { get; set; }
    public int size { get; set; }

    /// <summary>
    /// Смещение, с которого запрашивается содержимое
    /// </summary>
    public int offset { get; set; }

    /// <summary>
    /// Серийный номер устройства, которому принадлежит файл
    /// </summary>
    public int serial { get; set; }

    public byte[] content { get; set; }

    [JsonIgnore]
    public string FormatedSize => FileConstant.FormatToKilobyte(size);
}
