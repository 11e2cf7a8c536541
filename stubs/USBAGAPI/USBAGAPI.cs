// Stand-in for USBAGAPI, the binding to the native USB bridge driver of the trackers (part of the
// LowLevelAPI library, which can't be had). It holds only the members that USBDevices calls.
using System;
using System.Collections.Generic;

namespace LowLevelAPI
{
    public static class USBAGAPI
    {
        public class DeviceInfo
        {
            public string Serial;
            public uint PID;
            public uint VID;
        }

        public static List<DeviceInfo> GetListDevices()
        {
            return new List<DeviceInfo>();
        }

        public static IntPtr OpenDevice(ushort pid, string serial)
        {
            return IntPtr.Zero;
        }

        public static void CloseDevice(IntPtr handle)
        {
        }

        public static int Write(IntPtr handle, byte[] buffer)
        {
            return -1;
        }

        public static byte[] Read(IntPtr handle, int length)
        {
            return null;
        }
    }
}
