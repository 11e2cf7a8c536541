using System;
using System.Runtime.InteropServices;

namespace GSMConf.Domain.USB
{
    /// <summary>
    /// Asks Windows to send WM_DEVICECHANGE (DBT_DEVICEARRIVAL / DBT_DEVICEREMOVECOMPLETE) for
    /// every device interface to a window, so MainForm.WndProc can rescan USB when a device is
    /// plugged in or out.
    /// </summary>
    public static class UsbNotification
    {
        private const int DbtDevtypDeviceinterface = 5;
        private const int DeviceNotifyAllInterfaceClasses = 4;

        [StructLayout(LayoutKind.Sequential)]
        private struct DevBroadcastDeviceinterface
        {
            internal int Size;
            internal int DeviceType;
            internal int Reserved;
            internal Guid ClassGuid;
            internal short Name;
        }

        [DllImport("user32.dll", SetLastError = true)]
        private static extern IntPtr RegisterDeviceNotification(IntPtr recipient, IntPtr notificationFilter, int flags);

        /// <summary>
        /// Where user32 has no device notifications (Mono on Linux), nothing is registered and
        /// devices are found by the scan the main form starts.
        /// </summary>
        public static void RegisterUsbDeviceNotification(IntPtr windowHandle)
        {
            var dbi = new DevBroadcastDeviceinterface
            {
                DeviceType = DbtDevtypDeviceinterface,
                Size = Marshal.SizeOf(typeof(DevBroadcastDeviceinterface))
            };
            IntPtr buffer = Marshal.AllocHGlobal(dbi.Size);
            try
            {
                Marshal.StructureToPtr(dbi, buffer, true);
                RegisterDeviceNotification(windowHandle, buffer, DeviceNotifyAllInterfaceClasses);
            }
            catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
            {
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
        }
    }
}
