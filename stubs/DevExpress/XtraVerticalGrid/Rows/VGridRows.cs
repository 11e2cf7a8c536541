// Stand-in for DevExpress (not served by any registry): the rows of a vertical grid, or the child rows of a row.
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class VGridRows : CollectionBase, IEnumerable<BaseRow>
    {
        private readonly BaseRow parentRow;
        private VGridControlBase grid;

        internal VGridRows(VGridControlBase grid)
        {
            this.grid = grid;
        }

        internal VGridRows(BaseRow parentRow)
        {
            this.parentRow = parentRow;
        }

        internal VGridControlBase Grid => grid ?? parentRow?.Grid;

        public BaseRow this[int index] => (BaseRow)List[index];

        public BaseRow this[string name]
        {
            get
            {
                foreach (BaseRow row in List)
                    if (row.Name == name)
                        return row;
                return null;
            }
        }

        public BaseRow Add(BaseRow row)
        {
            List.Add(row);
            return row;
        }

        public void AddRange(BaseRow[] rows)
        {
            foreach (var row in rows)
                Add(row);
        }

        public void Insert(int index, BaseRow row) => List.Insert(index, row);

        public void Remove(BaseRow row) => List.Remove(row);

        public bool Contains(BaseRow row) => List.Contains(row);

        public int IndexOf(BaseRow row) => List.IndexOf(row);

        protected override void OnInsertComplete(int index, object value)
        {
            base.OnInsertComplete(index, value);
            var row = (BaseRow)value;
            row.OwnerRows = this;
            row.ParentRow = parentRow;
            Grid?.OnRowsChanged();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            base.OnRemoveComplete(index, value);
            ((BaseRow)value).OwnerRows = null;
            Grid?.OnRowsChanged();
        }

        protected override void OnClearComplete()
        {
            base.OnClearComplete();
            Grid?.OnRowsChanged();
        }

        public new IEnumerator<BaseRow> GetEnumerator()
        {
            foreach (BaseRow row in List)
                yield return row;
        }
    }
}
