using System.Globalization;

namespace GSMConf.Domain.Configs
{
    public static class SystemNumber
    {
        /// <summary>
        /// The measured value of a raw level reading: millivolts as volts with one decimal
        /// ("12300" gives "12.3"), a charge as the percent it is.
        /// </summary>
        public static string ConvertAnalagValueToMeasured(TypeConfigNumber type, int value)
        {
            return type == TypeConfigNumber.Millivolts
                ? (value / 1000.0).ToString("0.0", CultureInfo.InvariantCulture)
                : value.ToString(CultureInfo.InvariantCulture);
        }
    }
}
