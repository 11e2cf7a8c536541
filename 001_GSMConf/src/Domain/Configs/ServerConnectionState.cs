using System.ComponentModel;

namespace GSMConf.Domain.Configs
{
    /// <summary>
    /// Состояние связи устройства с его сервером (ответ "текущее,максимальное" на запрос состояния).
    /// До SERVER_STATUS_READY - стадии подключения, от 100 - ошибки.
    /// </summary>
    public enum ServerConnectionState
    {
        [Description("Not connected")]
        NotConnect = 0,

        [Description("Connected")]
        Connected = 1,

        [Description("Sending data")]
        SERVER_STATUS_DATASEND = 2,

        [Description("Ready")]
        SERVER_STATUS_READY = 3,

        [Description("Undefined error")]
        SERVER_ERROR_UNDEFINED = 100,

        [Description("Session lost")]
        LostSession = 101,

        [Description("Monitoring stopped")]
        StopMond = 102,

        [Description("Fatal error")]
        FatalError = 103
    }
}
