// Stand-in for DevExpress (not served by any registry): the filter of a column view; rows the
// active filter criteria do not fit are not shown.
using System.Collections;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.XtraGrid.Data;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract partial class ColumnView
    {
        private CriteriaOperator activeFilterCriteria;
        private ViewFilter activeFilter;

        public ViewFilter ActiveFilter => activeFilter ??= new ViewFilter(this);

        public CriteriaOperator ActiveFilterCriteria
        {
            get => activeFilterCriteria;
            set
            {
                activeFilterCriteria = value;
                if (!IsInitializing)
                    RefreshData();
            }
        }

        public void ClearColumnsFilter() => ActiveFilterCriteria = null;

        partial void FilterRows(IList source, List<int> rowIndexes)
        {
            if (activeFilterCriteria is null || source.Count == 0)
                return;
            var evaluator = new ExpressionEvaluator(ListSourceAccess.GetProperties(source, source[0]), activeFilterCriteria);
            rowIndexes.RemoveAll(i => !evaluator.Fit(source[i]));
        }
    }
}
