using System.Collections.Generic;

namespace GSMConf.Domain.DevServer;

/// <summary>
/// Запрос команд на сервере
/// </summary>
public class Queries
{
    public int query_id { get; set; }
    public List<Commands> commands { get; set; }
}
