using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GSMConf.Domain;
using GSMConf.Domain.Device;

namespace GSMConf.Devices
{
    /// <summary>
    /// Устройство: прошивка, дерево модулей и обмен с ним. A kind of device (AGstStandartDevice)
    /// names its module prefix and builds the tree.
    /// </summary>
    public abstract partial class AGDevice : IAGDeviceBase
    {
        protected AGDevice(string sn, DeviceFirmware fw, DeviceReadTypeClass type, IDeviceChat chat)
        {
            serial = sn;
            this.fw = fw;
            DeviceReadType = type;
            this.chat = chat;
        }

        public string serial { get; }

        public DeviceFirmware fw { get; }

        public DeviceReadTypeClass DeviceReadType { get; }

        public IDeviceChat chat { get; }

        public TypeDevevice TypeDevevice { get; set; }

        public List<ConfigModule> modules { get; set; } = new List<ConfigModule>();

        public abstract string modulePrefix { get; }

        public DateTime? devTime { get; protected set; }

        public bool isConnected => DeviceReadType.Type == Domain.Device.DeviceReadType.Device && chat?.transport?.isOpen == true;

        public int secureLevel { get; set; }

        public bool passWrong { get; set; }

        public string profilepath { get; set; }

        public bool dontClose { get; set; }

        public bool Disabled { get; set; }

        public string cmdContent { get; set; }

        public event Func<Task> SetSecureIfNeedEvt;

        /// <summary>
        /// Lets the security page put the protection commands in place before a write.
        /// </summary>
        public void SetSecureIfNeed()
        {
            SetSecureIfNeedEvt?.Invoke();
        }

        /// <summary>
        /// The module with this name or number anywhere in the tree, or null.
        /// </summary>
        public ConfigModule GetModule(string key)
        {
            return FindModule(modules, key);
        }

        /// <summary>
        /// Id of the page registered for the module, e.g. "agst-gsm".
        /// </summary>
        public string GetModuleId(ConfigModule module)
        {
            return $"ag{modulePrefix}-{module.name}";
        }

        public abstract Task<bool> GetSupportedModules();

        public abstract Task UpdateDevTime();

        private static ConfigModule FindModule(IEnumerable<ConfigModule> tree, string key)
        {
            if (tree == null)
                return null;
            foreach (var module in tree)
            {
                if (module.name == key || module.id.ToString() == key)
                    return module;
                var child = FindModule(module.children, key);
                if (child != null)
                    return child;
            }
            return null;
        }
    }
}
