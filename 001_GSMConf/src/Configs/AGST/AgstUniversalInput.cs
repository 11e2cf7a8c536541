/*
 * Models one numbered universal input and converts between its device commands and the values the
 * settings screen shows. The input mode is not stored directly: it is derived from two command
 * characters, legacyMode and modeAd, and setting it writes both back. The threshold is kept as a
 * float and offered as a one-decimal string, as tenths, and in the POROGVOLT command. CommandWork
 * turns the UINPUTPARAMS status reply into display text, a millivolt reading and a highlight flag.
 * Setting periodWr raises PeriodChenged so the owning configuration can copy the value to the
 * paired input.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using GSMConf.Domain;
using GSMConf.Domain.Command;
using GSMConf.Domain.Device;

namespace GSMConf.Configs.AGST
{
    public class AgstUniversalInput
    {
        public event EventHandler PeriodChenged;

        /// <summary>
        /// Backing value of periodWr; writing it directly does not raise PeriodChenged.
        /// </summary>
        public int periodWrStorage;

        private AgstUniversalInputModes _mode;

        public bool IsUsedForAlarmButton { get; set; }

        [CommandId(cmdName: "POROGVOLT<id>")]
        [DefaultValue("1.0")]
        public string PorogCmdWork(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.Default, bool isStatusCmd = false)
        {
            if (action == CommandWorkActions.DeviceToCurValue && reply != null)
            {
                // Reading stores the raw reply text through porog, which parses it and ignores
                // text that does not parse.
                porog = reply.reply;
            }
            else if (action == CommandWorkActions.CurValueToDevice)
            {
                // When writing, an input with pull-up gets a fixed 2.5 V threshold instead of
                // porog; input 3 with porog "1.0" and another pull mode sends "POROGVOLT3=1.0;".
                // Other actions produce null.
                if (pullMode != UniversalInputPullMode.UI_PULL_UP)
                    return $"POROGVOLT{nmbr}={porog};";
                else
                    return $"POROGVOLT{nmbr}=2.5;";
            }
            return null;
        }

        [CommandId(cmdName: "INPUTPULL<id>")]
        [DefaultValue('U')]
        public char pullModeCmd { get; set; }
        public UniversalInputPullMode pullMode
        {
            get
            {
                // The character code is checked against the enum's values; an undefined character
                // reads as UI_FLOATING, while the setter stores the enum value as a character.
                if (Enum.IsDefined(typeof(UniversalInputPullMode), (int)pullModeCmd))
                    return (UniversalInputPullMode)pullModeCmd;
                return UniversalInputPullMode.UI_FLOATING;
            }
            set
            {
                pullModeCmd = (char)value;
            }
        }

        [CommandId(cmdName: "INPUTMODE0<id>")]
        [DefaultValue('A')]
        public char legacyMode { get; set; }
        [CommandId(cmdName: "MODEAD<id>")]
        [DefaultValue('A')]
        public char modeAd { get; set; }

        public int mode
        {
            get
            {
                // legacyMode C gives counter, F frequency and A one of three kinds chosen by
                // modeAd: A analog, M analog-digital, anything else digital; other characters give
                // -1.
                switch (legacyMode)
                {
                    case 'C':
                        return (int)AgstUniversalInputModes.UM_COUNTER;
                    case 'A':
                        if (modeAd == 'A')
                            return (int)AgstUniversalInputModes.UM_ANALOG;
                        else if (modeAd == 'M')
                            return (int)AgstUniversalInputModes.UM_ANALOG_DIGITAL;
                        else
                            return (int)AgstUniversalInputModes.UM_DIGITAL;
                    case 'F':
                        return (int)AgstUniversalInputModes.UM_FREQ;
                    default:
                        return -1;
                }
            }
            set
            {
                // Undefined mode numbers are ignored. Choosing analog also sets the pull character
                // to L; the other modes leave the pull setting as it is.
                if (Enum.IsDefined(typeof(AgstUniversalInputModes), value))
                {
                    _mode = (AgstUniversalInputModes)value;
                    switch (_mode)
                    {
                        case AgstUniversalInputModes.UM_FREQ:
                            modeAd = 'D';
                            legacyMode = 'F';
                            break;
                        case AgstUniversalInputModes.UM_COUNTER:
                            modeAd = 'D';
                            legacyMode = 'C';
                            break;
                        case AgstUniversalInputModes.UM_DIGITAL:
                            modeAd = 'D';
                            legacyMode = 'A';
                            break;
                        case AgstUniversalInputModes.UM_ANALOG:
                            modeAd = 'A';
                            pullModeCmd = 'L';
                            legacyMode = 'A';
                            break;
                        case AgstUniversalInputModes.UM_ANALOG_DIGITAL:
                            modeAd = 'M';
                            legacyMode = 'A';
                            break;
                    }
                }
            }
        }

        public string porog {
            get
            {
                // Always one decimal with a dot, e.g. 2.5f gives "2.5".
                return _f_pororg.ToString("0.0", CultureInfo.InvariantCulture);
            }
            set
            {
                float result = 0.0f;
                // A comma is accepted as decimal separator, so "2,5" becomes 2.5; text that does
                // not parse leaves the threshold unchanged.
                if (float.TryParse(value.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture.NumberFormat, out result))
                {
                    _f_pororg = result;
                }
            }
        }
        public uint i_pororg
        {
            get
            {
                // Tenths, truncated: 2.5 gives 25.
                return (uint)(_f_pororg * 10);
            }
            set
            {
                // 25 gives 2.5; porog is then rewritten from the same value, so both views agree.
                _f_pororg = value / 10f;
                porog = _f_pororg.ToString("0.0", CultureInfo.InvariantCulture);
            }
        }

        private float f_pororg;
        public float _f_pororg {
            get
            {
                return f_pororg;
            }
            set
            {
                if (value == 3f && f_pororg == 2.5f)
                {
                    currVolt = currVolt;
                }
                f_pororg = value;
            }
        }

        public int currVolt { get; set; }
        public string stringVolt { get; set; }
        
        public AgstInputAlarmState AlarmButtonConf
        {
            get
            {
                // Not used is reported whenever the flag is off, whatever AlarmButtonState holds;
                // any state other than 1 reads as ALARM_INP_0.
                if (!IsUsedForAlarmButton)
                    return AgstInputAlarmState.ALARM_INP_NOT_USED;
                
                else if (AlarmButtonState == 1)
                    return AgstInputAlarmState.ALARM_INP_1;
                
                else
                    return AgstInputAlarmState.ALARM_INP_0;
            }
            set
            {
                switch (value)
                {
                    // NOT_USED clears the flag only and leaves AlarmButtonState unchanged.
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
                }
            }
        }
        public int AlarmButtonState { get; set; }


        public int nmbr { get; set; }
        public AgstUniversalInput(int nmb)
        {
            nmbr = nmb;
        }

        public string currVal { get; set; }

        public float clearVal { get; set; }

        public bool isActual { get; set; }

        public bool needcolor { get; set; }

        [CommandId(cmdName: "UINPUTPARAMS<id>", StatusCmd = true)]
        public string CommandWork(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.Default, bool isStatusCmd = false)
        {
            if (action == CommandWorkActions.DeviceToCurValue && reply != null)
            {
                // The reply is comma-separated and field 1 selects the layout. Text and highlight
                // are reset first, so a reply of fewer than two fields leaves both empty.
                var val = reply?.reply?.Split(new char[] { ',' });
                currVal = "";
                needcolor = false;
                if (val.Length >= 2)
                {
                    int integer = 0;
                    float doubleVal = 0f;
                    // Analog layout: field 3 is the voltage and field 2 the actuality flag.
                    if (val[1] == "A" && val.Length >= 4)
                    {
                        if (val[3].Contains('.'))
                        {
                            // Trailing zeros of a decimal are dropped, keeping one after the dot:
                            // "1.2500" gives "1.25" and "3.000" gives "3.0".
                            string str = val[3].TrimEnd(new char[]{'0'});
                            if (str.LastOrDefault() == '.')
                                str += "0";
                            currVal = str;
                        }
                        else
                        {
                            currVal = val[3];
                        }
                        if (float.TryParse(val[3].Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture.NumberFormat, out doubleVal))
                        {
                            // currVolt holds millivolts, so 1.25 gives 1250.
                            currVolt = (int)(doubleVal * 1000);
                            clearVal = doubleVal;
                        }
                        isActual = val[2] == "1";
                    }
                    else if (val[1] == "D" && val.Length >= 9)
                    {
                        currVal = val[6];
                        isActual = val[5] == "1";
                        if (float.TryParse(val[8].Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture.NumberFormat, out doubleVal))
                        {
                            currVolt = (int)(doubleVal * 1000);
                            clearVal = doubleVal;
                        }
                    }
                    else
                    {
                        // Any other layout, or a reply too short for its layout, shows 0.
                        currVal = "0";
                    }

                    // Cuts the text to at most three decimals: "1.23456" has its dot at 1, so 5
                    // characters are kept, giving "1.234"; text without a dot is kept whole.
                    integer = currVal.IndexOf('.') > 0 ? currVal.IndexOf('.') : currVal.Length;
                    integer = integer + 4 < currVal.Length ? integer + 4 : currVal.Length;
                    currVal = currVal.Substring(0, integer);

                    if (val[1] == "A" && Double.TryParse(currVal, NumberStyles.Any, CultureInfo.InvariantCulture, out double dbl))
                    {
                        // Analog values are reformatted to three decimals followed by the volt
                        // label; the comma replacement covers cultures that format with a comma.
                        currVal = dbl.ToString("0.000").Replace(',', '.') + ' ' + GlobalText.Volt;
                    }
                    // Replies with eight or more fields can override the text; dVal is field 7, or
                    // 0 when it does not parse.
                    if (val.Length >= 8)
                    {
                        float dVal = 0.0f;
                        float.TryParse(val[7].Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture.NumberFormat, out dVal);
                        // Layout M shows the voltage from field 8 and is highlighted when field 6
                        // is 1; its millivolts and raw value also come from field 8.
                        if (val[1] == "M")
                        {
                            if (val.Length >= 9 && float.TryParse(val[8].Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture.NumberFormat, out dVal))
                            {
                                clearVal = dVal;
                                currVolt = (int)(dVal * 1000);
                                currVal = $"{val[8]} {GlobalText.Volt}";
                                if (val[6] == "1")
                                {
                                    needcolor = true;
                                }
                            }
                        }
                        else if (val[2] == "A")
                        {
                            if (currVal == "0")
                                currVal = string.Format(ResourceTextConfig.AgstUniversalInput_CommandWork_Logick0, currVal);
                            else
                            {
                                currVal = string.Format(ResourceTextConfig.AgstUniversalInput_CommandWork_LogickNot0, currVal);
                                needcolor = true;
                            }
                        }
                        else if (val[2] == "C")
                        {
                            if (dVal == 0) currVal = "0";
                            else currVal = string.Format(ResourceTextConfig.AgstUniversalInput_CommandWork_Imp, val[7]);
                        }
                        else if (val[2] == "F")
                        {
                            if (dVal == 0) currVal = "0";
                            else currVal = $"{val[7]} {GlobalText.Frequency}";
                        }
                    }
                }
            }
            return null;
        }

        public int periodWr
        {
            get
            {
                return periodWrStorage;
            }
            set
            {
                // Setting stores the value and raises PeriodChenged with null event args.
                periodWrStorage = value;
                PeriodChenged?.Invoke(this, null);
            }
        }
    }
}
