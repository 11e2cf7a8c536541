/*
 * Models one device event entry whose properties map to indexed EVENT and TIMER commands, most of
 * them with CmdIndexMinLen = 2. Condition holds the condition as text, and ConditionCmd translates
 * it by source. For source 5, a comma list of numbers becomes a bit mask. For source 9, the shared
 * EventTimer converts it. Any other source passes it through unchanged. Actions is built in the
 * constructor from EventActionsMobile or EventActions, chosen by the last device's type.
 * Eventcheck parses an EVENTSTATE status reply into eventState and eventTime.
 */
using GSMConf.Controls.AuxiliaryUserControl;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.Domain.MyExtention;
using GSMConf.Domain.Session;
using System;
using System.ComponentModel;
using GSMConf.Domain.Command;

namespace GSMConf.Configs.AGST
{
    public class AgstEvent
    {
        public string nmb;
        private const string cmd = "EVENTCONDITION<id>=";
        public string Condition { get; set; }
        public CheckedComboBoxFlagAppearanse Actions { get; set; }

        /// <summary>
        /// Reads and writes go straight to Actions.CommandString, so the text lives in the Actions
        /// object and not in this class.
        /// </summary>
        [CommandId("EVENTACTION<id>", CmdIndexMinLen = 2)]
        [DefaultValue("0")]
        public string ActionsCmd
        {
            get
            {
                return Actions.CommandString;
            }
            set
            {
                Actions.CommandString = value;
            }
        }


        [CommandId("EVENTSOURCE<id>", CmdIndexMinLen = 2)]
        [DefaultValue(0)]
        public int source
        { get; set; }

        [CommandId("EVENTTYPE<id>", CmdIndexMinLen = 2)]
        [DefaultValue(0)]
        public int type
        { get; set; }

        /// <summary>
        /// This property and DurationMobile share the TIMERDURATION command and timer.duration.
        /// They differ in minimum module version (2 here, 4 below) and in naming Mobile as StopList
        /// here and as Filter there.
        /// </summary>
        [CommandId("TIMERDURATION<id>", ConfModuleMinVer = 2, CmdIndexMinLen = 2, StopList = TypeDevevice.Mobile)]
        [DefaultValue("0")]
        public string duration
        {
            get
            {
                return timer.duration;
            }
            set
            {
                timer.duration = value;
            }
        }
        [CommandId("TIMERDURATION<id>", ConfModuleMinVer = 4, CmdIndexMinLen = 2, Filter = TypeDevevice.Mobile)]
        [DefaultValue("0")]
        public string DurationMobile
        {
            get
            {
                return timer.duration;
            }
            set
            {
                timer.duration = value;
            }
        }

        [CommandId("EVENTCONDITION<id>", CmdIndexMinLen = 2)]
        [DefaultValue("0")]
        public string ConditionCmd
        {
            get
            {
                // The meaning of the stored text depends on source, so the same Condition can
                // produce different command strings once source changes.
                if(source == 5)
                    return LogicConditionCmd;
                else if(source == 9)
                    return timer.GetTimerConditionCmd(type);
                else
                    return Condition;
            }
            // source must already hold its final value before this setter runs, or the value is
            // read with the wrong rule. For source 9, the timer also receives the current
            // Condition to build the new one.
            set
            {
            
                if (source == 5)
                    LogicConditionCmd = value;
                else if(source == 9)
                    Condition = timer.SetTimerConditionCmd(type,value,Condition);
                else
                    Condition = value;
            }
        }
        /// <summary>
        /// Each number n in Condition sets bit n-1. For example, "1, 3" gives 1 | 4 = 5. An empty
        /// Condition gives "0", and items that are not integers are skipped.
        /// </summary>
        private string LogicConditionCmd
        {
            get
            {
                var logicConditionInt = 0;
                if (string.IsNullOrEmpty(Condition))
                    return "0";
                var nmbs = Condition.Split(',');
                foreach (var item in nmbs)
                {
                    if (int.TryParse(item.Trim(), out int nmb))
                    {
                        logicConditionInt |= (1 << (nmb - 1));
                    }
                }
                return logicConditionInt.ToString();
            }
            set
            {
                var newValue = "";
                // Each set bit i adds i+1 to the list. For example, "5" builds ", 1, 3", which is
                // trimmed to "1, 3". A value that is not an integer leaves Condition empty.
                if (int.TryParse(value, out int localLogicCondition))
                {
                    for (int i = 0; i < 32; i++)
                    {
                        if (((localLogicCondition >> i) & 1) != 0)
                            newValue += $", {i + 1}";
                    }
                }
                Condition = newValue.Trim(' ', ',');
            }
        }
        /// <summary>
        /// Shared by both duration properties and by the source-9 condition translation, so all of
        /// them read and write the same timer state.
        /// </summary>
        public EventTimer timer = new EventTimer();


        public AgstEvent()
        {
            // Reads ApplicationParameter.LastDevice at construction, so the mobile or regular
            // action set is fixed per instance. Changing the device later does not rebuild it.
            var typeAction = ApplicationParameter.LastDevice.TypeDevevice.HasFlag(TypeDevevice.Mobile) ? typeof(EventActionsMobile) : typeof(EventActions);
            Actions = new CheckedComboBoxFlagAppearanse(typeAction);
        }


        [CommandId("PULSEDURATION<id>", CmdIndexMinLen = 2)]
        [DefaultValue(0)]
        public int pulseDuration
        { get; set; }

        [CommandId("EVENTTELNUM<id>", CmdIndexMinLen = 2)]
        [DefaultValue("+71234567890")]
        public string telnum
        { get; set; }

        [CommandId("EVENTDELAY<id>", CmdIndexMinLen = 2)]
        [DefaultValue(0)]
        public int delay
        { get; set; }

        [CommandId("EVENTALIAS<id>", CmdIndexMinLen = 2)]
        [DefaultValue("alias")]
        public string alias
        { get; set; }


        [CommandId("EVENTCOMMAND<id>", CmdIndexMinLen = 2)]
        [DefaultValue("")]
        public string command
        { get; set; }

        [CommandId("EVENTFLAG<id>", CmdIndexMinLen = 2)]
        [DefaultValue("")]
        public string eventFlag
        { get; set; }

        [CommandId("EVENTOUTFREQ<id>", ConfModuleMinVer = 4, CmdIndexMinLen = 2)]
        [DefaultValue("0")]
        public string OutFreqString //Выходная частота НЧ сигнала в мГц
        {
            // The device value is in mHz, per the existing comment; it is converted to and from
            // OutFreq through the ToStringParse and ToFloatParse extensions.
            get { return OutFreq.ToStringParse(); }
            set { OutFreq = value.ToFloatParse(); }
        }
        public float OutFreq { get; set; }
        public int eventTime
        { get; set; }

        public int eventState
        { get; set; }
        [CommandId("EVENTSTATE<id>", StatusCmd = true)]
        public string Eventcheck(int moduleVersion, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.None, bool isStatusCmd = false)
        {
            if (action == CommandWorkActions.Parse && reply != null)
            {
                var str = reply.reply.Split(',');
                // A first field of 1 sets eventState to 1 and reads the fifth field as eventTime.
                // For example, "1,a,b,c,120" gives eventTime 120. Any other integer sets
                // eventState to 0. A first field that is not an integer changes nothing, and a
                // fifth field that is not numeric keeps the earlier eventTime.
                if (int.TryParse(str[0], out int result))
                {
                    if (result == 1)
                    {
                        eventState = 1;
                        if (int.TryParse(str[4], out int time))
                        {
                            eventTime = time;
                        }
                    }
                    else
                    {
                        eventState = 0;
                    }
                }
            }
            return null;
        }
    }


}
