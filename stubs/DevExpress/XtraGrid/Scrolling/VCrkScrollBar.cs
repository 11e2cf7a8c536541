// Stand-in for DevExpress (not served by any registry): the vertical scroll bar of a grid control.
// The hosted grid draws the visible bar; this part, found among the grid control's Controls,
// gives its position as the top row index of the main view.
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Scrolling
{
    public class VCrkScrollBar : Control
    {
        private readonly GridControl owner;

        internal VCrkScrollBar(GridControl owner)
        {
            this.owner = owner;
            Visible = false;
        }

        public int Value
        {
            get => owner.MainView is GridView view ? view.TopRowIndex : 0;
            set
            {
                if (owner.MainView is GridView view)
                    view.TopRowIndex = value;
            }
        }
    }
}
