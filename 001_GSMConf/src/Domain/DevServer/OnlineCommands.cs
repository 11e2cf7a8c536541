using System;

namespace GSMConf.Domain.DevServer;

/// <summary>
/// Команда, отправленная устройству через сервер, и ее ответ
/// </summary>
public class OnlineCommands
{
    /// <summary>
    /// Значения state
    /// </summary>
    public enum OnlineCmdStates
    {
        /// <summary>
        /// Принята сервером, ждет ответа устройства
        /// </summary>
        Running = 1,
        Success = 2,
        Error = 3
    }

    public string command { get; set; }

    /// <summary>
    /// 0 - не отправлена, 1 - ждет ответа, 2 - исполнена, 3 - ошибка,
    /// 4 - идет загрузка профиля, 5 - профиль загружен (pathProfile)
    /// </summary>
    public int state { get; set; }

    public string responce { get; set; }
    public string respCommands { get; set; }

    /// <summary>
    /// Время ответа для отображения
    /// </summary>
    public string timeRes { get; set; }

    public int serial { get; set; }

    /// <summary>
    /// Номер запроса на сервере; -1 - еще не присвоен
    /// </summary>
    public int query_id { get; set; } = -1;

    public StatusResponce StatusResponce { get; set; }

    /// <summary>
    /// Время приема команды сервером
    /// </summary>
    public DateTime timeStart { get; set; }

    /// <summary>
    /// Время последнего опроса, на котором команда была в обработке
    /// </summary>
    public DateTime timeServ { get; set; }

    public DateTime TimeCreate { get; set; }

    public string MaskRequest { get; set; }
    public string MaskResponse { get; set; }

    public int size { get; set; }
    public int firstSize { get; set; }
    public string pathProfile { get; set; }

    public bool IsSelected { get; set; }

    public OnlineCommands(string command, int serial)
    {
        this.command = command;
        this.serial = serial;
        TimeCreate = DateTime.Now;
    }
}
