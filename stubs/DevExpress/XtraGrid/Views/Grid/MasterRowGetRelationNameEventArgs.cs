// Stand-in for DevExpress (not served by any registry): asks for the name of a master row's detail relation.
using System;

namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void MasterRowGetRelationNameEventHandler(object sender, MasterRowGetRelationNameEventArgs e);

    public class MasterRowGetRelationNameEventArgs : EventArgs
    {
        public MasterRowGetRelationNameEventArgs(int rowHandle, int relationIndex, string relationName)
        {
            RowHandle = rowHandle;
            RelationIndex = relationIndex;
            RelationName = relationName;
        }

        public int RowHandle { get; }

        public int RelationIndex { get; }

        public string RelationName { get; set; }
    }
}
