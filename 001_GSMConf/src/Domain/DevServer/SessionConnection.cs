using System.Collections.Generic;

namespace GSMConf.Domain.DevServer;

/// <summary>
/// Файл сессии (*.ses): сервер и запросы команд по устройствам
/// </summary>
public class SessionConnection
{
    public string addr { get; set; }
    public string port { get; set; }
    public string login { get; set; }
    public List<Device> devices { get; set; } = new();
}
