namespace GSMConf.Domain.DevServer;

/// <summary>
/// Команда в запросах и ответах сервера удаленной настройки
/// </summary>
public class Commands
{
    /// <summary>
    /// Текст команды при отправке (addcommands и его ответ)
    /// </summary>
    public string command { get; set; }

    /// <summary>
    /// Текст команды в ответе о статусе (getstatus)
    /// </summary>
    public string query { get; set; }

    /// <summary>
    /// Ответ устройства
    /// </summary>
    public string reply { get; set; }

    public StatusResponce status { get; set; }
    public StateResponce result { get; set; }

    /// <summary>
    /// Время ответа устройства (ISO 8601)
    /// </summary>
    public string reply_date { get; set; }
}
