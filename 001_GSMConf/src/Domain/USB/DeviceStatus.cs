namespace GSMConf.Domain.USB
{
    /// <summary>
    /// Состояние устройства в списке подключённых
    /// </summary>
    public enum DeviceStatus
    {
        /// <summary>
        /// On a USB link that has not been unplugged.
        /// </summary>
        Operable,

        /// <summary>
        /// Its USB device is gone from the scan.
        /// </summary>
        Disconnected,

        /// <summary>
        /// Opened from a profile file, no device behind it.
        /// </summary>
        Profile
    }
}
