/*
 * Declares a disposable session type that adds no members of its own and passes all five
 * constructor arguments to its base.
 */
using System;
using Microsoft.Extensions.Logging;
using ju = AGgs.AGstStandartDevice;

internal class DeviceReadSession : ju, IDisposable
{
    public DeviceReadSession(string sn, GSMConf.Domain.DeviceFirmware fw, GSMConf.Domain.Device.DeviceReadTypeClass type, GSMConf.Domain.Device.IDeviceChat chat, ILogger<DeviceReadSession> logger)
        : base(sn, fw, type, chat, logger)
    {
    }
}
