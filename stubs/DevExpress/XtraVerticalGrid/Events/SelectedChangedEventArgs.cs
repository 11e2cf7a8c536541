// Stand-in for DevExpress (not served by any registry): the selection of a vertical grid changed.
using System;

namespace DevExpress.XtraVerticalGrid.Events
{
    public delegate void SelectedChangedEventHandler(object sender, SelectedChangedEventArgs e);

    public class SelectedChangedEventArgs : EventArgs
    {
    }
}
