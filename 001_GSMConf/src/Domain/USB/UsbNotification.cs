using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using USBDevices;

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
        private const int WmDevicechange = 0x0219;
        private const int DbtDevicearrival = 0x8000;
        private const int DbtDeviceremovecomplete = 0x8004;

        private static Timer attachedWatch;
        private static HashSet<string> attached;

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
        /// Where user32 has no device notifications (Mono on Linux), the attached devices are
        /// watched instead and the window gets the same messages when they change.
        /// Called on the UI thread.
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
                WatchAttachedDevices(windowHandle);
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
        }

        /// <summary>
        /// Lists the attached devices every 1.5 s (the enumeration the main form's scan uses) on a
        /// UI timer and sends WM_DEVICECHANGE to the window when a device appeared or left.
        /// </summary>
        private static void WatchAttachedDevices(IntPtr windowHandle)
        {
            attachedWatch?.Dispose();
            attached = AttachedDevices() ?? new HashSet<string>();
            attachedWatch = new Timer { Interval = 1500 };
            attachedWatch.Tick += (sender, e) =>
            {
                var window = Control.FromHandle(windowHandle);
                if (window == null || window.IsDisposed)
                {
                    attachedWatch.Stop();
                    return;
                }
                var now = AttachedDevices();
                if (now == null)
                    return;
                bool arrived = now.Except(attached).Any();
                bool removed = attached.Except(now).Any();
                attached = now;
                if (removed)
                    SendDeviceChange(window, DbtDeviceremovecomplete);
                if (arrived)
                    SendDeviceChange(window, DbtDevicearrival);
            };
            attachedWatch.Start();
        }

        /// <summary>
        /// The attached devices by vendor, product and serial, or null when they can't be listed.
        /// </summary>
        private static HashSet<string> AttachedDevices()
        {
            try
            {
                return new HashSet<string>(USBDeviceAG.EnumDevices().Select(d => $"{d.VID:X4}:{d.PID:X4}:{d.serial}"));
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// WindowTarget is the public entry through which a control receives its window messages
        /// (Mono's native window hands every message to it); it calls the window's WndProc.
        /// </summary>
        private static void SendDeviceChange(Control window, int eventCode)
        {
            var message = Message.Create(window.Handle, WmDevicechange, new IntPtr(eventCode), IntPtr.Zero);
            window.WindowTarget.OnMessage(ref message);
        }
    }
}
