// Stand-in for DevExpress (not served by any registry): DevExpress.XtraBars.BarDockControls, the
// four dock controls (top, bottom, left, right) a BarManager places its bars in.
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarDockControls : IEnumerable<BarDockControl>
    {
        // The designer adds the dock controls in this order; one whose Dock is not set (yet) takes
        // the side of its place.
        private static readonly DockStyle[] sides = { DockStyle.Top, DockStyle.Bottom, DockStyle.Left, DockStyle.Right };
        private readonly BarManager manager;
        private readonly List<BarDockControl> controls = new List<BarDockControl>();

        internal BarDockControls(BarManager manager)
        {
            this.manager = manager;
        }

        public void Add(BarDockControl control)
        {
            if (controls.Contains(control))
                return;
            if (control.Dock == DockStyle.None && controls.Count < sides.Length)
                control.Dock = sides[controls.Count];
            controls.Add(control);
            control.Manager = manager;
            manager.ArrangeBars();
        }

        public IEnumerator<BarDockControl> GetEnumerator() => controls.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
