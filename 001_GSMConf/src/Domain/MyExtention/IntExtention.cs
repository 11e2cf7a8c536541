using System.Globalization;

namespace GSMConf.Domain.MyExtention
{
    public static class IntExtention
    {
        /// <summary>
        /// A whole number, or a decimal one rounded to the nearest whole; null when the text is no
        /// number.
        /// </summary>
        public static int? ParseAny(string value)
        {
            if (int.TryParse(value?.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out int result))
            {
                return result;
            }
            double? number = DoubleExtention.ParseAny(value);
            return number.HasValue ? (int)System.Math.Round(number.Value) : (int?)null;
        }
    }
}
