// Stand-in for DevExpress (not served by any registry): the items of a combo box editor.
using System.Collections;

namespace DevExpress.XtraEditors.Controls
{
    public class ComboBoxItemCollection : CollectionBase
    {
        public object this[int index]
        {
            get => List[index];
            set => List[index] = value;
        }

        public int Add(object item) => List.Add(item);

        public void AddRange(ICollection items)
        {
            foreach (var item in items)
                List.Add(item);
        }

        public void Insert(int index, object item) => List.Insert(index, item);

        public int IndexOf(object item) => item == null ? -1 : List.IndexOf(item);
    }
}
