using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using GSMConf.Domain.USB;

namespace GSMConf.Domain.Device
{
    /// <summary>
    /// Обмен с устройством: очередь команд, чтение и передача файлов
    /// </summary>
    public interface IDeviceChat
    {
        /// <summary>
        /// The channel the exchange runs over.
        /// </summary>
        IDeviceTransport transport { get; }

        string levelSupportedParams { get; }
        string genericSupportedParams { get; }
        string longSupportedParams { get; }
        string discrSupportedParams { get; }

        /// <summary>
        /// Every module record the device sent, as received.
        /// </summary>
        List<byte> modulesContent { get; }

        /// <summary>
        /// supModules holds the module numbers to take into account.
        /// </summary>
        Task<IEnumerable<HardModule>> GetModulesListAsync(HashSet<int> supModules);

        /// <summary>
        /// The caller awaits the result. secForTimeout is in seconds and is 5 by default.
        /// </summary>
        Task<CommandEntry> ProcessCommandBlocked(string command, uint secForTimeout = 5, ChatContext chatContext = null, bool isLegacy = false);

        /// <summary>
        /// Returns without waiting; the result arrives in onFinished.
        /// </summary>
        void ProcessCommand(string command, CommandTaskFinished onFinished, ChatContext chatContext = null, bool isLegacy = false);

        void ProcessCommand(string command, CommandTaskFinishedWithPower onFinished, ChatContext chatContext = null, bool isLegacy = false);

        /// <summary>
        /// The same as above, with a time passed along with the command.
        /// </summary>
        void ProcessCommand(string command, CommandTaskFinished onFinished, DateTime time, ChatContext chatContext, bool isLegacy = false);

        CancellationTokenSource ProcessControlTasks(List<MultiCommandTaskEntry> tasks, CancellationToken cancToken, ChatContext chatContext, Action<bool, List<MultiCommandTaskEntry>> onCompleted = null, Action<int, int, string> onProgressUpdate = null, Action<string> action = null);

        /// <summary>
        /// The awaitable form of ProcessControlTasks; timeout_s is in seconds.
        /// </summary>
        Task<bool> ProcessControlTasksBlocked(List<MultiCommandTaskEntry> tasks, CancellationToken cancToken, uint timeout_s, Action<int, int, string> onProgressUpdate);

        CancellationTokenSource ProcessGettingAllFilesFromPath(string path, int timeout_s, CancellationToken cancToken, ChatContext chatContext, Action<int, int, string> onProgressUpdate = null, GetFilesFromPathTaskFinished onFinished = null);

        /// <summary>
        /// index and max default to 0.
        /// </summary>
        CancellationTokenSource ProcessSendFileToDev(string path, string devicePath, int timeout_s, CancellationToken cancToken, ChatContext chatContext, Action<int, int, string> onUpdate = null, GetFilesFromPathTaskFinished onFinished = null, int index = 0, int max = 0);

        /// <summary>
        /// All paths go to the same devicePath.
        /// </summary>
        CancellationTokenSource ProcessSendMultipleFileToDev(string[] path, string devicePath, int timeout_s, CancellationToken cancToken, ChatContext chatContext, Action<int, int, string> onUpdate = null, GetFilesFromPathTaskFinished onFinished = null);

        Task Close();
    }
}
