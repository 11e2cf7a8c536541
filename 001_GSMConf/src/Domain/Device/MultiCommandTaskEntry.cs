using System;
using System.Collections.Generic;

namespace GSMConf.Domain.Device
{
    /// <summary>
    /// A batch of commands for the chat; onFinished gets them back with their replies.
    /// </summary>
    public class MultiCommandTaskEntry
    {
        public List<CommandEntry> commands;

        public Action<IEnumerable<CommandEntry>> onFinished;

        /// <summary>
        /// Marks a batch whose replies come from a profile rather than from read commands.
        /// </summary>
        public bool excludeReadCmd;
    }
}
