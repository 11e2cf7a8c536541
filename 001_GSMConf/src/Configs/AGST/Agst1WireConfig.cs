/*
 * Holds the device settings for 1-Wire temperature sensors and iButton readers, plus a fixed-size
 * list of recording entries. Simple settings are tagged with command identifiers, and several are
 * exposed twice: the command-facing string accessor converts to and from a bool property that the
 * rest of the program uses. Addr fills in sensor addresses from a device reply. It relies on the
 * temps list already holding one entry per sensor, because it only updates existing entries and
 * never adds new ones.
 */
using System.ComponentModel;
using GSMConf.Configs.AGST._1Write;
using GSMConf.Controls.ControlAssistant;
using GSMConf.Domain;
using GSMConf.Domain.Command;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging;

namespace GSMConf.Configs.AGST
{
    public class Agst1WireConfig : AgstBaseConfig, ISensorAdaptive
    {
        [CommandList]
        public BindingList<Agst1WireTemp> temps { get; set; } = new BindingList<Agst1WireTemp>();

        [CommandList(CustomCount = 16, PassIndexElement = true)]
        public BindingList<DeviceRecording> DeviseRecordings { get; set; } = new BindingList<DeviceRecording>();

        public JournalRecordingDevice JournalRecordingDevice { get; set; }

        public Agst1WireConfig(ILogger<Agst1WireConfig> logger) 
            : base(logger)
        {
            // The property initializer for DeviseRecordings runs before this constructor body, so
            // the list passed here is never null.
            JournalRecordingDevice = new JournalRecordingDevice(DeviseRecordings);
        }

        [CommandId("TEMPPERIOD")]
        [DefaultValue("")]
        public string periodTempWr { get; set; }

        [CommandId("ONLYTEMP")]
        [DefaultValue("N")]
        public string onlyTempCmd
        {
            // Only "Y" turns the flag on. "N", an empty string or any other text reads as false,
            // and the getter always writes back "Y" or "N".
            get { return !onlyTemp ? "N" : "Y"; }
            set { onlyTemp = value == "Y"; }
        }

        public bool onlyTemp { get; set; }

        [CommandId("IBUTTONID")]
        [DefaultValue("0")]
        public string iButtonEnableCmd
        {
            // This follows the same pattern with "1" and "0": any value other than "1" disables
            // the iButton.
            get { return !isIbuttonEnable ? "0" : "1"; }
            set { isIbuttonEnable = value == "1"; }
        }

        public bool isIbuttonEnable { get; set; }

        [CommandId("IBUTTONREPEATWRITE")]
        [DefaultValue(0)]
        public int iButtonRepeatPeriod { get; set; }

        [CommandId("IBUTTONOFFWRITE")]
        [DefaultValue(0)]
        public int iButtonOffTimeout { get; set; }

        [CommandId("TEMPADDR", NotProfileCmd = true)]
        [DefaultValue("0")]
        public string Addr(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.None, bool isStatusCmd = false)
        {
            // The reply is split on commas and its fields are written to temps by position. For
            // example, the reply "A,B,C" with two temps sets temps[0].addr to "A" and
            // temps[1].addr to "B", and ignores "C". Other actions return null without touching
            // anything.
            if (action == CommandWorkActions.Parse && reply != null)
            {
                var str = reply.reply.Split(',');
                for (var i = 0; i < temps.Count && i < str.Length; i++)
                {
                    if (str != null && str[i] != null) temps[i].addr = str[i];
                }
            }

            return null;
        }

        public bool IsNotDefault(int i)
        {
            // An address equal to the twelve-F sentinel counts as default. A null temps list or
            // entry yields null, which differs from the sentinel, so that case reports true.
            return temps?[i]?.addr != "FFFFFFFFFFFF";
        }

        public bool ContainsParam(string message, LueDataType<int> l, int i)
        {
            // This always returns false, whatever the message or index.
            return false;
        }
    }
}
