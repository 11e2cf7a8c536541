/*
 * Adapts the FTDI D2XX managed wrapper to IUSBDevice. EnumDevices lists the attached devices as
 * unopened instances keyed by serial number. Open opens a device by that serial and configures it
 * for 115200 baud, 8 data bits, 1 stop bit, no parity, no flow control and latency 5, and only
 * then stores the FTDI object in ft. ft is the shared state: while it is null or not open, Write
 * and Read return -1 and Purge does nothing. Every status code passes through Check, which turns
 * FT_STATUS into a bool.
 */
using LowLevelAPI;
using System;
using System.Collections.Generic;
using System.Linq;

namespace USBDevices
{
    public class USBDeviceFTDI : IUSBDevice
    {
        /// <summary>
        /// Хэндл устройства для библиотеки FTDI
        /// </summary>
        private FTDI ft=null;

        public uint VID { get; private set; }

        public uint PID { get; private set; }

        public string serial { get; private set; }

        public DeviceKind deviceKind { get; } = DeviceKind.USBDeviceFTDI;

        public event ReviceTransportError OnUSBError;

        public event ReviceTransportError OnUSBTrace;

        public bool isOpen
        {
            // A missing FTDI object is reported as closed rather than dereferenced.
            get { return (ft == null) ? false : ft.IsOpen; }
        }


        /// <summary>
        /// Перечисляет устройства с текущей технологией и PID
        /// </summary>
        /// <returns></returns>
        public static List<IUSBDevice> EnumDevices()
        {
            uint num = 0;
            FTDI ftd2xx = new FTDI();
            // A failed device count, a zero count and a failed list query all yield an empty list
            // rather than an exception.
            if (ftd2xx.GetNumberOfDevices(ref num) == FTDI.FT_STATUS.FT_OK)
            {
                if (num > 0)
                {
                    // Создаем массив для структур с описанием устройств             
                    FTDI.FT_DEVICE_INFO_NODE[] ftdiDeviceList = new FTDI.FT_DEVICE_INFO_NODE[num];
                    // Опрашиваем устройства
                    if (ftd2xx.GetDeviceList(ftdiDeviceList) == FTDI.FT_STATUS.FT_OK)
                    {
                        // Entries with no serial number are dropped because Open locates devices
                        // by serial. ID holds the vendor ID in its high word and the product ID in
                        // its low word.
                        return  ftdiDeviceList.Where(f => f != null && ! string.IsNullOrEmpty(f.SerialNumber)).Select(p => new USBDeviceFTDI { serial = p.SerialNumber, PID = p.ID & 0xFFFF, VID = p.ID >> 16 }).ToList<IUSBDevice>();
                    }
                    else { return new List<IUSBDevice>(); }           
                }
                else { return new  List<IUSBDevice>(); }
            }
            else { return new  List<IUSBDevice>(); }
        }

        /// <summary>
        /// Passes the given text to the OnUSBError subscribers on every call, then returns true
        /// only for FT_OK.
        /// </summary>
        private bool Check(FTDI.FT_STATUS result,string data)
        {
            OnUSBError?.Invoke(data);
            return result == FTDI.FT_STATUS.FT_OK;
        }

        public bool Open(string data = null)
        {
            // Setup uses a local object, so ft stays unchanged until every configuration step has
            // succeeded.
            FTDI _ft = new FTDI();
            bool result;
            result = Check(_ft.OpenBySerialNumber(serial),data);
            if (result)
            {
                // The steps run in order and stop at the first failure; on failure the opened FTDI
                // object is closed and dropped.
                result = Check(_ft.SetBaudRate(115200), nameof(FTDI.SetBaudRate))
                    && Check(_ft.SetDataCharacteristics(FTDI.FT_DATA_BITS.FT_BITS_8, FTDI.FT_STOP_BITS.FT_STOP_BITS_1, FTDI.FT_PARITY.FT_PARITY_NONE), nameof(FTDI.SetDataCharacteristics))
                    && Check(_ft.SetFlowControl(FTDI.FT_FLOW_CONTROL.FT_FLOW_NONE, 0x0, 0x0), nameof(FTDI.SetFlowControl))
                    && Check(_ft.SetLatency(0x05), nameof(FTDI.SetLatency));
                // The object is closed before being dropped, so a failed setup does not leave the
                // device held open.
                if (!result ) {_ft.Close(); _ft = null; return result ;}
                ft = _ft;
                // Clearing both buffers right after opening keeps bytes left over from earlier
                // traffic out of the first Read.
                if (_ft.IsOpen) { Purge(); }
                return result;
            }
            else {  return result; }
        }

        public bool Close(string data = null)
        {
            // A null ft returns false at once, and no event is raised.
            if (ft == null) { return false;  };
            if (ft.IsOpen)
            {
                // The status from Close only goes to Check. The method still drops ft and returns
                // true whatever that status was.
                Check(ft.Close(),data);
                ft = null;
                return true;
            }
            else
            {
                return false;
            }
        }

        public int Write(byte[] buffer, string data = null)
        {
            if (ft == null) { return -1; };
            if (ft.IsOpen)
            {   UInt32 ptrBytesWritten=0;
                // The whole buffer is sent, and the return value is the count the driver reports,
                // which can be smaller than buffer.Length.
                if (!Check(ft.Write(buffer,buffer.Length, ref ptrBytesWritten),data))
                    { return -1; }
                return (int)ptrBytesWritten;
            }
            else { return -1; }
        }

        public int Read(byte[] buffer, int readLength = -1, string data = null)
        {
            if (ft == null)  {return -1;};
            if (ft.IsOpen)
            {
                UInt32 bytesRead = 0;
                // A negative readLength requests buffer.Length bytes. For example, -1 with a
                // 64-byte buffer asks for 64.
                if (!Check(ft.Read(buffer, (uint)(readLength<0 ? buffer.Length: readLength), ref bytesRead), data))
                {
                    return -1;
                }
                // The count can be smaller than requested when fewer bytes arrived.
                return (int)bytesRead;
            }
            else { return -1; }
        }

        public void Purge()
        {
            if (ft == null) { return; }
            // The receive and transmit flags are combined so that both buffers are cleared in one
            // call. The returned status is not checked.
            ft.Purge(FTOH_API.PURGE.PURGE_RX | FTOH_API.PURGE.PURGE_TX);
        }
    }
}
