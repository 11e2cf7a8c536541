// Part of the remote-configuration server stand-in: its own settings file (remote.json): the one
// login and password it accepts, the folder holding the files the devices uploaded
// (<files>/<virtual_id>/...), and its simulated devices.
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace Servers
{
    internal class RemoteConfig
    {
        public string login { get; set; }
        public string password { get; set; }

        /// <summary>
        /// Folder of the files the devices uploaded, relative to the settings file.
        /// </summary>
        public string files { get; set; }

        public List<DeviceConfig> devices { get; set; } = new List<DeviceConfig>();

        public static RemoteConfig Load(string path)
        {
            var config = JsonConvert.DeserializeObject<RemoteConfig>(File.ReadAllText(path));
            config.files = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(Path.GetFullPath(path)), config.files ?? "files"));
            return config;
        }
    }

    internal class DeviceConfig
    {
        public int serial { get; set; }
        public int virtual_id { get; set; }

        /// <summary>
        /// Link state the server reports: 0 online, 1 pending, 2 offline, 3 error, 4 insufficient
        /// rights, 5 insufficient rights (manufacturer).
        /// </summary>
        public int state { get; set; }

        /// <summary>
        /// Firmware version, the first line of the profile the device exports.
        /// </summary>
        public string version { get; set; }

        /// <summary>
        /// Ids of the device's modules, listed in its profile.
        /// </summary>
        public List<int> modules { get; set; } = new List<int>();

        /// <summary>
        /// Named settings at start ("ALIAS": "Truck 1").
        /// </summary>
        public Dictionary<string, string> settings { get; set; } = new Dictionary<string, string>();
    }
}
