/*
 * Exposes the device's files and storage information. Setting the STORAGESIZE status command
 * passes the raw reply into a DeviceMemoryStorage object created in the constructor.
 */
using System.ComponentModel;
using GSMConf.Domain;
using GSMConf.Domain.FileManager;
using Microsoft.Extensions.Logging;

namespace GSMConf.Configs.AGST
{
    public class AgstFileManagerConfig : AgstBaseConfig
    {
        public BindingList<DeviceFile> DeviceFiles { get; set; } = new BindingList<DeviceFile>();

        [CommandId("STORAGESIZE", NotProfileCmd = true, StatusCmd = true)]
        [DefaultValue("")]
        public string size
        {
            // The getter always returns null. The value is only ever taken in from the device and
            // is kept in DeviceMemoryStorage rather than here.
            get { return null; }
            set { DeviceMemoryStorage.SetStorageInformation(value); }
        }

        public DeviceMemoryStorage DeviceMemoryStorage { get; }

        public AgstFileManagerConfig(ILogger<AgstFileManagerConfig> logger)
        : base(logger)
        {
            DeviceMemoryStorage = new DeviceMemoryStorage();
        }
    }
}
