using System.Collections.Generic;

namespace GSMConf.Domain.DevServer;

/// <summary>
/// Тело запросов и ответов сервера удаленной настройки по устройствам
/// </summary>
public class CommandResponce
{
    public List<Device> devices { get; set; }
}
