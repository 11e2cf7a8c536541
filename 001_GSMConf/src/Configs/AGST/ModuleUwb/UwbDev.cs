/*
 * Plain CustomConfClass data record holding a device number, serial, timestamp, distance and last
 * record time, with no logic.
 */
using GSMConf.Domain;
using GSMConf.Domain.Device;
using static GSMConf.Domain.EnumHelper;

namespace GSMConf.Configs.AGST.ModuleUwb
{
    public class UwbDev : CustomConfClass
    {
        public string nmb { get; set; }

        public int serNum { get; set; }

        public int timestamp { get; set; }

        public double distance { get; set; }

        public int lastRecordTime { get; set; }
    }
}
