// Stand-in for DevExpress (not served by any registry): DevExpress.XtraBars.BarItems, the items a
// BarManager owns (BarManager.Items).
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraBars
{
    public class BarItems : IEnumerable<BarItem>
    {
        private readonly BarManager manager;
        private readonly List<BarItem> items = new List<BarItem>();

        internal BarItems(BarManager manager)
        {
            this.manager = manager;
        }

        public int Count => items.Count;

        public void AddRange(BarItem[] range)
        {
            foreach (var item in range)
            {
                items.Add(item);
                item.Manager = manager;
            }
        }

        internal void Remove(BarItem item)
        {
            if (items.Remove(item))
                item.Manager = null;
        }

        public IEnumerator<BarItem> GetEnumerator() => items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
