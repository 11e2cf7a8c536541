// Stand-in for DevExpress (not served by any registry): the data of a header button click: the
// button clicked.
using System;

namespace DevExpress.XtraBars.Docking2010
{
    public class BaseButtonEventArgs : EventArgs
    {
        public BaseButtonEventArgs(object button)
        {
            Button = button;
        }

        public object Button { get; }
    }
}
