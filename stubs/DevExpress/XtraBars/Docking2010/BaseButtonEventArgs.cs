// Stand-in for DevExpress (not served by any registry): the data of a header button click: the
// button clicked.
using System;
using DevExpress.XtraEditors.ButtonPanel;

namespace DevExpress.XtraBars.Docking2010
{
    public class BaseButtonEventArgs : EventArgs
    {
        public BaseButtonEventArgs(IBaseButton button)
        {
            Button = button;
        }

        public IBaseButton Button { get; }
    }
}
