// Stand-in for USBAGAPI, the binding to the native USB bridge driver of the trackers (part of the
// LowLevelAPI library, which can't be had). It holds only the members that USBDevices calls; the
// device behind it is the simulated tracker (stubs/TrackerDevice), attached here unless
// GSMCONF_SIM_DEVICE says otherwise.
using System;
using System.Collections.Generic;
using TrackerDevice;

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
            var devices = new List<DeviceInfo>();
            var tracker = SimulatedTracker.On("ag");
            if (tracker != null && tracker.Present)
                devices.Add(new DeviceInfo { Serial = tracker.Serial, PID = SimulatedTracker.ProductId, VID = SimulatedTracker.VendorId });
            return devices;
        }

        /// <summary>
        /// A handle above zero, or a negative error value when no such device is attached.
        /// </summary>
        public static IntPtr OpenDevice(ushort pid, string serial)
        {
            var tracker = SimulatedTracker.On("ag");
            if (tracker == null || tracker.Serial != serial || pid != SimulatedTracker.ProductId)
                return new IntPtr(-1);
            return new IntPtr(tracker.Open());
        }

        public static void CloseDevice(IntPtr handle)
        {
            SimulatedTracker.On("ag")?.Close((int)handle);
        }

        /// <summary>
        /// The count of bytes taken, or -1.
        /// </summary>
        public static int Write(IntPtr handle, byte[] buffer)
        {
            var tracker = SimulatedTracker.On("ag");
            return tracker == null ? -1 : tracker.Write((int)handle, buffer);
        }

        /// <summary>
        /// What the device has sent, up to length bytes: empty when nothing is waiting, null when the
        /// handle is not open.
        /// </summary>
        public static byte[] Read(IntPtr handle, int length)
        {
            return SimulatedTracker.On("ag")?.Read((int)handle, length);
        }
    }
}
