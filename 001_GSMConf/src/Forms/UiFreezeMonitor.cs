/*
 * Watches UI responsiveness from a background thread. Each loop posts a callback to the control's
 * thread with BeginInvoke and times how long it waits to run. A run later than the threshold logs
 * the delay, and a callback still pending after the sleep interval logs a freeze; both cases
 * suspend the UI thread briefly and log a stack trace. The loop stops when BeginInvoke throws
 * InvalidOperationException.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace GSMConf.Forms
{
    public class UiFreezeMonitor
    {
        private readonly Control _control;

        private readonly Thread _thread;

        private readonly int _interval;
        private readonly int _threshold;
        /// <summary>
        /// An OS thread id: it is compared with ProcessThread.Id and GetCurrentThreadId, so callers
        /// must pass the native id, not ManagedThreadId.
        /// </summary>
        private readonly int _uiThreadId;

        private const int THREAD_SUSPEND_RESUME = 0x0002;

        private ILogger _logger;

        [DllImport("kernel32.dll")]
        static extern IntPtr OpenThread(int dwDesiredAccess, bool bInheritHandle, int dwThreadId);

        [DllImport("kernel32.dll")]
        static extern uint SuspendThread(IntPtr hThread);

        [DllImport("kernel32.dll")]
        static extern int ResumeThread(IntPtr hThread);

        [DllImport("kernel32.dll")]
        static extern int GetCurrentThreadId();

        public UiFreezeMonitor(Control control, int uiThreadId, ILogger logger, int checkIntervalMs = 200, int freezeThresholdMs = 300)
        {
            _control = control;
            _interval = checkIntervalMs;
            _threshold = freezeThresholdMs;
            _uiThreadId = uiThreadId;

            _thread = new Thread(Watch) { IsBackground = true };
            _thread.Start();

            _logger = logger;
        }

        private void Watch()
        {
            while (true)
            {
                var sw = Stopwatch.StartNew();
                // Declared inside the loop, so each posted callback has its own stopwatch and flag
                // even when earlier callbacks are still pending.
                bool done = false;

                try
                {
                    _control.BeginInvoke(new Action(() =>
                    {
                        sw.Stop();
                        done = true;

                        if (sw.ElapsedMilliseconds > _threshold)
                        {
                            _logger.LogDebug("⚠️ UI задержка {ElapsedMilliseconds} мс", sw.ElapsedMilliseconds);

                            DumpUiThreadStack();
                        }
                    }));
                }
                catch (InvalidOperationException)
                {
                    // The control is disposed or its handle is gone; stop watching.
                    return;
                }

                // With the defaults, a callback delayed 250 ms is reported as frozen after the 200
                // ms sleep, but it is not reported as a delay when it runs, because 250 does not
                // exceed 300.
                Thread.Sleep(_interval);

                // UI вообще не отвечает
                if (!done)
                {
                    _logger.LogDebug("🚨 UI полностью завис!");

                    DumpUiThreadStack();
                }
            }
        }
        private void DumpUiThreadStack()
        {
            try
            {
                var proc = Process.GetCurrentProcess();

                var uiThread = proc.Threads
                    .Cast<ProcessThread>()
                    .FirstOrDefault(t => t.Id == _uiThreadId);

                // Prevents the UI thread from suspending itself when this is called from the
                // posted callback.
                if (uiThread == null || GetCurrentThreadId() == _uiThreadId) return;

                // Requests only the access right needed to suspend and resume the thread; a zero
                // handle aborts the dump.
                IntPtr handle = OpenThread(THREAD_SUSPEND_RESUME, false, uiThread.Id);

                if (handle == IntPtr.Zero) return;

                SuspendThread(handle);

                try
                {
                    var st = new StackTrace(true);

                    _logger.LogDebug("=== UI Thread Stack ===");
                    _logger.LogDebug(st.ToString());
                }
                finally
                {
                    // Resumes in finally so the UI thread is not left suspended if logging throws.
                    ResumeThread(handle);
                }
            }
            catch (System.Exception ex)
            {
                _logger.LogDebug(ex, "Ошибка при снятии стека");
            }
        }
    }
}
