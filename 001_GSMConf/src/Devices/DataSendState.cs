/*
 * Result codes 0 to 16 for a data send: Ok, Fail, and then network, server, password, protocol,
 * memory, CRC, channel and lock failures.
 */
namespace GSMConf.Devices;

public enum DataSendState
{
    Ok = 0, // 0
    Fail = 1, // 1
    GsmNotRegistered = 2, // 2
    GpsrNotRegistered = 3, // 3
    GprsNotAttached = 4, // 4
    CantConnect = 5, // 5
    DontReply = 6, // 6
    Aborted = 7, // 7
    FlashFailed = 8, // 8
    NotAllowed = 9, // 9
    NotServiced = 10, // 10
    WrongPassword = 11, // 11
    WrongProtocol = 12, // 12
    NoMemory = 13, // 13
    CrcError = 14, // 14
    WrongChannel = 15, // 15
    InterfaceLocked = 16 // 16
}
