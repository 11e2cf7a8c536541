using LowLevelAPI;
using System;

namespace USBDevices
{
    /// <summary>
    /// Describes one attached device; Handle and Tag are only holders and are not filled by this
    /// class.
    /// </summary>
    public class USBDeviceItem
    {
        /// <summary>
        /// USB VID устройства
        /// </summary>
        public UInt32 VID;

        /// <summary>
        /// USB PID устройства
        /// </summary>
        public UInt32 PID;

        /// <summary>
        /// Серийный номер устройства из USB дескриптора
        /// </summary>
        public String Serial;

        /// <summary>
        /// Хэндл устройства
        /// </summary>
        public IntPtr Handle;

        /// <summary>
        /// Рабочее поле класса
        /// </summary>
        public Object Tag;

        public IUSBDevice Parent;

        /// <summary>
        /// Размер буфера трансивера приемника (для одного USB пакета)
        /// или 0 - если нет разбивки на USB транзакции
        /// </summary>
        public UInt32 sizeRecvBuff;
    }
}
