namespace GSMConf.Domain.MyExtention
{
    /// <summary>
    /// Device settings keep flags as 0/1: conversions between bool and those numbers.
    /// </summary>
    public static class BoolExtention
    {
        public static int ToInt32(this bool value)
        {
            return value ? 1 : 0;
        }

        public static bool ToBoolean(this int value)
        {
            return value != 0;
        }

        /// <summary>"1" or "0".</summary>
        public static string ToIntToString(this bool value)
        {
            return value ? "1" : "0";
        }

        /// <summary>A number other than 0 is true; text that is no number is false.</summary>
        public static bool ToIntToBoolean(this string value)
        {
            return int.TryParse(value?.Trim(), out int number) && number != 0;
        }
    }
}
