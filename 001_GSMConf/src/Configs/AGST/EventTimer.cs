/*
 * Converts between a device timer condition written as a digit string and the local-time fields an
 * editor shows, for three schedule kinds: type 1 by hour, type 2 by weekday and type 3 by month.
 * SetTimerConditionCmd splits the string from its right end into two-digit parts and keeps the raw
 * device values in the off* properties. It then derives the local fields by adding the utc offset,
 * carrying into the weekday or month mask when the hour or day wraps. GetTimerConditionCmd
 * rebuilds the device string from the off* values and minutes only, and TimerConditionTxt turns
 * the local fields into display text.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using GSMConf.Controls.AGSTControls;
using DevExpress.Utils.Svg;
using GSMConf.Domain;
using GSMConf.Domain.MyExtention;
using System.Text;
using static GSMConf.Domain.Device.CommandEntry;

namespace GSMConf.Configs.AGST
{
    public class EventTimer   
    {
        /// <summary>
        /// Local-time fields shown to the user. The mask fields hold a flag-enum value as a decimal
        /// string, where "0" means every value and "-1" gives no text.
        /// </summary>
        public string shortDays { get; set; } = "01";
        public string shortHours { get; set; } = "00";
        public string minutes { get; set; } = "00";
        public string duration { get; set; }
        public string daysWeek { get; set; }
        public string month { get; set; }
        public string hours { get; set; }

        /// <summary>
        /// Device-side values as last received by SetTimerConditionCmd. GetTimerConditionCmd writes
        /// these back, not the shifted local fields.
        /// </summary>
        public string offshortDays { get; set; } = "01";
        public string offshortHours { get; set; } = "00";
        public string offdaysWeek { get; set; }
        public string offmonth { get; set; }
        public string offhours { get; set; }

        /// <summary>
        /// Local UTC offset in whole hours, taken for default(DateTime) and truncated by the int
        /// cast, so a +5:30 zone gives 5. It is the default shift for NeedParrentShift and
        /// StringShift.
        /// </summary>
        public int utc = (int)TimeZone.CurrentTimeZone.GetUtcOffset(new DateTime()).TotalHours; 
        /// <summary>
        /// Condition is cleared first and then set to the same text that is returned; any type
        /// other than 1, 2 or 3 yields null for both. When duration is empty, dur is null, so the
        /// type 1 text ends with a bare space.
        /// </summary>
        public string TimerConditionTxt(int type, ref string Condition)
        {
            string res = null;
            string dur = String.IsNullOrEmpty(duration) ? null : ", " + duration;
            string txt = null;
            Condition = null;
            if (type == 1)
            {
                txt = GetSelectedValues<TypeHours>(this.hours, this.minutes);
                res = txt + " " + dur;
            }
            else if (type == 2)
            {
                txt = GetSelectedValues<TypeWeekDay>(this.daysWeek);
                res = txt + " " + GlobalText.In + " " + shortHours + ":" + minutes + dur;
            }
            else if (type == 3)
            {
                txt = GetSelectedValues<TypeMonth>(this.month);
                // A numeric day below 1 is shown as "01"; non-numeric text is shown unchanged.
                string Day = shortDays;
                if (Int32.TryParse(shortDays, out int valDay))
                    Day = valDay < 1 ? "01" : Day;
                res = string.Format(ResourceTextConfig.EventTimer_TimerConditionTxt, txt,
                                    Day, shortHours, minutes, dur);
            }
            Condition = res;
            return res;
        }

        /// <summary>
        /// Reads prop as a TEnum flag mask. Non-numeric text or -1 gives null, and 0 gives the
        /// matching every-hour, every-day or every-month resource text. Any other value lists the
        /// description of each enum member contained in the mask, separated by commas, with the
        /// trailing ", " trimmed.
        /// </summary>
        private string GetSelectedValues<TEnum>(string prop, string minutes = null) where TEnum : Enum
        {
            if (Int32.TryParse(prop, out int val))
            {
                if (val == -1) return null;
                else if (val == 0)
                {
                    if (typeof(TEnum) == typeof(TypeHours)) return String.Format(ResourceTextConfig.EventTimer_GetSelectedValues_EveryHour, minutes);
                    else if (typeof(TEnum) == typeof(TypeWeekDay)) return ResourceTextConfig.EventTimer_GetSelectedValues_EveryDay;
                    else if (typeof(TEnum) == typeof(TypeMonth)) return ResourceTextConfig.EventTimer_GetSelectedValues_EveryMonth;
                }
                else
                {
                    if (typeof(TEnum) == typeof(TypeHours))
                    {
                        TEnum enumFlag = (TEnum)Enum.ToObject(typeof(TEnum), val);
                        List<int> res = new List<int>();
                        StringBuilder txtVal = new StringBuilder();
                        foreach (TEnum flagValue in Enum.GetValues(typeof(TEnum)))
                        {
                            if (enumFlag.HasFlag(flagValue))
                            {
                                // For hours, only the part of each description before its first
                                // ':' is kept, and ':' plus the timer's minutes is appended.
                                txtVal.Append(flagValue.GetDescription().Split(':').FirstOrDefault() + ":" + minutes);
                                txtVal.Append(", ");
                            }
                        }
                        return txtVal.ToString().TrimEnd(' ').TrimEnd(',');
                    }
                    else
                    {
                        TEnum enumFlag = (TEnum)Enum.ToObject(typeof(TEnum), val);
                        List<int> res = new List<int>();
                        StringBuilder txtVal = new StringBuilder();
                        foreach (TEnum flagValue in Enum.GetValues(typeof(TEnum)))
                        {
                            if (enumFlag.HasFlag(flagValue))
                            {
                                txtVal.Append(flagValue.GetDescription());
                                txtVal.Append(", ");
                            }
                        }
                        return txtVal.ToString().TrimEnd(' ').TrimEnd(',');
                    }

                }
            }
            return null;
         }     
         
        /// <summary>
        /// value is left-padded with '0' to at least 3, 5 or 7 digits, then two-digit parts are
        /// popped from the right: minutes, then hour, then day; whatever is left is the mask.
        /// Example, type 2 with utc 3: "1272230" gives minutes "30", offshortHours "22" and
        /// offdaysWeek "127". shortHours becomes 25, which wraps to "1". NeedParrentShift("1") sees
        /// 1-3 = -2 and returns -1, so the weekday mask is shifted by +1 through GetShiftValue.
        /// </summary>
        public string SetTimerConditionCmd(int type, string value, string Condition)
        {     
            string subVal = value;
            if (type == 1)
            {
                subVal = FilingText(subVal, 3);
                this.minutes = ParseLastTimeSpan(ref subVal);
                offhours = String.IsNullOrEmpty(subVal) ? 0.ToString() : subVal;
                hours = this.SetSelectedValuesWithUTC<TypeHours>(offhours, utc);
                daysWeek = hours;
                month = hours;
            }
            else if (type == 2)
            {
                subVal = FilingText(subVal, 5);
                this.minutes = ParseLastTimeSpan(ref subVal);
                offshortHours = ParseLastTimeSpan(ref subVal);
                shortHours = StringShift(offshortHours, 24, utc);
                int parrent = NeedParrentShift(shortHours);
                offdaysWeek = String.IsNullOrEmpty(subVal) ? 0.ToString() : subVal;
                daysWeek = this.SetSelectedValuesWithUTC<TypeWeekDay>(offdaysWeek, -parrent);
                month = daysWeek;
                hours = daysWeek;
            }
            else if (type == 3)
            {
                subVal = FilingText(subVal, 7);
                this.minutes = ParseLastTimeSpan(ref subVal);
                offshortHours = ParseLastTimeSpan(ref subVal);
                shortHours = StringShift(offshortHours, 24, utc);
                int parrent = NeedParrentShift(shortHours);
                offshortDays = ParseLastTimeSpan(ref subVal);
                // Days run from 1 to 31 (minval 1) and move opposite to the hour carry: with
                // parrent -1, offshortDays "31" becomes 32, which wraps to "1". The month carry is
                // then checked on that local day with shift parrent-1: 1-2 = -1, so monthParrent
                // is -1 and the month mask is shifted by +1.
                shortDays = StringShift(offshortDays, 31, -parrent, 1);
                int monthParrent = NeedParrentShift(shortDays, 31, parrent - 1);
                offmonth = String.IsNullOrEmpty(subVal) ? 0.ToString() : subVal;
                month = this.SetSelectedValuesWithUTC<TypeMonth>(offmonth,-monthParrent);
                hours = month;
                daysWeek = month;
            }
            return TimerConditionTxt(type, ref Condition);
        }

        /// <summary>
        /// Marks the lookup entries whose ids are members of the prop mask, or all of them for 0.
        /// It returns "0" when every entry is selected; otherwise it returns the sum of
        /// GetShiftValue over the selected members. Non-numeric prop selects nothing and gives "0".
        /// Any exception, such as First finding no lookup entry for a flag member, gives "00".
        /// </summary>
        private string SetSelectedValuesWithUTC<TEnum>(string prop, int shift) where TEnum : Enum
        {
            try
            {
                List<TimerSelect> SelectValues = new List<TimerSelect>();
                EnumHelper.GetLueDataList<TEnum, int>(false, false).ToList()
                .ForEach(f => SelectValues.Add(new TimerSelect { prop = f.id }));
                List<TEnum> flagValues = Enum.GetValues(typeof(TEnum)).OfType<TEnum>().ToList();
                if (Int32.TryParse(prop, out int val))
                {
                    if (val == 0) SelectValues.ForEach(t => t.select = true);
                    else
                    {
                        TEnum enumFlag = (TEnum)Enum.ToObject(typeof(TEnum), val);
                        List<int> res = new List<int>();
                        foreach (TEnum flagValue in flagValues)
                        {
                            if (enumFlag.HasFlag(flagValue))
                                res.Add((int)Enum.Parse(typeof(TEnum), flagValue.ToString()));
                        }
                        res.ForEach(f => SelectValues.First(h => h.prop == f).select = true);
                    }
                }

                int val1 = SelectValues.Where(s => s.select).Count() == SelectValues.Count ? 0 : SelectValues.Where(s => s.select).Select(p => (int)(object)EnumHelper.GetShiftValue<TEnum>((TEnum)Enum.ToObject(typeof(TEnum), p.prop), shift)).Sum();
                return val1.ToString();
            }
            catch { return "00"; }
        }
        /// <summary>
        /// Inverse of SetTimerConditionCmd, built from the off* values. The mask is written as is
        /// (only null or empty becomes "0"), and each two-digit part is left-padded with '0'. Type
        /// 2 with offdaysWeek "127", offshortHours "8" and minutes "30" gives "1270830"; other
        /// types return null.
        /// </summary>
        public string GetTimerConditionCmd(int type)
        {
            if (type == 1)
            {
                string offhou = FilingText(offhours, 1, true);
                string minu = FilingText(minutes, 2);
                return offhou + minu;
            }
            else if (type == 2)
            {
                string offweek = FilingText(offdaysWeek, 1, true);
                string offsghours = FilingText(offshortHours, 2);
                string minu = FilingText(minutes, 2);
                return offweek + offsghours + minu;

            }
            else if (type == 3)
            {
                string offmon = FilingText(offmonth, 1, true);
                string offsDay = FilingText(offshortDays, 2);
                string offsghours = FilingText(offshortHours, 2);
                string minu = FilingText(minutes, 2);
                return offmon + offsDay + offsghours + minu;
            }
            return null;
        }
        
        /// <summary>
        /// Pads text with symbol up to length, on the right when isRightPosition is set and on the
        /// left otherwise. Null counts as empty, and longer text is returned untruncated.
        /// </summary>
        private string FilingText(string text, int length, bool isRightPosition = false, char symbol = '0')
        {
            if (text == null)
                text = string.Empty;
            if (text.Length >= length) return text;
            string symb = symbol.ToString().Repeat(length - text.Length);
            if (isRightPosition)
                return text + symb;
            else
                return symb + text;
        }

        /// <summary>
        /// Pops and returns the last two characters of res. A one-character string is returned
        /// whole and res is set to null. Callers pad first, so each pop they make gets two
        /// characters.
        /// </summary>
        private string ParseLastTimeSpan(ref string res)
        {
            if (res.Length >= 2)
            {
                string min = res.Substring(res.Length - 2, 2);
                res = res.Remove(res.Length - 2, 2);
                return min;
            }
            else if (!String.IsNullOrEmpty(res))
            {
                string min = res;
                res = null;
                return min;
            }
            return null;
        }
        /// <summary>
        /// Prefixes one "0" when num is shorter than two characters, so "7" becomes "07".
        /// </summary>
        public string NumWithZero(string num)
        {
            string valNum = num;
            valNum = valNum.Length >= 2 ? valNum : valNum.Insert(0, "0");
            return valNum;
        }
        /// <summary>
        /// Day carry: -1 if num plus shift is below 0, +1 if at or above maxVal, otherwise 0 (also for
        /// non-numeric num). The default shift -utc turns a local hour back into device time.
        /// </summary>
        public int NeedParrentShift(string num, int maxVal = 24, int? shift = null)
        {
            if (shift == null) shift =- utc;
            if (Int32.TryParse(num, out int val))
            {
                val += shift.Value;
                if (val < 0) return -1;
                else if (val >= maxVal) return +1;
            }
            return 0;
        }

        /// <summary>
        /// Adds shift and wraps once into the maxVal values starting at minval, so the shift must stay smaller than the
        /// range. Non-numeric num is returned as is. The result is not zero-padded, so "22" with
        /// shift 3 gives "1".
        /// </summary>
        public string StringShift(string num, int maxVal = 24, int? shift = null, int minval = 0)
        {
            if (shift == null) shift = -utc;
            if (Int32.TryParse(num, out int val))
            {
                val = val + shift.Value;
                // With minval 1 the range is 1..31, so 0 wraps up to 31 and 32 wraps down to 1.
                if (val < minval) val = maxVal + val;
                else if (val >= maxVal + minval) val = val - maxVal;
                return val.ToString();
            }
            return num;
        }
    }
}
