using System.Globalization;

namespace GSMConf.Domain.MyExtention
{
    public static class DoubleExtention
    {
        /// <summary>Reads '.' or ',' as the decimal mark; null when the text is no number.</summary>
        public static double? ParseAny(string value)
        {
            return double.TryParse(value?.Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out double result)
                ? result
                : (double?)null;
        }
    }
}
