using System;
using System.Globalization;

namespace GSMConf.Domain.MyExtention
{
    public static class DateTimeExtention
    {
        /// <summary>
        /// "yyyy-MM-dd HH:mm:ss", the same in every culture, so that DateTime.Parse reads it back.
        /// </summary>
        public static string ToFormatString(this DateTime value)
        {
            return value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }
    }
}
