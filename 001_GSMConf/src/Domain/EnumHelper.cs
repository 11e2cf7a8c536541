using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace GSMConf.Domain
{
    /// <summary>
    /// Texts of enum members (their DescriptionResource and HintResource) and look-up lists built
    /// from them.
    /// </summary>
    public static partial class EnumHelper
    {
        /// <summary>
        /// The member's description, or its name when it has none. With withValue the number comes
        /// first ("254 Human"), and a number that is no member gives the number alone.
        /// </summary>
        public static string GetDescription(this Enum value, bool withValue = false)
        {
            if (value == null)
            {
                return string.Empty;
            }
            string description = GetAttribute<DescriptionAttribute>(value)?.Description;
            if (!withValue)
            {
                return description ?? value.ToString();
            }
            string number = Convert.ToInt64(value).ToString();
            return description == null ? number : $"{number} {description}";
        }

        /// <summary>
        /// The member's hint (HintResource), or null when it has none.
        /// </summary>
        public static string GetHint(Enum value)
        {
            return value == null ? null : GetAttribute<HintResourceAttribute>(value)?.Hint;
        }

        /// <summary>
        /// The attribute of the given type on the member, or null.
        /// </summary>
        public static TAttribute GetAttribute<TAttribute>(Enum value) where TAttribute : Attribute
        {
            FieldInfo field = value.GetType().GetField(value.ToString(), BindingFlags.Public | BindingFlags.Static);
            return field?.GetCustomAttribute<TAttribute>(false);
        }

        public static int GetValue(Enum value)
        {
            return Convert.ToInt32(value);
        }

        /// <summary>
        /// The member's number as the device's text gives it, e.g. "3".
        /// </summary>
        public static string ToIntToString(this Enum value)
        {
            return Convert.ToInt64(value).ToString();
        }

        /// <summary>
        /// The descriptions of the described members set in a flags value.
        /// </summary>
        public static IEnumerable<string> GetFlagsDescription(Enum flags)
        {
            long bits = Convert.ToInt64(flags);
            return Enum.GetValues(flags.GetType()).Cast<Enum>()
                .Where(member => Convert.ToInt64(member) != 0
                                 && (bits & Convert.ToInt64(member)) == Convert.ToInt64(member)
                                 && GetAttribute<DescriptionAttribute>(member) != null)
                .Select(member => member.GetDescription());
        }

        /// <summary>
        /// Moves a one-bit flag by shift places around the members' bits (hours of a day, days of
        /// a week, months of a year): with 24 hour flags, hour 23 moved by 2 becomes hour 1.
        /// </summary>
        public static TEnum GetShiftValue<TEnum>(TEnum value, int shift) where TEnum : Enum
        {
            int count = Enum.GetValues(typeof(TEnum)).Cast<TEnum>().Count(member => Convert.ToInt64(member) != 0);
            long bits = Convert.ToInt64(value);
            if (count == 0 || bits == 0)
            {
                return value;
            }
            int index = 0;
            while ((bits >> index) > 1)
            {
                index++;
            }
            int shifted = ((index + shift) % count + count) % count;
            return (TEnum)Enum.ToObject(typeof(TEnum), 1L << shifted);
        }

        /// <summary>
        /// A device reply holding a member's number, as the member's description; a reply that
        /// is no number is returned as it is.
        /// </summary>
        public static string ParseReplyToEnumDescription<TEnum>(string reply) where TEnum : Enum
        {
            if (!long.TryParse(reply?.Trim(), out long number))
            {
                return reply;
            }
            return ((Enum)Enum.ToObject(typeof(TEnum), number)).GetDescription();
        }

        /// <summary>
        /// A look-up list of the members that have a description: id is the member (or its number,
        /// as TId), name its description and tool_tip its hint. With showChMenu the list feeds a
        /// check menu of flags, where a zero member has nothing to check and is left out; with
        /// showValue each name starts with the member's number; with isDistinct a number that
        /// several members share is listed once. ctrlOff/ctrlOn false leave out the members that
        /// switch something off (name ending in _OFF) or on (_ON).
        /// </summary>
        public static List<LueDataType<TId>> GetLueDataList<TEnum, TId>(bool showChMenu = false, bool showValue = false,
            bool isDistinct = true, bool ctrlOff = true, bool ctrlOn = true) where TEnum : Enum
        {
            var list = new List<LueDataType<TId>>();
            var numbers = new HashSet<long>();
            foreach (TEnum member in Enum.GetValues(typeof(TEnum)))
            {
                long number = Convert.ToInt64(member);
                string name = member.ToString();
                if (GetAttribute<DescriptionAttribute>(member) == null
                    || (showChMenu && number == 0)
                    || (isDistinct && !numbers.Add(number))
                    || (!ctrlOff && name.EndsWith("_OFF", StringComparison.Ordinal))
                    || (!ctrlOn && name.EndsWith("_ON", StringComparison.Ordinal)))
                {
                    continue;
                }
                list.Add(new LueDataType<TId>(ToId<TId>(member), member.GetDescription(showValue), GetHint(member)));
            }
            return list;
        }

        private static TId ToId<TId>(Enum member)
        {
            if (member is TId id)
            {
                return id;
            }
            return (TId)Convert.ChangeType(Convert.ToInt64(member), typeof(TId));
        }
    }
}
