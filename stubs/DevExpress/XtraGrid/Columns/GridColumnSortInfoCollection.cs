// Stand-in for DevExpress (not served by any registry): the sorted columns of a view, first key first.
using System.Collections;
using System.Collections.Generic;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnSortInfoCollection : CollectionBase, IEnumerable<GridColumnSortInfo>
    {
        private readonly ColumnView view;

        public GridColumnSortInfoCollection(ColumnView view)
        {
            this.view = view;
        }

        public GridColumnSortInfo this[int index] => (GridColumnSortInfo)List[index];

        public void Add(GridColumnSortInfo info) => Add(info.Column, info.SortOrder);

        public void Add(GridColumn column, ColumnSortOrder sortOrder)
        {
            column.SortOrder = sortOrder;
        }

        public void AddRange(GridColumnSortInfo[] infos)
        {
            foreach (var info in infos)
                Add(info);
        }

        internal void Set(GridColumn column, ColumnSortOrder sortOrder)
        {
            for (int i = 0; i < List.Count; i++)
            {
                if (this[i].Column != column)
                    continue;
                if (sortOrder == ColumnSortOrder.None)
                    InnerList.RemoveAt(i);
                else
                    InnerList[i] = new GridColumnSortInfo(column, sortOrder);
                return;
            }
            if (sortOrder != ColumnSortOrder.None)
                InnerList.Add(new GridColumnSortInfo(column, sortOrder));
        }

        public new void Clear()
        {
            var columns = new List<GridColumn>();
            foreach (GridColumnSortInfo info in InnerList)
                columns.Add(info.Column);
            foreach (var column in columns)
                column.SortOrder = ColumnSortOrder.None;
        }

        public new IEnumerator<GridColumnSortInfo> GetEnumerator()
        {
            foreach (GridColumnSortInfo info in InnerList)
                yield return info;
        }

        internal ColumnView View => view;
    }
}
