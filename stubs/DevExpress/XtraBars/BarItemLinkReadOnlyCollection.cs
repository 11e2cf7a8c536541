// Stand-in for DevExpress (not served by any registry): the links that show one bar item
// (BarItem.Links).
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraBars
{
    public class BarItemLinkReadOnlyCollection : IEnumerable<BarItemLink>
    {
        private readonly List<BarItemLink> links;

        internal BarItemLinkReadOnlyCollection(List<BarItemLink> links)
        {
            this.links = new List<BarItemLink>(links);
        }

        public IEnumerator<BarItemLink> GetEnumerator() => links.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
