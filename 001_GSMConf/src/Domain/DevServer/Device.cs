using System.Collections.Generic;

namespace GSMConf.Domain.DevServer;

/// <summary>
/// Устройство в запросах и ответах сервера удаленной настройки
/// </summary>
public class Device
{
    /// <summary>
    /// Серийный номер устройства
    /// </summary>
    public int device_id { get; set; }

    /// <summary>
    /// Номер устройства на сервере
    /// </summary>
    public int virtual_id { get; set; }

    /// <summary>
    /// В device_id передан серийный номер, а не номер на сервере
    /// </summary>
    public bool include_real_id { get; set; }

    /// <summary>
    /// Номер запроса, под которым сервер принял команды
    /// </summary>
    public int query_id { get; set; }

    /// <summary>
    /// Состояние связи с устройством (EnumStateDevice)
    /// </summary>
    public int? state { get; set; }

    public List<Queries> queries { get; set; }
    public List<Commands> commands { get; set; }
    public List<DataFiles> datafiles { get; set; }

    public bool IsCorrectedDevice()
    {
        return device_id > 0 && virtual_id > 0;
    }
}
