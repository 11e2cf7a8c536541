/*
 * Keeps a newest-first log of device recordings. UpdateJournal walks the recordings passed to the
 * constructor and logs one whenever its ApplayCount rises above every count already logged for
 * that Id. The sequence is stored as given and enumerated again on each call. The list is emptied
 * once it holds more than 1000 entries.
 */
using GSMConf.Domain.Device;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GSMConf.Configs.AGST._1Write
{
    public class JournalRecordingDevice
    {
        private IEnumerable<DeviceRecording> _deviceRecording;
        public List<JournalRecordingItem> JournalRecordingItems { get; private set; }
        public JournalRecordingDevice(IEnumerable<DeviceRecording> deviceRecording)
        {
            _deviceRecording = deviceRecording;
            JournalRecordingItems = new List<JournalRecordingItem>();
        }

        public void UpdateJournal()
        {
            foreach (var item in _deviceRecording)
            {
                // Recordings whose Id is blank or "0" are never logged.
                if (!string.IsNullOrWhiteSpace(item.Id) && item.Id != "0")
                {
                    // For example, if 5 is already logged for an Id, ApplayCount 6 adds a new
                    // entry but ApplayCount 5 does not.
                    var a = JournalRecordingItems.Where(x => x.IdDevice == item.Id && x.LastCountRecord >=item.ApplayCount).Any();
                    if (!a)
                    {
                        AddItem(item);
                    }
                }
            }

        }

        private void AddItem(DeviceRecording deviceRecording)
        {
            // When a 1002nd item would be added, the whole list is cleared first, so the log
            // restarts with just the new entry.
            if (JournalRecordingItems.Count > 1000)
            {
                Clear();
            }
            var item = new JournalRecordingItem();

            item.IdDevice = deviceRecording.Id;
            item.DateRecord = deviceRecording.DataLastRead;
            item.LastCountRecord = deviceRecording.ApplayCount;
            // Inserting at index 0 keeps the newest entry first.
            JournalRecordingItems.Insert(0, item);
        }

        public void Clear()
        {
            JournalRecordingItems.Clear();
        }
    }

    public class JournalRecordingItem
    {
        public string IdDevice { get; set; }
        public int LastCountRecord;
        public DateTime DateRecord { get; set; }
    }
}
