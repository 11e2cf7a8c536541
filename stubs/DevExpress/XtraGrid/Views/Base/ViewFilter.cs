// Stand-in for DevExpress (not served by any registry): the filter a view applies to its rows.
namespace DevExpress.XtraGrid.Views.Base
{
    public class ViewFilter
    {
        private readonly ColumnView view;

        internal ViewFilter(ColumnView view)
        {
            this.view = view;
        }

        public bool IsEmpty => view.ActiveFilterCriteria is null;

        public void Clear() => view.ActiveFilterCriteria = null;
    }
}
