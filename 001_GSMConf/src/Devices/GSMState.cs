/*
 * Bit flags for GSM state. Each member is its own bit, so members combine, for example PowerOn |
 * PinOk = 0x03.
 */
namespace GSMConf.Devices;

[Flags]
public enum GsmState
{
    PowerOn = 0x01,
    PinOk = 0x02,
    GsmRegistered = 0x04,
    GprsRegistered = 0x08,
    GprsAttached = 0x10,
    Roaming = 0x20
}
