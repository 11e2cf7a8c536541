using System.Globalization;

namespace GSMConf.Domain.MyExtention
{
    public static class UintExtention
    {
        /// <summary>Text that is no unsigned whole number gives 0.</summary>
        public static uint Parse(string value)
        {
            return uint.TryParse(value?.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out uint result) ? result : 0;
        }
    }
}
