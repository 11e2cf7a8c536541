namespace GSMConf.Domain.DevServer;

/// <summary>
/// Строка CSV-журнала исполненных команд: время на сервере и полное время в секундах
/// </summary>
public class LogCommand
{
    public int serial { get; }
    public string command { get; }
    public string timeServer { get; }
    public string timeAll { get; }

    public LogCommand(int serial, string command, string timeServer, string timeAll)
    {
        this.serial = serial;
        this.command = command;
        this.timeServer = timeServer;
        this.timeAll = timeAll;
    }
}
