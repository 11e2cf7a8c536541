/*
 * Holds the settings of one economy event and maps each setting to a device command through
 * CommandId attributes, with DefaultValue giving the default text. Initilize must run before
 * ActionsCmd is used, because it creates the Actions flag editor from the device type.
 * ConditionCmd and WakeConditionCmd change format with their source. A logic source packs a comma
 * list of input numbers into a bit mask, a timer source goes through the matching EventTimer, and
 * any other source passes the text through. EconomyState parses a status reply into display text
 * for state, event type and time.
 */
using System;
using GSMConf.Domain;
using GSMConf.Domain.Command;
using GSMConf.Controls.AuxiliaryUserControl;
using Microsoft.Extensions.Logging;
using GSMConf.Domain.MyExtention;
using GSMConf.Domain.Device;
using System.ComponentModel;

namespace GSMConf.Configs.AGST.EconomyConfig
{
    public class AgstEconomyEventConfig : AgstBaseConfig
    {

        public string state { get; set; }
        public string time { get; set; }
        /// <summary>
        /// Initialized here so that duration and the timer form of ConditionCmd have an object to
        /// use before any other setup.
        /// </summary>
        public EventTimer timer { get; set; } = new EventTimer();
        public string eventType { get; set; }
        /// <summary>
        /// Every EconomyActions value, read once, which EconomyState tests against the event-type
        /// mask.
        /// </summary>
        private readonly Array valuesEvent = Enum.GetValues(typeof(EconomyActions));
        /// <summary>
        /// Used only by the wake side, through WakeConditionCmd and wakeType.
        /// </summary>
        public EventTimer timerWake { get; set; } = new EventTimer();
        public AgstEconomyEventConfig(ILogger<AgstEconomyEventConfig> logger) : base(logger)
        {

        }
        internal void Initilize(IAGDeviceBase deviceBase)
        {
            // If the device type has the GSMConfMobile flag, the mobile action enum is used;
            // otherwise the standard EconomyActions enum is used.
            Type action = ((TypeDevevice)deviceBase.TypeDevevice).HasFlag(TypeDevevice.GSMConfMobile) ? typeof(EconomyActionsMobile):typeof(EconomyActions);
            Actions = new CheckedComboBoxFlagAppearanse(action);
        }
        [CommandId("ECONOMYSOURCE")]
        [DefaultValue(0)]
        public int source { get; set; }
        [CommandId("ECONOMYTYPE")]
        [DefaultValue(0)]
        public int type { get; set; }
        [CommandId("ECONOMYDELAY")]
        [DefaultValue("0")]
        public string delay { get; set; }

        [CommandId("ECONOMYWAKESOURCE")]
        [DefaultValue(0)]
        public int wakeSource { get; set; }
        [CommandId("ECONOMYWAKETYPE")]
        [DefaultValue(0)]
        public int wakeType { get; set; }
        [CommandId("ECONOMYWAKEDELAY")]
        [DefaultValue("0")]
        public string wakeDelay { get; set; }
        
        
        [CommandId("MODEM1ECONOMYPERIODSEND")]
        [DefaultValue("10")]
        public string periodm1 { get; set; }
        [CommandId("MODEM2ECONOMYPERIODSEND", Filter = TypeDevevice.BleRtcTcpUdp)]
        [DefaultValue("10")]
        public string periodm2 { get; set; }
        [CommandId("ECONOMYPULSE")]
        [DefaultValue("0")]
        public string impulse { get; set; }

        [CommandId("ECONOMYSTARTCOMMAND")]
        [DefaultValue("0")]
        public string startCmd { get; set; }
        [CommandId("ECONOMYSTOPCOMMAND")]
        [DefaultValue("0")]
        public string stopCmd { get; set; }

        [CommandId("ECONOMYFLAG")]
        [DefaultValue("0")]
        public string flag { get; set; }
        [CommandId("ECONOMYOUTFREQ", ConfModuleMinVer = 3)]
        [DefaultValue("0")]
        public string OutFreqString
        {
            get
            {
                // The text form of OutFreq, converted through the ToStringParse and ToFloatParse
                // extensions; the attribute marks it with ConfModuleMinVer 3.
                return OutFreq.ToStringParse();
            }
            set
            {
                OutFreq = value.ToFloatParse();
            }
        }
        public float OutFreq { get; set; }
        
        [CommandId("ECONOMYTIMERDURATION")]
        [DefaultValue("0")]
        public string duration {
            // Stored in timer, so the same value also reaches the timer condition logic.
            get
            {
                return timer.duration;
            }
            set
            {
                timer.duration = value;
            }
        }
        [CommandId("WIFIECONOMYPERIODSEND", Filter = TypeDevevice.WiFi)]
         [DefaultValue("10")]
        public string periodWifi { get; set; }
        public CheckedComboBoxFlagAppearanse Actions { get; set; }
        [CommandId("ECONOMYACTION")]
        [DefaultValue("0")]
        public string ActionsCmd
        {
            // Both accessors go through Actions, so they throw a NullReferenceException until
            // Initilize has created it.
            get
            {
                return Actions.CommandString;
            }
            set
            {
                Actions.CommandString = value;
            }
        }




        [CommandId("ECONOMYSTATE", StatusCmd=true)]
        [DefaultValue("0")]
        public string EconomyState(int moduleVersion, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.None, bool isStatusCmd = false)
        {
            // Only a Read with a reply is handled, and the method returns null in every case, so
            // it never builds a command.
            if (action == CommandWorkActions.Read && reply!=null)
            {
                // The reply has the form state,event mask,time in milliseconds. With fewer than
                // three fields, state and time keep their old values, but eventType has already
                // been reset to null.
                string[] strings = reply.reply.Split(',');
                eventType = null;
                if (strings != null && strings.Length > 2)
                {
                    //state
                    
                    if (int.TryParse(strings[0],out int a))
                    {
                        // The value 0 maps to the off text and any other integer maps to the on
                        // text.
                        state = a == 0 ? ResourceTextConfig.AgstEconomyEventConfig_EconomyState_eventstateOff : ResourceTextConfig.AgstEconomyEventConfig_EconomyState_eventstateOn;
                    }
                    //event type
                    if (int.TryParse(strings[1], out int t))
                    {
                        foreach (EconomyActions item in valuesEvent)
                        {
                            // An action is appended when all of its bits are set in t. For
                            // example, if t is 5 and the enum has the values 1, 2 and 4, then 1
                            // and 4 match. A zero value, if the enum has one, matches every t.
                            if ((t & (int)item) == (int)item) 
                            {
                                eventType += item.GetDescription() + ",";
                            }

                        }
                        // Removes the trailing comma that the loop leaves after the last
                        // description.
                        eventType = eventType.TrimEnd(',');
                        eventType = eventType.TrimStart(',');
                    }
                    //time
                    if (double.TryParse(strings[2], out double d))
                    {
                        // Converts milliseconds to whole seconds with rounding, so 15400 gives
                        // "15" and 15600 gives "16".
                        time = (d / 1000).ToString("0");
                    }
                }
            }
            return null;
        }
        public string Condition { get; set; }

        private string LogicConditionCmd
        {
            // Turns Condition, a comma list of 1-based input numbers, into a decimal bit mask; for
            // example, "1, 3" sets bits 0 and 2 and gives "5".
            get
            {

                int input = 0;
                if (string.IsNullOrEmpty(Condition))
                {
                    return "0";
                }
                var s = Condition.Split(',');
                foreach (var item in s)
                {
                    // Items that are not numbers are skipped, so "1, x" gives "1".
                    if (int.TryParse(item.Trim(),out int value))
                    {
                        input |= (1 << (value - 1));
                    }
                }
                return input.ToString();

            }
            set
            {
                string input = "";
                // This is the inverse of the getter: each set bit i adds the number i+1, so "5"
                // becomes "1, 3". Text that is not an integer gives an empty Condition.
                if (int.TryParse(value,out int iValue))
                {
                    // Walks all 32 bits, so a negative value also lists 32 because of the sign
                    // bit.
                    for (int i = 0; i < sizeof(int) * 8; i++)
                    {
                        if (((iValue >> i) & 1) != 0)
                        {
                            input += $", {(i + 1)}";
                        }
                    }
                }
                // Removes the leading ", " left by the first append.
                Condition = input.Trim(' ',',');
            }
        }



        /// <summary>
        /// The format depends on source, and on type for timers, so those must be set before this
        /// property is read or written. The same stored Condition is read differently under a
        /// different source.
        /// </summary>
        [CommandId("ECONOMYCONDITION")]
        [DefaultValue("0")]
        public string ConditionCmd
        {
            get
            {
                if (source == (int)EventSource.ET_LOGIC)
                {
                    return LogicConditionCmd;
                }
                if(source==(int)EventSource.ET_TIMER)
                {
                    return timer.GetTimerConditionCmd(type);
                }
                return Condition;
            }
            set
            {

                if (source == (int)EventSource.ET_LOGIC)
                {
                    LogicConditionCmd = value;
                }
                else if (source == (int)EventSource.ET_TIMER)
                {
                    // The timer receives type, the command value and the current Condition, and
                    // returns the new Condition text.
                    Condition =timer.SetTimerConditionCmd(type,value,Condition);
                }
                else
                {
                    Condition = value;
                }
            }
        }

        /// <summary>
        /// Mirrors ConditionCmd for the wake side, keyed on wakeSource, wakeType, timerWake and
        /// WakeCondition.
        /// </summary>
        [CommandId("ECONOMYWAKECONDITION")]
        [DefaultValue("0")]
        public string WakeConditionCmd
        {
            get
            {
                if (wakeSource == (int)EventSource.ET_LOGIC)
                {
                    return WakeLogicConditionCmd;
                }
                if (wakeSource == (int)EventSource.ET_TIMER)
                {
                    return timerWake.GetTimerConditionCmd(wakeType);
                }
                return WakeCondition;
            }
            set
            {

                if (wakeSource == (int)EventSource.ET_LOGIC)
                {
                    WakeLogicConditionCmd = value;
                }
                else if (wakeSource == (int)EventSource.ET_TIMER)
                {
                    WakeCondition = timerWake.SetTimerConditionCmd(wakeType, value,WakeCondition);
                }
                else
                {
                    WakeCondition = value;
                }
            }
        }



        public string WakeCondition { get; set; }

        /// <summary>
        /// Applies the same bit-mask conversion as LogicConditionCmd to WakeCondition; for example,
        /// "2" maps to "2" and "1, 2" maps to "3".
        /// </summary>
        private string WakeLogicConditionCmd
        {
            get
            {

                int input = 0;
                if (string.IsNullOrEmpty(WakeCondition))
                {
                    return "0";
                }
                var s = WakeCondition.Split(',');
                foreach (var item in s)
                {
                    if (int.TryParse(item.Trim(), out int value))
                    {
                        input |= (1 << (value - 1));
                    }
                }
                return input.ToString();

            }
            set
            {
                string input = "";
                if (int.TryParse(value, out int iValue))
                {
                    for (int i = 0; i < sizeof(int) * 8; i++)
                    {
                        if (((iValue >> i) & 1) != 0)
                        {
                            input += $", {(i + 1)}";
                        }
                    }
                }
                WakeCondition = input.Trim(' ', ',');
            }
        }

    }


}
