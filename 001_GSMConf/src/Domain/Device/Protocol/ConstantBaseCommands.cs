namespace GSMConf.Domain.Device.Protocol
{
    /// <summary>
    /// Запросы состояния питания, которые главное окно шлёт устройству
    /// </summary>
    public static class ConstantBaseCommands
    {
        /// <summary>
        /// Power sources in use, answered as hex PowerSrc bits.
        /// </summary>
        public const string getPowerState = "GPOWERSRCUSED;";

        /// <summary>
        /// Current value of the level parameter {0} (a power source's voltage).
        /// </summary>
        public const string getDigAnalCurrNumber = "GLEVELVALUE{0};";
    }
}
