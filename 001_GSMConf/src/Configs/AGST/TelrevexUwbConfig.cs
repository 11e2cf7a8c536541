/*
 * Holds UWB and Bluetooth tag settings as properties tied by CommandIdAttribute to device
 * commands, and keeps a live table of the UWB tags reported in UWBSTATUS replies. Each status
 * reply adds or updates one UwbDev row per valid serial:distance:timestamp entry. Rows not
 * refreshed for 30 seconds are then dropped, and the rest are renumbered from 1. The BLE safe
 * group and threshold properties read and write one BluetoothGroup created in the constructor;
 * BluetoothGroup lists it first, ahead of the groups carried by BluetoothGroupCommandRequests.
 */
namespace GSMConf.Configs.AGST {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Globalization;
    using System.Linq;
    using GSMConf.Configs.AGST.ModuleUwb;
    using GSMConf.Domain;
    using GSMConf.Domain.Command;
    using GSMConf.Domain.Device;
    using GSMConf.Domain.MyExtention;
    using Microsoft.Extensions.Logging;

    public class AgstUwbConfig : AgstBaseConfig {
        [CommandIdAttribute("UWBTAGSENDPERIOD")]
        [DefaultValue("0")]
        public string uwbSendPeriod { get; set; }

        [CommandIdAttribute("UWBTXPOWER")]
        [DefaultValue(0)]
        public int uwbTxPower { get; set; }

        [CommandIdAttribute("UWBOUTZONEDELAY", ConfModuleMinVer = 3)]
        [DefaultValue("1")]
        public string uwbZoneDelay { get; set; }

        [CommandIdAttribute("UWBINZONEDELAY", ConfModuleMinVer = 3)]
        [DefaultValue("0")]
        public string uwbBinZoneDelay { get; set; }

        [CommandIdAttribute("UWBCHANGEZONEDELAY", ConfModuleMinVer = 3)]
        [DefaultValue("0")]
        public string uwbChangeZoneDelay { get; set; }

        [CommandIdAttribute("SOUNDMODE", Filter = TypeDevevice.Personal)]
        [DefaultValue(0)]
        public int soundmode { get; set; }

        [CommandIdAttribute("UWBACTIVE")]
        [DefaultValue("1")]
        public string uwbMode {
            get => IsUmbMode.ToIntToString();
            set => IsUmbMode = value.ToIntToBoolean();
        }

        public bool IsUmbMode { get; set; }

        [CommandIdAttribute("BLEMKWLGROUP")]
        [DefaultValue(0)]
        public int bleGroup { get; set; }

        /// <summary>
        /// Backed by the BluetoothGroup created in the constructor, which it shares with
        /// bleSafeTreshold. The threshold setter uses Convert.ToInt32, which throws on non-numeric
        /// text.
        /// </summary>
        [CommandIdAttribute("BLESAFEGROUP")]
        [DefaultValue(0)]
        public int bleSafeGroup {
            get => _bluetoothGroup.Tag;
            set => _bluetoothGroup.Tag = value;
        }

        [CommandIdAttribute("BLESAFETRESHOLD")]
        [DefaultValue("0")]
        public string bleSafeTreshold {
            get => _bluetoothGroup.Rssi.ToString();
            set => _bluetoothGroup.Rssi = Convert.ToInt32(value);
        }

        [CommandIdAttribute("BLETXPOWER")]
        [DefaultValue(0)]
        public int bleTxPower { get; set; }

        /// <summary>
        /// Builds a new list on every read, so adding to the returned list changes nothing stored
        /// here.
        /// </summary>
        public List<BluetoothGroup> BluetoothGroup {
            get {
                List<BluetoothGroup> bluetoothGroups = new List<BluetoothGroup>();
                bluetoothGroups.Add(_bluetoothGroup);
                if (BluetoothGroupCommandRequests != null) {
                    foreach (BluetoothGroupCommandRequest item in BluetoothGroupCommandRequests) {
                        bluetoothGroups.Add(item.BluetoothGroup);
                    }
                }
                return bluetoothGroups;
            }
        }

        private BluetoothGroup _bluetoothGroup;

        [CommandIdAttribute("UWBSTATUS", StatusCmd = true)]
        public string uwbStatus(
            int moduleVersion,
            CommandReplyEntry reply = null,
            CommandWorkActions action = CommandWorkActions.HandleCommandReply,
            bool isStatusCmd = false
            ) {
            if (action == CommandWorkActions.HandleCommandStatus) {
                if (reply != null) { // if I get some devices then I add/update their properties in the list
                    // For example, "12:250:7,15:80:9" yields two tags; entries without exactly
                    // three integer parts are skipped.
                    string[] arr = reply.reply.Split(',');
                    foreach (string devStr in arr) {
                        string[] devParam = devStr.Split(':');
                        if (devParam.Length == 3 &&
                           int.TryParse(devParam[0], out int serialNum) &&
                           int.TryParse(devParam[1], out int dist) &&
                           int.TryParse(devParam[2], out int timestamp)) {
                            recordDevice(serialNum, dist, timestamp);
                        }
                    }
                }
            }
            // Runs on every call whatever the action, so stale rows age out even when no status is
            // handled.
            deleteOldRecordsIfNeed();
            return null;
        }

        [CommandList(HardModuleParamType.PARAM_HEADER, HardModuleParamType.PARAM_END, CustomCount = 4)]
        public BindingList<BluetoothGroupCommandRequest> BluetoothGroupCommandRequests { get; set; } = new BindingList<BluetoothGroupCommandRequest>();

        public BindingList<UwbDev> UniqueUwbDevs { get; set; } = new BindingList<UwbDev>();

        private void recordDevice(int serial, int distance, int timestamp) { // if I get some devices then I add/update data into the list
            int num = getNumInList(serial);
            if (num == UniqueUwbDevs.Count) { // Add new item into list
                // AddNew appends a blank row at index num, which equals the old count, so the
                // updates below fill it in.
                UniqueUwbDevs.AddNew();
            }
            // update all the properties in the list
            UniqueUwbDevs[num].nmb = Convert.ToString(num + 1);
            UniqueUwbDevs[num].serNum = serial;
            // The reported value is divided by 100, e.g. 250 becomes 2.5.
            UniqueUwbDevs[num].distance = distance / 100.0;
            UniqueUwbDevs[num].timestamp = timestamp;
            UniqueUwbDevs[num].lastRecordTime = getSeconds();
            // Adding and then removing a blank row leaves the contents unchanged, but it makes the
            // BindingList raise add and remove change notifications after the in-place updates.
            UniqueUwbDevs.AddNew();
            UniqueUwbDevs.RemoveAt(UniqueUwbDevs.Count - 1);
        }

        private void deleteOldRecordsIfNeed() { // go through the list. If a record is old, I delete it
            for (int i = 0; i < UniqueUwbDevs.Count; i++) {
                // Both values come from getSeconds, so a row qualifies once 30 or more clock
                // seconds have passed since its last update.
                if (getSeconds() - UniqueUwbDevs[i].lastRecordTime >= 30) { // if a tag isn't visible for 30 seconds I delete it out of the list
                    UniqueUwbDevs.RemoveAt(i);
                    // Renumbers every remaining row so that nmb runs from 1 to Count after a
                    // removal.
                    for (int j = 0; j < UniqueUwbDevs.Count; j++) {
                        UniqueUwbDevs[j].nmb = Convert.ToString(j + 1);
                    }
                }
            }
        }

        private int getSeconds() { // get a number of seconds today
            // For example, 01:02:03 gives 3 + (2 + 1 * 60) * 60 = 3723.
            string[] time = DateTime.Now.ToString("HH:mm:ss", CultureInfo.InvariantCulture).Split(':');
            int tempHour = Convert.ToInt32(time[0]);
            int tempMin = Convert.ToInt32(time[1]) + tempHour * 60;
            return Convert.ToInt32(time[2]) + tempMin * 60;
        }

        private int getNumInList(int serial) { // find number in the list
            for (int i = 0; i < UniqueUwbDevs.Count; i++) {
                if (serial == UniqueUwbDevs[i].serNum) {
                    return i; // the device with this serial number is in the list
                }
            }
            // Count serves as the not-found marker; recordDevice treats it as the position to
            // append at.
            return UniqueUwbDevs.Count; // the device isn't in the list
        }
        public AgstUwbConfig(ILogger<AgstUwbConfig> logger) : base(logger) {
            _bluetoothGroup = new BluetoothGroup();
        }
    }
}
