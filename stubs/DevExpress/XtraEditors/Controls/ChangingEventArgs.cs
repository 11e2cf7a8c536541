// Stand-in for DevExpress (not served by any registry): the cancelable EditValueChanging event.
using System.ComponentModel;

namespace DevExpress.XtraEditors.Controls
{
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue)
            : this(oldValue, newValue, false)
        {
        }

        public ChangingEventArgs(object oldValue, object newValue, bool cancel)
            : base(cancel)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public object OldValue { get; }

        // A handler may replace the value that is about to be set.
        public object NewValue { get; set; }
    }
}
