/*
 * Dims a MainForm with a borderless black form at 30% opacity that it owns, and pairs it with a
 * WaitControl built from both forms. The overlay follows the covered form's moves and resizes
 * through handlers attached in the constructor and detached in OnFormClosing, and it turns off DWM
 * window transitions on the covered window at both of those points.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace GSMConf
{
    public class Transparent : XtraForm
    {
        public WaitControl WaitControl;
        // The covered form, kept apart from Owner: under Mono, Application.Exit disposes MainForm (which sets
        // Owner to null) before it raises this overlay's FormClosing.
        private readonly MainForm cover;
        [DllImport("dwmapi.dll")]
        private static extern int DwmSetWindowAttribute(IntPtr hWnd, int attr, ref int value, int attrLen);
        private const int DWMWA_TRANSITIONS_FORCEDISABLED = 3;
        public Transparent(MainForm tocover) {
            cover = tocover;
            CreateWaitControl(tocover);
            BackColor = System.Drawing.Color.Black;
            Opacity = 0.3;

            FormBorderStyle = FormBorderStyle.None;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            AutoScaleMode = AutoScaleMode.None;
            Location = tocover.Location;
            ClientSize = tocover.Size;

            tocover.LocationChanged += Cover_LocationChanged;
            tocover.ClientSizeChanged += Cover_ClientSizeChanged;

            Visible = false;
            Owner = tocover;

            // dwmapi.dll exists only on Windows from major version 6 onward, so older systems and other
            // platforms skip the call.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major >= 6) {
                // A nonzero int switches the attribute on, and 4 is the byte size of that int
                // passed as attrLen.
                int policy = 1;
                DwmSetWindowAttribute(
                    tocover.Handle, DWMWA_TRANSITIONS_FORCEDISABLED, ref policy, 4);
            }
        }


        public WaitControl CreateWaitControl(MainForm tocover)
        {
            WaitControl = new WaitControl(tocover, this);
            return WaitControl;

        }

        public WaitControl GetWaitControl()
        {
            return WaitControl;

        }
        /// <summary>
        /// Reads Owner, so once Owner is cleared the overlay stops following the covered form.
        /// </summary>
        private void Cover_LocationChanged(object sender, EventArgs e) {
            if (Owner != null)
                Location = Owner.Location;
        }
        // What if coverControl changes size while showed:
        private void Cover_ClientSizeChanged(object sender, EventArgs e) {
            // Copies the covered form's outer Size into this form's ClientSize, which matches
            // because the overlay has no border.
            if (Owner != null)
                ClientSize = Owner.Size;
        }

        protected override void OnFormClosing(FormClosingEventArgs e) {
            // Detaches from cover rather than Owner so the handlers are removed even when Owner is
            // already null.
            cover.LocationChanged -= Cover_LocationChanged;
            cover.ClientSizeChanged -= Cover_ClientSizeChanged;
            // Skips the DWM call once the covered form is disposed, since reading Handle on a
            // disposed form throws.
            if (!cover.IsDisposed && Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major >= 6) {
                int policy = 1;
                DwmSetWindowAttribute(
                    cover.Handle, DWMWA_TRANSITIONS_FORCEDISABLED, ref policy, 4);
            }
            base.OnFormClosing(e);
        }


        protected override void OnActivated(EventArgs e) {
            // Deferred through BeginInvoke so the covered form is reactivated after this
            // activation completes, keeping focus off the overlay.
            BeginInvoke(new Action(() => {
                Owner.Activate();
            }));
        }

    }
}
