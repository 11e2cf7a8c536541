// Stand-in for DevExpress (not served by any registry): asks for the view that shows a master row's details.
using System;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void MasterRowGetLevelDefaultViewEventHandler(object sender, MasterRowGetLevelDefaultViewEventArgs e);

    public class MasterRowGetLevelDefaultViewEventArgs : EventArgs
    {
        public MasterRowGetLevelDefaultViewEventArgs(int rowHandle, int relationIndex, BaseView defaultView)
        {
            RowHandle = rowHandle;
            RelationIndex = relationIndex;
            DefaultView = defaultView;
        }

        public int RowHandle { get; }

        public int RelationIndex { get; }

        public BaseView DefaultView { get; set; }
    }
}
