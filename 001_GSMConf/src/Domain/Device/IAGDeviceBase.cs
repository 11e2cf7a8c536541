using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace GSMConf.Domain.Device
{
    /// <summary>
    /// Устройство без его представления на форме: прошивка, модули, обмен, защита
    /// </summary>
    public interface IAGDeviceBase
    {
        string serial { get; }

        DeviceFirmware fw { get; }

        DeviceReadTypeClass DeviceReadType { get; }

        IDeviceChat chat { get; }

        TypeDevevice TypeDevevice { get; set; }

        /// <summary>
        /// The module tree the device reported, as pages are built for it.
        /// </summary>
        List<ConfigModule> modules { get; set; }

        string modulePrefix { get; }

        DateTime? devTime { get; }

        /// <summary>
        /// A device over USB whose link is open.
        /// </summary>
        bool isConnected { get; }

        int secureLevel { get; set; }

        bool passWrong { get; set; }

        string profilepath { get; set; }

        /// <summary>
        /// The device took a profile and stays in the list when other devices close.
        /// </summary>
        bool dontClose { get; set; }

        /// <summary>
        /// Locked by a wrong password: no reads on selection.
        /// </summary>
        bool Disabled { get; set; }

        /// <summary>
        /// Command lines of the profile last read or written for the device.
        /// </summary>
        string cmdContent { get; set; }

        event Func<Task> SetSecureIfNeedEvt;

        void SetSecureIfNeed();

        ConfigModule GetModule(string key);

        string GetModuleId(ConfigModule module);

        Task<bool> GetSupportedModules();

        Task UpdateDevTime();
    }
}
