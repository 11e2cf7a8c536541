using System;
using System.Windows.Forms;

namespace GSMConf.CustomControl
{
    /// <summary>
    /// The loading state of a form while one of its operations runs: the form locks its controls
    /// on FormLoading and frees them on FormUnloading, and it is not closed while loading.
    /// </summary>
    internal class LoadingFormControler
    {
        internal event Action FormLoading;

        internal event Action FormUnloading;

        internal bool IsLoading { get; private set; }

        internal void SetLoading()
        {
            IsLoading = true;
            FormLoading?.Invoke();
        }

        internal void SetUnloading()
        {
            IsLoading = false;
            FormUnloading?.Invoke();
        }

        /// <summary>
        /// Keeps the form open while an operation runs, so that the operation does not finish on a
        /// closed form.
        /// </summary>
        internal void EventHandlerFormClosing(object sender, FormClosingEventArgs e)
        {
            if (IsLoading)
            {
                e.Cancel = true;
            }
        }
    }
}
