// Stand-in for DevExpress (not served by any registry): the columns of a tree list.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumnCollection : CollectionBase, IEnumerable<TreeListColumn>
    {
        private readonly TreeList owner;

        internal TreeListColumnCollection(TreeList owner)
        {
            this.owner = owner;
        }

        public TreeListColumn this[int index] => (TreeListColumn)List[index];

        public TreeListColumn this[string fieldName]
        {
            get
            {
                foreach (TreeListColumn column in List)
                    if (column.FieldName == fieldName)
                        return column;
                return null;
            }
        }

        public TreeListColumn Add()
        {
            var column = new TreeListColumn();
            List.Add(column);
            return column;
        }

        public void AddRange(TreeListColumn[] columns)
        {
            foreach (var column in columns)
                List.Add(column);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            base.OnInsertComplete(index, value);
            ((TreeListColumn)value).TreeList = owner;
            owner.OnColumnsChanged();
        }

        protected override void OnClearComplete()
        {
            base.OnClearComplete();
            owner.OnColumnsChanged();
        }

        public new IEnumerator<TreeListColumn> GetEnumerator()
        {
            foreach (TreeListColumn column in List)
                yield return column;
        }
    }
}
