// Stand-in for FTDI's D2XX driver wrapper (a device driver that can't be had here). It holds only
// the members that USBDevices.USBDeviceFTDI calls; the device behind it is the simulated tracker
// (stubs/TrackerDevice) when GSMCONF_SIM_DEVICE=ftdi, else no device is attached.
using System;
using TrackerDevice;

namespace LowLevelAPI
{
    public static class FTOH_API
    {
        [Flags]
        public enum PURGE : uint
        {
            PURGE_RX = 1,
            PURGE_TX = 2
        }
    }

    public class FTDI
    {
        public enum FT_STATUS { FT_OK, FT_INVALID_HANDLE, FT_DEVICE_NOT_FOUND, FT_DEVICE_NOT_OPENED, FT_IO_ERROR }

        public enum FT_DATA_BITS : byte { FT_BITS_7 = 7, FT_BITS_8 = 8 }

        public enum FT_STOP_BITS : byte { FT_STOP_BITS_1 = 0, FT_STOP_BITS_2 = 2 }

        public enum FT_PARITY : byte { FT_PARITY_NONE = 0 }

        public enum FT_FLOW_CONTROL : ushort { FT_FLOW_NONE = 0 }

        public class FT_DEVICE_INFO_NODE
        {
            public uint ID;
            public uint LocId;
            public string SerialNumber;
        }

        private SimulatedTracker device;
        private int handle;

        public bool IsOpen { get; private set; }

        public FT_STATUS GetNumberOfDevices(ref uint devcount)
        {
            var tracker = SimulatedTracker.On("ftdi");
            devcount = tracker != null && tracker.Present ? 1u : 0u;
            return FT_STATUS.FT_OK;
        }

        /// <summary>
        /// Fills the nodes of the attached devices; ID is the vendor id (high word) and product id.
        /// </summary>
        public FT_STATUS GetDeviceList(FT_DEVICE_INFO_NODE[] devicelist)
        {
            var tracker = SimulatedTracker.On("ftdi");
            if (tracker != null && tracker.Present && devicelist.Length > 0)
                devicelist[0] = new FT_DEVICE_INFO_NODE { ID = (SimulatedTracker.VendorId << 16) | SimulatedTracker.ProductId, LocId = 1, SerialNumber = tracker.Serial };
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS OpenBySerialNumber(string serialnumber)
        {
            var tracker = SimulatedTracker.On("ftdi");
            if (tracker == null || tracker.Serial != serialnumber)
                return FT_STATUS.FT_DEVICE_NOT_FOUND;
            var opened = tracker.Open();
            if (opened <= 0)
                return FT_STATUS.FT_DEVICE_NOT_FOUND;
            device = tracker;
            handle = opened;
            IsOpen = true;
            return FT_STATUS.FT_OK;
        }

        /// <summary>
        /// The setters ignore their arguments and only check that a device is open; the real driver
        /// applies the setting to the device.
        /// </summary>
        public FT_STATUS SetBaudRate(uint baudRate) => IsOpen ? FT_STATUS.FT_OK : FT_STATUS.FT_DEVICE_NOT_OPENED;

        public FT_STATUS SetDataCharacteristics(FT_DATA_BITS dataBits, FT_STOP_BITS stopBits, FT_PARITY parity) => IsOpen ? FT_STATUS.FT_OK : FT_STATUS.FT_DEVICE_NOT_OPENED;

        public FT_STATUS SetFlowControl(FT_FLOW_CONTROL flowControl, byte xon, byte xoff) => IsOpen ? FT_STATUS.FT_OK : FT_STATUS.FT_DEVICE_NOT_OPENED;

        public FT_STATUS SetLatency(byte latency) => IsOpen ? FT_STATUS.FT_OK : FT_STATUS.FT_DEVICE_NOT_OPENED;

        public FT_STATUS Close()
        {
            device?.Close(handle);
            device = null;
            IsOpen = false;
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS Write(byte[] dataBuffer, int numBytesToWrite, ref uint numBytesWritten)
        {
            numBytesWritten = 0;
            if (!IsOpen)
                return FT_STATUS.FT_DEVICE_NOT_OPENED;
            var data = new byte[numBytesToWrite];
            Array.Copy(dataBuffer, data, numBytesToWrite);
            var written = device.Write(handle, data);
            if (written < 0)
                return FT_STATUS.FT_IO_ERROR;
            numBytesWritten = (uint)written;
            return FT_STATUS.FT_OK;
        }

        /// <summary>
        /// Returns at once with what the device has sent, up to numBytesToRead bytes (possibly none).
        /// </summary>
        public FT_STATUS Read(byte[] dataBuffer, uint numBytesToRead, ref uint numBytesRead)
        {
            numBytesRead = 0;
            if (!IsOpen)
                return FT_STATUS.FT_DEVICE_NOT_OPENED;
            var data = device.Read(handle, (int)Math.Min(numBytesToRead, (uint)dataBuffer.Length));
            if (data == null)
                return FT_STATUS.FT_IO_ERROR;
            data.CopyTo(dataBuffer, 0);
            numBytesRead = (uint)data.Length;
            return FT_STATUS.FT_OK;
        }

        /// <summary>
        /// Nothing is discarded here, whereas the real driver clears its receive and transmit
        /// buffers as the mask asks.
        /// </summary>
        public FT_STATUS Purge(FTOH_API.PURGE purgemask) => IsOpen ? FT_STATUS.FT_OK : FT_STATUS.FT_DEVICE_NOT_OPENED;
    }
}
