namespace GSMConf.Domain.FileManager
{
    /// <summary>
    /// Строка списка файлов устройства
    /// </summary>
    public class DeviceFile
    {
        public string FileName { get; set; }

        /// <summary>
        /// Size as the device lists it, or the directory mark.
        /// </summary>
        public string Size { get; set; }
    }
}
