// Stand-in for DevExpress (not served by any registry): lets the program set the appearance of a whole row.
using System;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Appearance = appearance;
        }

        public int RowHandle { get; }

        public AppearanceObject Appearance { get; }

        /// <summary>The row's appearance wins over the focused and selected row appearance.</summary>
        public bool HighPriority { get; set; }
    }
}
