/*
 * Wraps the USBAGAPI native calls as an IUSBDevice. EnumDevices builds one unopened instance per
 * listed device, Open obtains a handle from the PID and serial, and Write and Read pass data
 * through that handle until Close resets it to zero. The handle is the only shared state, and
 * every I/O call returns -1 while isOpen is false. Trace and error text goes out through the two
 * events, only when they have subscribers.
 */
using LowLevelAPI;
using System;
using System.Collections.Generic;
using System.Linq;

namespace USBDevices
{
    /// <summary>
    /// Реализует интерфейс для работы с отладкой по USB-AG мостику
    /// </summary>
    public class USBDeviceAG : IUSBDevice
    {
        public uint VID { get; private set; }

        public uint PID { get; private set; }

        public string serial { get; private set; }

        public DeviceKind deviceKind { get; }

        public event ReviceTransportError OnUSBError;

        public event ReviceTransportError OnUSBTrace;

        /// <summary>
        /// Хэндл устройства
        /// </summary>
        private IntPtr Handle = IntPtr.Zero;

        public bool isOpen
        {
            // A handle counts as open only when it is nonzero and positive as an int, which is the
            // same test Open uses to detect failure.
            get { return (Handle != IntPtr.Zero) && (((int)Handle) > 0); }
        }

        /// <summary>
        /// Перечисляет устройства с текущей технологией и PID
        /// </summary>
        /// <returns></returns>
        public static List<IUSBDevice> EnumDevices()
        {
            // The instances come back closed, so Open must be called before any I/O.
            return USBAGAPI.GetListDevices().Select(p => new USBDeviceAG { serial = p.Serial, PID = p.PID, VID = p.VID }).ToList<IUSBDevice>();
        }

        const int TK_PURGE_RX = 0x01; // Purge input buffers (read)
        const int TK_PURGE_TX = 0x02;// Purge output buffers (write)

        /// <summary>
        /// Открыть устройство по серийному номеру
        /// </summary>
        /// <param name="data">Не используется</param>
        /// <returns>Результат операции</returns>
        public bool Open(string data = null)
        {
            // The PID is narrowed to ushort and the VID is not passed, so the device is found by
            // PID and serial alone.
            this.Handle = USBAGAPI.OpenDevice((ushort)this.PID, this.serial);
            OnUSBTrace?.Invoke($"Open device {serial} return handle {Handle}");
            // On failure, Handle keeps the rejected value, so isOpen stays false.
            if (this.Handle == IntPtr.Zero || (int)(this.Handle) < 0)
            {
                OnUSBError?.Invoke($"Can't open device [{this.PID}] {this.serial}");
                return false;
            }
            else { return true; }
        }

        public bool Close(string data = null)
        {
            if (!isOpen)
            {
                OnUSBError?.Invoke($"Can't close device with null handle");
                return false;
            }
            USBAGAPI.CloseDevice(this.Handle);
            // Resetting to zero makes later I/O return -1 and makes a second Close return false.
            this.Handle = IntPtr.Zero;
            return true;
        }

        public int Write(byte[] buffer, string data = null)
        {
            if (!isOpen) { return -1; }
            // A null or empty buffer returns 0 without touching the device.
            if (buffer == null || buffer.Length == 0) { return 0; }
            if (buffer.Length % 64 == 0) //Если длина пакета кратна 64, добавляем 1 байт, чтобы соответствовать спецификации передачи
            {
                byte[] b = new byte[1];
                // Array.Resize gives the local a new array, so the caller's buffer is not changed.
                // For example, 128 bytes become 129, with a zero as the last byte.
                Array.Resize(ref buffer, buffer.Length + 1);
                Array.Copy(b, 0, buffer, buffer.Length - 1, 1);
            }
            Purge();
            var written = USBAGAPI.Write(this.Handle, buffer);
            OnUSBTrace?.Invoke($"Handle {this.Handle}, Write: {buffer.Length} bytes, written: {written} bytes");
            if (written <= 0)
            {
                OnUSBError?.Invoke($"Can't write to device handle {Handle} {buffer.Length} bytes ({written} returned)");
            };
            // The count comes straight from the native write and can include the padding byte.
            return written;
        }

        public int Read(byte[] buffer, int readLength = -1, string data = null)
        {
            if (!isOpen) { return -1; }
            // A negative readLength asks for as many bytes as the buffer holds.
            if (readLength < 0) { readLength = buffer.Length; }

            var b = USBAGAPI.Read(this.Handle, readLength);
            int result = b == null ? 0 : b.Length;
            OnUSBTrace?.Invoke($"Handle {this.Handle}, Read: {readLength} bytes, returned {result} bytes");
            // Because && binds tighter than ||, a null reply always returns -1. An empty reply
            // returns -1 only when an error handler is subscribed; otherwise it falls through and
            // returns 0.
            if (b == null || (b.Length == 0) && OnUSBError != null)
            {
                OnUSBError?.Invoke($"Can't read from device {readLength} bytes ({result} returned)");
                return -1;
            }
            // Only as many bytes as fit are copied, but the full received count is returned. For
            // example, a 10-byte buffer and a 12-byte reply copy 10 bytes and return 12.
            Array.Copy(b, buffer, Math.Min(buffer.Length, b.Length));
            return result;
        }

        public void Purge()
        {
        }
    }

}
