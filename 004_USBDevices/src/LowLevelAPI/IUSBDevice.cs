using System;

namespace USBDevices
{
    /// <summary>
    /// Общий интерфейс USB-устройства (мостик AG или FTDI)
    /// </summary>
    public interface IUSBDevice
    {
        uint VID { get; }

        uint PID { get; }

        string serial { get; }

        DeviceKind deviceKind { get; }

        bool isOpen { get; }

        event LowLevelAPI.ReviceTransportError OnUSBError;

        event LowLevelAPI.ReviceTransportError OnUSBTrace;

        bool Open(string data = null);

        bool Close(string data = null);

        int Write(byte[] buffer, string data = null);

        int Read(byte[] buffer, int readLength = -1, string data = null);

        void Purge();
    }
}
