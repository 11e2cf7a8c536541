// Stand-in for DevExpress (not served by any registry): DevExpress.XtraBars.Bars, the bars of a
// BarManager (BarManager.Bars).
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraBars
{
    public class Bars : IEnumerable<Bar>
    {
        private readonly BarManager manager;
        private readonly List<Bar> bars = new List<Bar>();

        internal Bars(BarManager manager)
        {
            this.manager = manager;
        }

        public int Count => bars.Count;

        public Bar this[int index] => bars[index];

        public void AddRange(Bar[] items)
        {
            foreach (var bar in items)
            {
                bars.Add(bar);
                bar.Manager = manager;
                bar.Rebuild();
            }
        }

        public void Remove(Bar bar)
        {
            if (!bars.Remove(bar))
                return;
            bar.ReleaseStrip();
            bar.Manager = null;
            manager.ArrangeBars();
        }

        public IEnumerator<Bar> GetEnumerator() => bars.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
