namespace GSMConf.Domain.DevServer;

/// <summary>
/// Сводное состояние команд устройства в списке устройств (номер - индекс значка)
/// </summary>
public enum UnitState
{
    /// <summary>
    /// Команд нет
    /// </summary>
    Server = 0,

    /// <summary>
    /// Есть команда, ожидающая результата
    /// </summary>
    Wait = 1,

    /// <summary>
    /// Все команды завершены
    /// </summary>
    NoConnect = 2,

    /// <summary>
    /// Есть команды с ошибкой
    /// </summary>
    Complete = 3,

    CommandNotComplete = 4,

    Unknown = 5
}
