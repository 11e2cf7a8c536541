using System.Threading;
using System.Windows.Forms;

namespace GSMConf.Tests.Devices
{
    /// <summary>
    /// Continuations of the window thread's awaits go back to that thread through the window.
    /// Mono's WindowsFormsSynchronizationContext posts through one control made by the first thread
    /// of the process that made a control; when another test made it, those posts are never run.
    /// </summary>
    internal sealed class WindowContext : SynchronizationContext
    {
        private readonly Control window;

        internal WindowContext(Control window)
        {
            this.window = window;
        }

        public override void Post(SendOrPostCallback d, object state)
        {
            window.BeginInvoke(d, state);
        }

        public override void Send(SendOrPostCallback d, object state)
        {
            window.Invoke(d, state);
        }
    }
}
