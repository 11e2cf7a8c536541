// Stand-in for DevExpress (not served by any registry): DevExpress.XtraBars.BarItemLinkCollection,
// the links of a bar, sub menu or popup menu. Every change lets the owner rebuild what it shows.
using System;
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraBars
{
    public class BarItemLinkCollection : IEnumerable<BarItemLink>
    {
        private readonly List<BarItemLink> links = new List<BarItemLink>();
        private readonly Action changed;

        internal BarItemLinkCollection(Action changed)
        {
            this.changed = changed;
        }

        /// <summary>The bar these links are on; null for the links of a menu.</summary>
        internal Bar OwnerBar { get; set; }

        public int Count => links.Count;

        public BarItemLink this[int index] => links[index];

        internal BarItemLink Add(BarItem item)
        {
            return Insert(links.Count, item);
        }

        internal BarItemLink Insert(int index, BarItem item)
        {
            var link = InsertSilently(index, item);
            changed();
            return link;
        }

        /// <summary>Adds links for several items and lets the owner rebuild once.</summary>
        internal void AddRange(IEnumerable<LinkPersistInfo> infos)
        {
            foreach (var info in infos)
                info.Apply(InsertSilently(links.Count, info.Item));
            changed();
        }

        private BarItemLink InsertSilently(int index, BarItem item)
        {
            var link = new BarItemLink(item, this);
            links.Insert(index, link);
            item.links.Add(link);
            return link;
        }

        internal void NotifyChanged() => changed();

        internal int IndexOf(BarItemLink link) => links.IndexOf(link);

        public void Remove(BarItemLink link)
        {
            if (link == null || !links.Remove(link))
                return;
            Detach(link);
            changed();
        }

        public void Clear()
        {
            foreach (var link in links)
                Detach(link);
            links.Clear();
            changed();
        }

        private static void Detach(BarItemLink link)
        {
            link.Item.links.Remove(link);
            link.Owner = null;
            link.ReleaseStripItems();
        }

        public IEnumerator<BarItemLink> GetEnumerator() => links.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
