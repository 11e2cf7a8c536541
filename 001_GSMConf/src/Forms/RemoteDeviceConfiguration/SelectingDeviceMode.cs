namespace GSMConf.Forms.RemoteDeviceConfiguration;

/// <summary>
/// Список режимов работы страницы аутентификации
/// </summary>
public enum SelectingDeviceMode
{
    /// <summary>
    /// Отправка конфигурации
    /// </summary>
    Send,

    /// <summary>
    /// Добавление устрйости в список текущего сервера
    /// </summary>
    Add
}
