using System;
using System.Globalization;

namespace GSMConf.Domain
{
    /// <summary>
    /// Coordinates as the device reports them (hemisphere letter and degrees with minutes,
    /// ddmm.mmmm or dddmm.mmmm) and as the program shows them (signed decimal degrees).
    /// </summary>
    public static class CoordinateConverter
    {
        private const string DecimalFormat = "0.000000";

        public static double ConvertLatitudeDegMinSecToDecimalCoordinate(string direction, string degreesMinutes)
        {
            return ToDecimal(direction, degreesMinutes, "S");
        }

        public static double ConvertLongitudeDegMinSecToDecimalCoordinate(string direction, string degreesMinutes)
        {
            return ToDecimal(direction, degreesMinutes, "W");
        }

        /// <summary>Six decimals with '.' as the decimal mark: 55.751244.</summary>
        public static string FormatDecimalCoordinate(double coordinate)
        {
            return coordinate.ToString(DecimalFormat, CultureInfo.InvariantCulture);
        }

        /// <summary>"latitude, longitude", as TryParseDecimalCoordinate reads it back.</summary>
        public static string FormatDecimalCoordinate(double latitude, double longitude)
        {
            return $"{FormatDecimalCoordinate(latitude)}, {FormatDecimalCoordinate(longitude)}";
        }

        /// <summary>
        /// Reads "latitude, longitude" in decimal degrees (also separated by ';' or a space);
        /// false when the text holds no such pair or a value is out of range.
        /// </summary>
        public static bool TryParseDecimalCoordinate(string text, out double latitude, out double longitude)
        {
            latitude = 0;
            longitude = 0;
            string[] parts = (text ?? string.Empty).Split(new[] { ',', ';', ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            return parts.Length == 2
                   && double.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out latitude)
                   && double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out longitude)
                   && Math.Abs(latitude) <= 90 && Math.Abs(longitude) <= 180;
        }

        private static double ToDecimal(string direction, string degreesMinutes, string negativeDirection)
        {
            double value = double.Parse(degreesMinutes, NumberStyles.Float, CultureInfo.InvariantCulture);
            double degrees = Math.Floor(value / 100);
            double result = degrees + (value - degrees * 100) / 60;
            return string.Equals(direction?.Trim(), negativeDirection, StringComparison.OrdinalIgnoreCase) ? -result : result;
        }
    }
}
