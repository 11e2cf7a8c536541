// Stand-in for DevExpress (not served by any registry): the repository items a grid, vertical grid or tree list owns
// (its RepositoryItems); the designer adds every in-place editor here.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCollection : CollectionBase, IEnumerable<RepositoryItem>
    {
        public RepositoryItem this[int index] => (RepositoryItem)List[index];

        public int Add(RepositoryItem item) => List.Contains(item) ? List.IndexOf(item) : List.Add(item);

        public void AddRange(RepositoryItem[] items)
        {
            foreach (var item in items)
                Add(item);
        }

        public void Remove(RepositoryItem item) => List.Remove(item);

        public bool Contains(RepositoryItem item) => List.Contains(item);

        public new IEnumerator<RepositoryItem> GetEnumerator()
        {
            foreach (RepositoryItem item in List)
                yield return item;
        }
    }
}
