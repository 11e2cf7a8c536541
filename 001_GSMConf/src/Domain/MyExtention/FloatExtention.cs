using System.Globalization;

namespace GSMConf.Domain.MyExtention
{
    /// <summary>
    /// Decimal numbers as the device writes them: '.' as the decimal mark, whatever the culture.
    /// </summary>
    public static class FloatExtention
    {
        public static string ToStringParse(this float value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>Reads '.' or ','; text that is no number gives 0.</summary>
        public static float ToFloatParse(this string value)
        {
            return Parse(value);
        }

        /// <summary>Reads '.' or ','; text that is no number gives 0.</summary>
        public static float Parse(string value)
        {
            return value.TryParse(out float result) ? result : 0f;
        }
    }
}
