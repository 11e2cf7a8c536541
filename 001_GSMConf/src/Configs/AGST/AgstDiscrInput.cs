/*
 * Models one discrete input of the device and converts its state to command strings and back. Each
 * command method takes an action: STATUS and NON_COMFIG_WORK return the command text, PARSE reads
 * a reply into the properties, SAVE returns the write command, and any other action returns null.
 * The mode character that ModeCmd reads decides how CommandWork reads later replies and whether
 * the input can serve as the alarm button. Changing periodWr raises PeriodChenged, which the
 * owning config uses to keep paired inputs in step.
 */
using GSMConf.Domain;
using GSMConf.Domain.Command;
using GSMConf.Domain.Device;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace GSMConf.Configs.AGST
{
    public class AgstDiscrInput
    {
        public bool isGoodModeForAlarmButton { get { return mode == 'A'; } }

        /// <summary>
        /// Folds IsUsedForAlarmButton and AlarmButtonState into one three-way value: an unused
        /// input gives ALARM_INP_NOT_USED, a state of 1 gives ALARM_INP_1, and any other state
        /// gives ALARM_INP_0.
        /// </summary>
        public AgstInputAlarmState AlarmButtonConf
        {
            get
            {
                if (!IsUsedForAlarmButton)
                {
                    return AgstInputAlarmState.ALARM_INP_NOT_USED;
                }
                else if (AlarmButtonState == 1)
                {
                    return AgstInputAlarmState.ALARM_INP_1;
                }
                else
                {
                    return AgstInputAlarmState.ALARM_INP_0;
                }
            }
            set
            {
                // Setting ALARM_INP_NOT_USED leaves AlarmButtonState as it was, and values outside
                // the three cases change nothing.
                switch (value)
                {
                    case AgstInputAlarmState.ALARM_INP_NOT_USED:
                        IsUsedForAlarmButton = false;
                        break;
                    case AgstInputAlarmState.ALARM_INP_1:
                        IsUsedForAlarmButton = true;
                        AlarmButtonState = 1;
                        break;
                    case AgstInputAlarmState.ALARM_INP_0:
                        IsUsedForAlarmButton = true;
                        AlarmButtonState = 0;
                        break;
                    default:
                        break;
                }
            }
        }
        public int AlarmButtonState { get; set; }
        public bool IsUsedForAlarmButton { get; set; }

        public bool needColor { get; set; } = false;

        public int nmbr { get; set; }
        public int index { get; set; }

        public string currVal { get; set; }

        public double valParam { get; set; } = 0d;
        public char mode { get; set; }

        /// <summary>
        /// Reads the mode character's code as an AgstDiscreteMode member and falls back to the enum
        /// default when that code is not defined; the setter stores the member's number back as a
        /// character.
        /// </summary>
        public AgstDiscreteMode modeCmd 
        { 
            get 
            { 
                if(Enum.IsDefined(typeof(AgstDiscreteMode), (int)mode))
                {
                    return (AgstDiscreteMode)mode;
                }
                else
                {
                    return default(AgstDiscreteMode);
                }
            } 
            set 
            {
                mode = (char)value;
            } 
        }
        public string name { get; set; }
        public string name_in_grid { get; set; }

        public event EventHandler PeriodChenged;
        /// <summary>
        /// Writing this field directly skips PeriodChenged;
        /// AgstDiscreteInputsConfig.CheckChangedPerid relies on that to copy a period to the paired
        /// input without raising the event again.
        /// </summary>
        public int periodWrStorage = 0;
        public int periodWr
        {
            get
            {
                return periodWrStorage;
            }
            set
            {
                periodWrStorage = value;
                PeriodChenged?.Invoke(this, null);
            }
        }

        [CommandId("INPUT<id>", OverrideGetCmd = true, OverrideBaseCommand = true, StatusCmd = true)]
        public string CommandWork(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.GET, bool isStatusCmd = false)
        {
            if (action == CommandWorkActions.STATUS)
            {
                return string.Format("GINPUT{0};", nmbr);
            }
            else if (action == CommandWorkActions.NON_COMFIG_WORK)
            {
                return string.Format("INPUT{0}", nmbr);
            }
            else if (action == CommandWorkActions.PARSE && reply != null)
            {
                // The reply needs at least five comma-separated fields: field 0 is the logic level
                // and field 4 the name, while modes F and C also need seven fields, with field 5
                // equal to 1, before a frequency is shown. For example, reply "1,0,0,0,Door" in
                // mode A gives the logic-1 text, needColor true and name Door.
                var replyLst = reply.reply.Split(',');
                needColor = false;
                if (replyLst.Length >= 5)
                {
                    int logicInput;
                    // A field that does not parse leaves logicInput at 0, so the input is shown as
                    // logic 0.
                    int.TryParse(replyLst[0], out logicInput);

                    if(logicInput == 0)
                    {
                        // if logic input "0"
                        currVal = ResourceTextUI.AgstDiscrInput_CommandWork_Logic0;
                    }
                    else
                    {
                        // if logic input "1"
                        currVal = ResourceTextUI.AgstDiscrInput_CommandWork_Logic1;
                        needColor = true;
                    }

                    double frequency;
                    if(mode == 'F' && replyLst.Length >= 7)
                    {
                        int isStable = int.Parse(replyLst[5]);

                        if (isStable == 1)
                        {
                            // Mode F takes its value from field 6 and replaces the logic text only
                            // when the number parses with invariant culture.
                            if (double.TryParse(replyLst[6], NumberStyles.Any, CultureInfo.InvariantCulture, out frequency))
                            {
                                currVal = string.Format("{0} {1}", frequency, GlobalText.Frequency);
                            }
                        }
                    }

                    double freqA;
                    if (mode == 'C' && replyLst.Length >= 7)
                    {
                        int isStable = int.Parse(replyLst[5]);
                        if(isStable == 1)
                        {
                            // Mode C takes its value from field 1 instead and formats it with the
                            // mode C resource text.
                            if (double.TryParse(replyLst[1], NumberStyles.Any, CultureInfo.InvariantCulture, out freqA))
                            {
                                currVal = string.Format(ResourceTextConfig.AgstDiscrInput_CommandWork_ModeC, freqA);
                            }
                        }
                    }

                    name = replyLst[4];
                }
            }
            else if (action == CommandWorkActions.SAVE)
            {
                // Only the name is written and the four fields before it are always sent as 0, so
                // input 3 named Door gives INPUT3=0,0,0,0,Door;.
                return string.Format("INPUT{0}=0,0,0,0,{1};", nmbr, name);
            }
            return null;
        }

        [CommandId("INPUTMODE0<id>", OverrideGetCmd = true, OverrideBaseCommand = true)]
        [DefaultValue('A')]
        public string ModeCmd(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.GET, bool isStatusCmd = false)
        {
            if (action == CommandWorkActions.STATUS)
            {
                return string.Format("GINPUTMODE0{0};", nmbr);
            }
            else if (action == CommandWorkActions.NON_COMFIG_WORK)
            {
                return string.Format("INPUTMODE0{0}", nmbr);
            }
            else if (action == CommandWorkActions.PARSE && reply != null)
            {
                // Keeps only the first character of the reply; an empty reply gives the default
                // char.
                mode = reply.reply.ToCharArray().FirstOrDefault();
            }
            else if (action == CommandWorkActions.SAVE)
            {
                // Writes the stored mode back, so nmbr 3 in mode A gives INPUTMODE03=A;.
                return $"INPUTMODE0{nmbr}={mode};";
            }
            return null;
        }
    }

}
