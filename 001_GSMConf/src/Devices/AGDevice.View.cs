using System;
using System.Collections.Generic;
using GSMConf.BaseControls;
using GSMConf.Controls.AGSTControls;

namespace GSMConf.Devices
{
    /// <summary>
    /// The device's pages on the main form.
    /// </summary>
    public abstract partial class AGDevice : IAGDevice
    {
        public MainForm mainForm { get; set; }

        public ISecurityCheckerSetting? ServersSecurityCheckerSetting { get; set; }

        public ISecurityCheckerSetting? RoamingSecurityCheckerSetting { get; set; }

        public AgstSecureSettings? secureControl { get; set; }

        public AgstEconomySettings? economySettings { get; set; }

        public AgstCanSettings? CanControl { get; set; }

        public AgstLLSBleSettings? llscontrol { get; set; }

        public AgstTkamSettings? tkamcontrol { get; set; }

        public List<IModuleControl> InputControlsList { get; set; } = new List<IModuleControl>();

        public AgDeviceViewInfo viewInfo { get; set; } = new AgDeviceViewInfo();

        public List<Tuple<bool, System.Windows.Forms.Timer>> timersNeedOf { get; set; } = new List<Tuple<bool, System.Windows.Forms.Timer>>();

        public event Action Disconect;

        /// <summary>
        /// Stops the pages' timers and tells who waits on the device that it is gone; the pages
        /// themselves go with the device scope.
        /// </summary>
        public void Dispose()
        {
            Disconect?.Invoke();
            foreach (var timer in timersNeedOf)
            {
                timer.Item2.Stop();
                timer.Item2.Dispose();
            }
            timersNeedOf.Clear();
        }
    }
}
