namespace GSMConf.Domain.Device
{
    /// <summary>
    /// Прошивка одного семейства устройств (по префиксу версии), которую нужно сверить с сервером
    /// </summary>
    internal class UpdateFWTask
    {
        public UpdatesType UpdatesType { get; }

        /// <summary>
        /// Firmware family, e.g. "ATGX".
        /// </summary>
        public string DevicePrefix { get; }

        public UpdateFWTask(UpdatesType updatesType, string devicePrefix)
        {
            UpdatesType = updatesType;
            DevicePrefix = devicePrefix;
        }
    }
}
