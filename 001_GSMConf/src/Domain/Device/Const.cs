namespace GSMConf.Domain.Device
{
    /// <summary>
    /// Команды очистки памяти устройства из главного окна
    /// </summary>
    public static class Const
    {
        /// <summary>
        /// Erases the stored records.
        /// </summary>
        public const string erasebd = "FL_ERASE;";

        /// <summary>
        /// Reply text of a done erase: the device echoes the command.
        /// </summary>
        public const string bderase = "FL_ERASE";

        /// <summary>
        /// Formats the file system of the SPI flash.
        /// </summary>
        public const string clrflash = "MKFS=SPI;";
    }
}
