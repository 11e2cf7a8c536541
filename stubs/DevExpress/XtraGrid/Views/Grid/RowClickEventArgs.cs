// Stand-in for DevExpress (not served by any registry): a mouse click on a row.
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }

        public bool Handled { get; set; }
    }
}
