using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace GSMConf.Domain.DevServer;

/// <summary>
/// Стадия команды на сервере; передается строкой
/// </summary>
[JsonConverter(typeof(StringEnumConverter))]
public enum StatusResponce
{
    /// <summary>
    /// В очереди, устройство еще не забрало команду
    /// </summary>
    waiting,

    /// <summary>
    /// Устройство получило команду
    /// </summary>
    processing,

    /// <summary>
    /// Исполнена, результат в result
    /// </summary>
    done
}
