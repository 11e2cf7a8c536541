// Stand-in for DevExpress (not served by any registry): the cells of a multi-editor row.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class MultiEditorRowPropertiesCollection : CollectionBase, IEnumerable<MultiEditorRowProperties>
    {
        private readonly MultiEditorRow owner;

        internal MultiEditorRowPropertiesCollection(MultiEditorRow owner)
        {
            this.owner = owner;
        }

        public MultiEditorRowProperties this[int index] => (MultiEditorRowProperties)List[index];

        public MultiEditorRowProperties Add(MultiEditorRowProperties properties)
        {
            List.Add(properties);
            return properties;
        }

        public void AddRange(MultiEditorRowProperties[] properties)
        {
            foreach (var item in properties)
                Add(item);
        }

        public int IndexOf(MultiEditorRowProperties properties) => List.IndexOf(properties);

        protected override void OnInsertComplete(int index, object value)
        {
            base.OnInsertComplete(index, value);
            ((MultiEditorRowProperties)value).Row = owner;
            owner.Grid?.OnRowsChanged();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            base.OnRemoveComplete(index, value);
            owner.Grid?.OnRowsChanged();
        }

        public new IEnumerator<MultiEditorRowProperties> GetEnumerator()
        {
            foreach (MultiEditorRowProperties item in List)
                yield return item;
        }
    }
}
