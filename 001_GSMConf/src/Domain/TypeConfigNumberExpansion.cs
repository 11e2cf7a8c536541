using GSMConf.Domain.Configs;

namespace GSMConf.Domain
{
    public static class TypeConfigNumberExpansion
    {
        /// <summary>
        /// Unit written after a measured value: " V" or " %".
        /// </summary>
        public static string GetSuffix(this TypeConfigNumber type)
        {
            return type == TypeConfigNumber.Millivolts ? " " + GlobalText.Volt : " %";
        }
    }
}
