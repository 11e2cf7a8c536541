/*
 * Runs Action on a System.Threading.Timer every ten minutes once RefreshInit is called; the first
 * run comes one interval after the start.
 */
using System;
using System.Threading;

internal class LicenseRefreshTimerSystem
{
    internal const int IntervalInMilliseconds = 600000; // 10 * 60 * 1000 ms = 10 minute
    private Timer? _timer = null;
    internal bool Enabled = false;
    internal Action? Action = null;

    internal void RefreshInit()
    {
        // Enabled makes the setup happen only once; later calls keep the existing timer.
        if (Enabled)
        {
            return;
        }

        Enabled = true;
        _timer = new Timer(StartTimer, null, IntervalInMilliseconds, IntervalInMilliseconds);
    }

    private void StartTimer(object? state)
    {
        // Action is read at each tick, so it may be set or cleared after the timer starts; ticks
        // run on thread-pool threads.
        if (Action is null)
        {
            return;
        }

        Action();
    }
}
