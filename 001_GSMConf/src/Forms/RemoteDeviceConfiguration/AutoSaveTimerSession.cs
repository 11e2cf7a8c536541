/*
 * Calls SaveSession every three minutes (180000 ms) on a threading timer between Start and Stop.
 * Start and Stop are no-ops when the timer is already in the requested state.
 */
using System.Threading;

namespace GSMConf.Forms.RemoteDeviceConfiguration
{
    /// <summary>
    /// Таймер для автосохранения сессии в файл
    /// </summary>
    public class AutoSaveTimerSession
    {
        /// <summary>
        /// Муллисекунды
        /// </summary>
        internal const int INTERVAL_SAVE_SESSION = 180000;
        private System.Threading.Timer _timerSaveSession;

        internal bool IsRunning;


        /// <summary>
        /// Срабатывает при каждом интервале таймера
        /// </summary>
        internal System.Action SaveSession;


        internal void Start()
        {
            if (this.IsRunning)
            {
                return;
            }


            this.IsRunning = true;
            // The first tick comes one full interval after Start, not at once; callbacks run on a
            // thread-pool thread.
            _timerSaveSession = new System.Threading.Timer(this.CallbackTimerUpdateFileLicense, null,
                INTERVAL_SAVE_SESSION,
                INTERVAL_SAVE_SESSION);
        }

        internal void Stop()
        {
            if (!this.IsRunning)
            {
                return;
            }

            this.IsRunning = false;
            this._timerSaveSession.Dispose();
            this._timerSaveSession = null;
        }

        private void CallbackTimerUpdateFileLicense(object state)
        {
            // A tick already queued when Stop runs sees IsRunning false and does nothing.
            if (!this.IsRunning)
            {
                return;
            }

            this.SaveSession?.Invoke();
        }
    }
}
