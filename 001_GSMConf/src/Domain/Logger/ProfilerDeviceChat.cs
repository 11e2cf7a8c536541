using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GSMConf.Domain.Device;
using GSMConf.Domain.Device.AGST;

namespace GSMConf.Domain.Logger
{
    /// <summary>
    /// Журнал обмена с устройством для разбора задержек: each sent frame and each reply with the
    /// time since its command went out, in chat-profile-yyyyMMdd.txt in the debug log folder. It
    /// writes only while the settings have administrator mode and chat profiling on.
    /// </summary>
    public static class ProfilerDeviceChat
    {
        private static readonly object fileLock = new object();
        /// <summary>
        /// Keyed by command text. A second send of the same command before its reply overwrites the
        /// first time.
        /// </summary>
        private static readonly Dictionary<string, DateTime> sentAt = new Dictionary<string, DateTime>();
        private static AppConfig config;

        /// <summary>
        /// Read on every call, so switching settings takes effect at once. Nothing is written
        /// before Initialize.
        /// </summary>
        private static bool isOn => config != null && config.IsAdministrator && config.IsProfilingDeviceChat;

        public static void Initialize(AppConfig appConfig)
        {
            config = appConfig;
        }

        public static void SendCommand(AgtpFrame frame, byte[] data)
        {
            if (!isOn)
                return;

            var now = DateTime.UtcNow;
            lock (fileLock)
            {
                // Every command in the frame gets the same send time. Packets without a
                // CommandEntry are skipped.
                foreach (var cmd in frame.packets.Values.Select(p => p.userData).OfType<CommandEntry>())
                    sentAt[cmd.command ?? ""] = now;
            }
            Write($"SEND {data.Length} bytes {frame}");
        }

        public static void CorrectReplayCommand(string baseCommand, byte[] reply, CommandEntry cmd)
        {
            if (isOn)
                Write($"REPLY {Elapsed(baseCommand)} ms {baseCommand} -> {cmd.reply?.status} {BitConverter.ToString(reply)}");
        }

        public static void TimeoutReplayCommand(string baseCommand)
        {
            if (isOn)
                Write($"TIMEOUT {Elapsed(baseCommand)} ms {baseCommand}");
        }

        public static void NullReplayCommand(string baseCommand, byte[] reply)
        {
            if (isOn)
                Write($"EMPTY {Elapsed(baseCommand)} ms {baseCommand}");
        }

        /// <summary>
        /// Returns -1 when no send time is recorded. The entry is removed, so a second reply to one
        /// command also gets -1.
        /// </summary>
        private static long Elapsed(string command)
        {
            lock (fileLock)
            {
                if (!sentAt.TryGetValue(command ?? "", out var sent))
                    return -1;
                sentAt.Remove(command ?? "");
                return (long)(DateTime.UtcNow - sent).TotalMilliseconds;
            }
        }

        private static void Write(string line)
        {
            // Every caller checks isOn first, so config is set here.
            var folder = config.progDebugLogPath;
            if (string.IsNullOrEmpty(folder))
                return;

            lock (fileLock)
            {
                Directory.CreateDirectory(folder);
                // Uses the local date, so a session past midnight goes on in a new file.
                File.AppendAllText(Path.Combine(folder, $"chat-profile-{DateTime.Now:yyyyMMdd}.txt"),
                    $"{DateTime.Now:HH:mm:ss.fff} {line}{Environment.NewLine}");
            }
        }
    }
}
