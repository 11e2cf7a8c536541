using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using Microsoft.Extensions.Logging;
using USBDevices;

namespace GSMConf.Domain.USB
{
    /// <summary>
    /// Канал обмена с устройством через USB-мостик (AG или FTDI)
    /// </summary>
    public class USBTransport : IDeviceTransport
    {
        /// <summary>
        /// How long Read waits for the first byte.
        /// </summary>
        private const int ReadTimeoutMs = 1000;

        private readonly IUSBDevice device;
        private readonly ILogger<USBTransport> logger;
        private readonly object ioLock = new object();

        /// <summary>
        /// Open and Close never leave Disconnected; only the public setter does.
        /// </summary>
        public AGUsbState state { get; set; } = AGUsbState.Closed;

        public string serial => device.serial;

        public bool isOpen => state != AGUsbState.Disconnected && device.isOpen;

        public USBTransport(IUSBDevice device, ILogger<USBTransport> logger)
        {
            this.device = device;
            this.logger = logger;
            device.OnUSBError += message => logger.LogTrace("USB {serial}: {message}", device.serial, message);
        }

        public bool Open()
        {
            lock (ioLock)
            {
                if (state == AGUsbState.Disconnected)
                    return false;
                // An already open bridge is not opened again.
                var opened = device.isOpen || device.Open();
                state = opened ? AGUsbState.Opened : AGUsbState.Closed;
                if (!opened)
                    logger.LogDebug("Не удалось открыть USB-устройство {serial}", device.serial);
                return opened;
            }
        }

        public void Close()
        {
            lock (ioLock)
            {
                if (device.isOpen)
                    device.Close();
                if (state != AGUsbState.Disconnected)
                    state = AGUsbState.Closed;
            }
        }

        public int Write(byte[] data)
        {
            lock (ioLock)
            {
                if (!isOpen)
                    return -1;

                var written = device.Write(data);
                // Retries once after reopening. If the reopen fails, the negative count is
                // returned.
                if (written < 0 && Restore())
                    written = device.Write(data);
                return written;
            }
        }

        public byte[] Read(int maxLength, bool waitAll = false)
        {
            var result = new List<byte>();
            var buffer = new byte[maxLength];
            var watch = Stopwatch.StartNew();

            // The 1000 ms count starts when Read is called, and it also limits the time waitAll
            // spends collecting the rest.
            while (watch.ElapsedMilliseconds < ReadTimeoutMs)
            {
                int count;
                // The lock is held per poll, not for the whole read, so writes can run between
                // polls.
                lock (ioLock)
                {
                    if (!isOpen)
                        break;
                    // A bridge reports an empty read as 0 or -1, so neither ends the wait.
                    count = device.Read(buffer, maxLength - result.Count);
                }

                if (count > 0)
                {
                    // Copies no more than the remaining length, even if the bridge reports more.
                    for (int i = 0; i < Math.Min(count, maxLength - result.Count); i++)
                        result.Add(buffer[i]);
                    // Without waitAll the first non-empty chunk is returned, and it may be shorter
                    // than maxLength.
                    if (!waitAll || result.Count >= maxLength)
                        break;
                }
                else
                {
                    Thread.Sleep(5);
                }
            }

            // Returns null, not an empty array, when nothing arrived or the channel closed.
            return result.Count > 0 ? result.ToArray() : null;
        }

        /// <summary>
        /// Reopens the bridge after a failed write. The state stays UsbRestoringAfterFault when the
        /// bridge does not open again.
        /// </summary>
        private bool Restore()
        {
            // Runs under ioLock, since its only caller is Write.
            state = AGUsbState.UsbRestoringAfterFault;
            logger.LogDebug("Ошибка записи в USB-устройство {serial}, повторное открытие", device.serial);
            device.Close();
            if (!device.Open())
                return false;
            state = AGUsbState.Opened;
            return true;
        }
    }
}
