using AGgs;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging;

namespace GSMConf.Devices
{
    /// <summary>
    /// Устройство, открытое из файла профиля (read type Profile, the profile chat answers from the
    /// file)
    /// </summary>
    internal class ProfileDevice : AGstStandartDevice
    {
        public ProfileDevice(string sn, DeviceFirmware fw, DeviceReadTypeClass type, IDeviceChat chat, ILogger<ProfileDevice> logger)
            : base(sn, fw, type, chat, logger)
        {
        }
    }
}
