using System;
using System.Globalization;
using System.Linq;

namespace GSMConf.Domain.MyExtention
{
    public static class StringExtention
    {
        /// <summary>The text count times; nothing for a count of 0 or less.</summary>
        public static string Repeat(this string value, int count)
        {
            return count <= 0 ? string.Empty : string.Concat(Enumerable.Repeat(value, count));
        }

        /// <summary>The text cut to at most maxLength characters.</summary>
        public static string GetMaxLength(this string value, int maxLength)
        {
            return value == null || value.Length <= maxLength ? value : value.Substring(0, maxLength);
        }

        /// <summary>
        /// The whole number in the text, brought into min..max; null when the text holds none.
        /// </summary>
        public static int? ParseNull(this string value, int min, int max)
        {
            if (!int.TryParse(value?.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out int number))
            {
                return null;
            }
            return Math.Min(Math.Max(number, min), max);
        }

        public static bool TryParse(this string value, out int result)
        {
            return int.TryParse(value?.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out result);
        }

        /// <summary>Reads '.' or ',' as the decimal mark.</summary>
        public static bool TryParse(this string value, out float result)
        {
            return float.TryParse(value?.Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out result);
        }

        /// <summary>The element at index, when the array is that long.</summary>
        public static bool TryGetValue(this string[] array, int index, out string value)
        {
            bool exists = array != null && index >= 0 && index < array.Length;
            value = exists ? array[index] : null;
            return exists;
        }
    }
}
