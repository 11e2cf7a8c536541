namespace GSMConf.Domain.DevServer;

/// <summary>
/// Состояние связи сервера с устройством (OnlineDevice.stateConnection, номер - индекс значка)
/// </summary>
public enum EnumStateDevice
{
    Online = 0,
    Pending = 1,
    Offline = 2,
    Error = 3,
    InsufficientRights = 4,
    InsufficientRightsManufacturer = 5
}
