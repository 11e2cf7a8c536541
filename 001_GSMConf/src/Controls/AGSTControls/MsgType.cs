namespace GSMConf.Controls.AGSTControls;

/// <summary>
/// Перечисление типов сообщений, передаваемых между прибором и панелью конфигурирования
/// </summary>
public enum MsgType
{
    /// <summary>
    /// Команда запроса/установки значения
    /// </summary>
    command,

    /// <summary>
    /// Ответ на команду запроса/установки значения
    /// </summary>
    answer,

    /// <summary>
    /// Ответ от прибора на унформацию о подключённом клиенте
    /// </summary>
    connectDevice,

    /// <summary>
    /// Команда журнала обмена (так её называет журнал COM-порта)
    /// </summary>
    data = command,

    /// <summary>
    /// Команда, к тексту которой добавляется код ошибки, если прибор её не выполнил
    /// </summary>
    bad = command
}
