// Stand-in for DevExpress (not served by any registry): the columns a view shows, in their order.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnReadOnlyCollection : ReadOnlyCollection<GridColumn>
    {
        public GridColumnReadOnlyCollection(IList<GridColumn> columns)
            : base(columns)
        {
        }
    }
}
