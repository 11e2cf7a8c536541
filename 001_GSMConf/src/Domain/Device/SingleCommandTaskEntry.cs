using System;
using System.Threading;

namespace GSMConf.Domain.Device
{
    /// <summary>
    /// Одна команда в очереди чата. ChatTask.task holds it, or a file task derived from it.
    /// </summary>
    public class SingleCommandTaskEntry
    {
        public CommandEntry command { get; set; }
        public CommandTaskFinished onFinished { get; set; }
        public CommandTaskFinishedWithPower onFinishedWithPower { get; set; }

        /// <summary>
        /// Set when the task is done, for a caller that waits on it.
        /// </summary>
        public EventWaitHandle evFinished { get; set; }

        public uint? timeoutSec { get; set; }
        public CancellationToken cancToken { get; set; }
        public DateTime time { get; set; }
    }
}
