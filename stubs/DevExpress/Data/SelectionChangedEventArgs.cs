// Stand-in for DevExpress (not served by any registry): the event of a view whose selected rows
// changed.
using System;
using System.ComponentModel;

namespace DevExpress.Data
{
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs()
            : this(CollectionChangeAction.Refresh, int.MinValue)
        {
        }

        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow)
        {
            Action = action;
            ControllerRow = controllerRow;
        }

        public CollectionChangeAction Action { get; }

        // The row handle that was selected or unselected (int.MinValue for many rows at once).
        public int ControllerRow { get; }
    }
}
