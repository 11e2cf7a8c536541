namespace GSMConf.Domain.USB
{
    /// <summary>
    /// Канал обмена байтами с устройством (USB-мостик или файл профиля)
    /// </summary>
    public interface IDeviceTransport
    {
        string serial { get; }

        bool isOpen { get; }

        bool Open();

        void Close();

        int Write(byte[] data);

        /// <summary>
        /// Returns up to maxLength bytes, or null when nothing arrived in time. With waitAll the
        /// read goes on until maxLength bytes are gathered or the time is up.
        /// </summary>
        byte[] Read(int maxLength, bool waitAll = false);
    }
}
