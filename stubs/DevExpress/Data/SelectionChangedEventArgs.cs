// Stand-in for DevExpress (not served by any registry): the selection of a grid view changed.
using System;
using System.ComponentModel;

namespace DevExpress.Data
{
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow)
        {
            Action = action;
            ControllerRow = controllerRow;
        }

        public CollectionChangeAction Action { get; }

        /// <summary>The row handle added or removed; InvalidRowHandle when many changed.</summary>
        public int ControllerRow { get; }
    }
}
