using System;
using System.Collections.Generic;
using System.Threading;

namespace GSMConf.Domain.Device
{
    /// <summary>
    /// One item of the chat's queue: batches of commands (tasks) or a single command or file task
    /// (task). onCompleted gets the batches back once all are done.
    /// </summary>
    public class ChatTask
    {
        public List<MultiCommandTaskEntry> tasks;

        public SingleCommandTaskEntry task;

        public Action<bool, List<MultiCommandTaskEntry>> onCompleted;

        public Action<int, int, string> onProgressUpdate;

        public CancellationToken cancellToken;

        public ChatContext ChatContext;
    }
}
