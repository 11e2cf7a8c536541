// Stand-in for DevExpress (not served by any registry): the columns of a grid view.
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnCollection : CollectionBase, IEnumerable<GridColumn>
    {
        private readonly ColumnView view;

        public GridColumnCollection(ColumnView view)
        {
            this.view = view;
        }

        public GridColumn this[int index] => (GridColumn)List[index];

        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);

        public GridColumn Add(GridColumn column)
        {
            List.Add(column);
            return column;
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (var column in columns)
                Add(column);
        }

        public void Insert(int index, GridColumn column) => List.Insert(index, column);

        public void Remove(GridColumn column) => List.Remove(column);

        public bool Contains(GridColumn column) => List.Contains(column);

        public int IndexOf(GridColumn column) => List.IndexOf(column);

        public GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (GridColumn column in List)
                if (column.FieldName == fieldName)
                    return column;
            return null;
        }

        public new IEnumerator<GridColumn> GetEnumerator()
        {
            foreach (GridColumn column in List)
                yield return column;
        }

        protected override void OnInsertComplete(int index, object value)
        {
            base.OnInsertComplete(index, value);
            view?.OnColumnInserted((GridColumn)value);
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            base.OnRemoveComplete(index, value);
            view?.OnColumnRemoved((GridColumn)value);
        }

        protected override void OnClearComplete()
        {
            base.OnClearComplete();
            view?.OnColumnsChanged();
        }

        protected override void OnClear()
        {
            foreach (GridColumn column in List)
                column.View = null;
            base.OnClear();
        }
    }
}
