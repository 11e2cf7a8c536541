using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GSMConf.CustomControl
{
    /// <summary>
    /// Закрывает элемент на время ожидания панелью с бегущим индикатором
    /// </summary>
    public static class OverlayHelper
    {
        /// <summary>
        /// There is one overlay per control, keyed by the control. A second StartWait before
        /// StopWait does nothing, and one StopWait removes the overlay.
        /// </summary>
        private static readonly Dictionary<Control, Control> Overlays = new();

        public static void StartWait(this Control control)
        {
            if (control == null || Overlays.ContainsKey(control))
            {
                return;
            }

            var progress = new ProgressBar
            {
                Style = ProgressBarStyle.Marquee,
                Width = 160,
                Height = 16
            };
            var overlay = new Panel
            {
                Dock = DockStyle.Fill,
                BackColor = SystemColors.Control
            };
            overlay.Controls.Add(progress);
            // Keeps the bar centred. For example, a 400x100 overlay puts the 160x16 bar at (120,
            // 42).
            overlay.Resize += (_, _) => progress.Location = new Point(
                (overlay.Width - progress.Width) / 2, (overlay.Height - progress.Height) / 2);

            Overlays[control] = overlay;
            control.Controls.Add(overlay);
            // Docked at Fill and brought to the front, the overlay covers the control's other
            // children.
            overlay.BringToFront();
        }

        /// <summary>
        /// Brings an overlay started before the element was shown back to the front.
        /// </summary>
        public static void TryShowWait(this Control control)
        {
            if (control != null && Overlays.TryGetValue(control, out var overlay))
            {
                overlay.BringToFront();
            }
        }

        public static void StopWait(this Control control)
        {
            if (control == null || !Overlays.TryGetValue(control, out var overlay))
            {
                return;
            }

            // The entry is dropped first, so a repeated StopWait returns at the guard.
            Overlays.Remove(control);
            control.Controls.Remove(overlay);
            overlay.Dispose();
        }
    }
}
