// Stand-in for DevExpress (not served by any registry): a look-up editor whose drop-down is a grid
// (Properties.View) showing the rows of DataSource; clicking a row picks its ValueMember value.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;

namespace DevExpress.XtraEditors
{
    public class GridLookUpEdit : LookUpEditBase
    {
        public override string EditorTypeName => "GridLookUpEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)base.Properties;

        protected override Control CreatePopupControl()
        {
            var p = Properties;
            var grid = new GridControl { DataSource = p.DataSource, Size = p.PopupFormSize.IsEmpty ? new System.Drawing.Size(System.Math.Max(Width, 300), 200) : p.PopupFormSize };
            var view = p.View;
            grid.MainView = view;
            view.GridControl = grid;
            XtraGrid.Views.Grid.RowClickEventHandler pick = null;
            pick = (s, e) =>
            {
                if (e.RowHandle < 0)
                    return;
                view.RowClick -= pick;
                AcceptPopupValue(p.GetField(view.GetRow(e.RowHandle), p.ValueMember));
            };
            view.RowClick += pick;
            return grid;
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    // How a grid look-up finds rows as the user types.
    public enum GridLookUpSearchMode
    {
        AutoFilter,
        AutoComplete,
        AutoSearch
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        XtraGrid.Views.Grid.GridView view;

        public override string EditorTypeName => "GridLookUpEdit";

        // The view the drop-down grid shows.
        public XtraGrid.Views.Grid.GridView View => view ?? (view = new XtraGrid.Views.Grid.GridView());

        public XtraGrid.Views.Grid.GridView PopupView
        {
            get => View;
            set => view = value;
        }

        public new GridLookUpSearchMode SearchMode { get; set; }
    }
}
