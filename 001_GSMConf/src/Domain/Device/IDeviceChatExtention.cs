using System;
using System.Threading;

namespace GSMConf.Domain.Device
{
    public static class IDeviceChatExtention
    {
        /// <summary>
        /// Reading files without a chat context: the context names the path read.
        /// </summary>
        public static CancellationTokenSource ProcessGettingAllFilesFromPath(this IDeviceChat chat, string path, int timeout_s, CancellationToken cancToken, Action<int, int, string> onProgressUpdate, GetFilesFromPathTaskFinished onFinished)
        {
            return chat.ProcessGettingAllFilesFromPath(path, timeout_s, cancToken, new ChatContext(nameof(ProcessGettingAllFilesFromPath), path), onProgressUpdate, onFinished);
        }
    }
}
