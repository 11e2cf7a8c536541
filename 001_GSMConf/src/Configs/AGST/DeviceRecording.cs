/*
 * Holds one entry read from the device's GID status command: source type, channel, id,
 * milliseconds since the last read and write, and an apply count. The constructor fixes the
 * element index, which GIDIButton places in both the base and the get request. A Parse reply is
 * split into six positional fields, and Write returns null without building anything.
 */
using GSMConf.Domain;
using GSMConf.Domain.Device;
using System;
using System.ComponentModel;
using Command = GSMConf.Domain.Command;

namespace GSMConf.Configs.AGST
{
    public class DeviceRecording
    {
        public IdRecordTypes Sourse { get; set; }
        public int Channel { get; set; }
        public string Id { get; set; }
        public int LastReadMilesecond { get; set; }
        /// <summary>
        /// Computed from the clock on every read. For example, LastReadMilesecond = 5000 gives the
        /// moment five seconds before the call, so the value shifts as time passes.
        /// </summary>
        public DateTime DataLastRead { get { return DateTime.Now.AddMilliseconds(-LastReadMilesecond); } }

        public int LastWriteMilesecond { get; set; }

        public DateTime DataLastWrite { get { return DateTime.Now.AddMilliseconds(-LastWriteMilesecond); } }
        public int ApplayCount { get; set; }

        private int _indexElement;
        public DeviceRecording(int indexElement) => _indexElement = indexElement;

        [CommandId("GID", ConfModuleMinVer = 2, OverrideBaseCommand = true, OverrideGetCmd = true, StatusCmd = true)]
        [DefaultValue("")]
        public string GIDIButton(int confModuleVer, CommandReplyEntry reply = null, Command.CommandWorkActions action = Command.CommandWorkActions.None, bool isStatusCmd = false)
        {
            switch (action)
            {
                case Command.CommandWorkActions.Write:
                    break;
                case Command.CommandWorkActions.GetBaseCommand:
                    // The interpolated {0} is a constant, so index 3 always yields "GID=0,3;".
                    return $"GID={0},{_indexElement};";
                case Command.CommandWorkActions.Get:
                    return $"GID={0},{_indexElement};";
                case Command.CommandWorkActions.Parse when reply != null:
                    ParseParameter(reply?.reply);
                    break;

                // Any other action, including a Parse with a null reply, throws
                // ArgumentOutOfRangeException.
                default: throw new ArgumentOutOfRangeException();
            }
            return null;
        }

        private void ParseParameter(string command)
        {
            // If ParseReplayCommand returns null, nothing changes. Otherwise the fields are
            // assigned in order, so a non-numeric value makes int.Parse throw after the earlier
            // fields are already updated.
            var str = command.ParseReplayCommand();
            if (str == null) return;

            Sourse = (IdRecordTypes)int.Parse(str[0]);
            Channel = int.Parse(str[1]);
            Id = str[2];
            LastReadMilesecond = int.Parse(str[3]);
            LastWriteMilesecond = int.Parse(str[4]);
            ApplayCount = int.Parse(str[5]);
        }

        public override string ToString() => $"{Channel}, {Id}, {LastReadMilesecond}, {LastWriteMilesecond}, {ApplayCount}";
    }
}
