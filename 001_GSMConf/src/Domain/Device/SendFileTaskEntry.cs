using System;
using System.Threading;

namespace GSMConf.Domain.Device
{
    /// <summary>
    /// Передача файла в устройство. index and max number the file in a batch (1 of 3, ...); 0 and 0
    /// for a single file.
    /// </summary>
    public class SendFileTaskEntry : SingleCommandTaskEntry
    {
        public string path { get; set; }
        public string deviceDir { get; set; }
        public int timeout_s { get; set; }
        public new CancellationTokenSource cancToken { get; set; }
        public Action<int, int, string> onProgressUpdate { get; set; }
        public new GetFilesFromPathTaskFinished onFinished { get; set; }
        public int index { get; set; }
        public int max { get; set; }
    }
}
