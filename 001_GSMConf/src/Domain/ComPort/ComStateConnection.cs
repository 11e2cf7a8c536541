namespace GSMConf.Domain.ComPort
{
    /// <summary>
    /// Состояние подключения к COM-порту устройства
    /// </summary>
    public enum ComStateConnection
    {
        None,
        UpdateMode,
        Connection,
        Connected,
        Disconnection,
        Disconnected
    }
}
