// Stand-in for UIAutomationClient (Windows UI Automation), which Mono lacks at run time: the
// element of a window, found by its handle, that can be given the focus.
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace System.Windows.Automation
{
    public sealed class AutomationElement
    {
        private readonly IntPtr handle;

        private AutomationElement(IntPtr handle)
        {
            this.handle = handle;
        }

        /// <summary>
        /// Null for IntPtr.Zero, the handle of a process without a main window (as under Mono).
        /// </summary>
        public static AutomationElement FromHandle(IntPtr hwnd)
        {
            return hwnd == IntPtr.Zero ? null : new AutomationElement(hwnd);
        }

        /// <summary>
        /// Brings the window to the front: a window of this program through Windows Forms, another
        /// program's window through the Windows API where that is at hand.
        /// </summary>
        public void SetFocus()
        {
            var control = Control.FromHandle(handle);
            if (control != null)
            {
                control.FindForm()?.Activate();
                control.Focus();
                return;
            }
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                SetForegroundWindow(handle);
            }
        }

        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);
    }
}
