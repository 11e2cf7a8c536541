// Part of the remote-configuration server stand-in: a device the server commands. It keeps named
// settings and answers the text commands the program sends: "NAME=value;" stores the value,
// "GNAME;" (or "NAME;", "NAME?") reads it, both answered "NAME=value"; an unknown name is not
// supported. "CONFREQUEST=0;" makes it export its profile into this week's data file, one piece
// each time the server lists its files, the last piece ending with "##########"; an export asked
// for during another follows it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Servers
{
    internal class SimulatedDevice
    {
        private const string StartModules = "\r\n----------\r\n";
        private const string StartCommands = "\r\n**********\r\n";
        private const string EndProfile = "##########";
        private const int UploadPieces = 3;

        // Devices write their text in the Cyrillic single-byte code page.
        private static readonly Encoding DeviceText = Encoding.GetEncoding(1251);

        private readonly DeviceConfig config;
        private readonly Dictionary<string, string> settings;
        private readonly Queue<byte[]> upload = new Queue<byte[]>();

        public SimulatedDevice(DeviceConfig config)
        {
            this.config = config;
            settings = new Dictionary<string, string>(config.settings, StringComparer.OrdinalIgnoreCase);
        }

        public int Serial => config.serial;

        public int VirtualId => config.virtual_id;

        public int State => config.state;

        /// <summary>
        /// Data files by the Monday of their week.
        /// </summary>
        public SortedDictionary<DateTime, List<byte>> DataFiles { get; } = new SortedDictionary<DateTime, List<byte>>();

        /// <summary>
        /// Runs one command text (one or more "...;" parts): the reply, and false when a part is
        /// not supported.
        /// </summary>
        public (bool supported, string reply) Execute(string command)
        {
            bool supported = true;
            var replies = new List<string>();
            foreach (string part in command.Split(';').Select(p => p.Trim()).Where(p => p.Length > 0))
            {
                int equals = part.IndexOf('=');
                if (equals > 0)
                {
                    string name = part.Substring(0, equals).Trim();
                    string value = part.Substring(equals + 1);
                    if (name.Equals("CONFREQUEST", StringComparison.OrdinalIgnoreCase))
                    {
                        StartProfileExport();
                    }
                    else
                    {
                        settings[name] = value;
                    }

                    replies.Add($"{name}={value}");
                    continue;
                }

                string query = part.TrimEnd('?');
                string known = settings.ContainsKey(query) ? query
                    : query.Length > 1 && (query[0] == 'G' || query[0] == 'g') && settings.ContainsKey(query.Substring(1)) ? query.Substring(1)
                    : null;
                if (known == null)
                {
                    supported = false;
                    replies.Add(part);
                    continue;
                }

                replies.Add($"{known}={settings[known]}");
            }

            return (supported, string.Join(";", replies));
        }

        /// <summary>
        /// Moves a running profile export on by one piece.
        /// </summary>
        public void ContinueUpload()
        {
            if (upload.Count == 0)
            {
                return;
            }

            DateTime monday = MondayOf(DateTime.Now);
            if (!DataFiles.TryGetValue(monday, out var file))
            {
                DataFiles[monday] = file = new List<byte>();
            }

            file.AddRange(upload.Dequeue());
        }

        public static DateTime MondayOf(DateTime time)
        {
            return time.Date.AddDays(-(((int)time.DayOfWeek + 6) % 7));
        }

        public static string FileName(DateTime monday)
        {
            return $"{monday:yyyy-MM-dd}.dat";
        }

        /// <summary>
        /// The profile: version line, module records (those a tracker announces), the settings as
        /// "NAME=value;" lines and the end mark, cut into pieces that reach the data file one by one.
        /// </summary>
        private void StartProfileExport()
        {
            var profile = new List<byte>();
            profile.AddRange(Encoding.ASCII.GetBytes(config.version + StartModules));
            foreach (int module in config.modules)
            {
                profile.AddRange(TrackerDevice.TrackerModules.Record((uint)module));
            }

            profile.AddRange(ModuleRecord(0xFFFFFFFF, 0));
            profile.AddRange(Encoding.ASCII.GetBytes(StartCommands));
            profile.AddRange(DeviceText.GetBytes(string.Concat(settings.Select(s => $"{s.Key}={s.Value};\r\n"))));
            profile.AddRange(Encoding.ASCII.GetBytes(EndProfile));

            int piece = (profile.Count + UploadPieces - 1) / UploadPieces;
            for (int start = 0; start < profile.Count; start += piece)
            {
                upload.Enqueue(profile.Skip(start).Take(piece).ToArray());
            }
        }

        /// <summary>
        /// A record without parameters: its length (8), the module id and its version (the list's end).
        /// </summary>
        private static byte[] ModuleRecord(uint id, ushort version)
        {
            return BitConverter.GetBytes((ushort)8)
                .Concat(BitConverter.GetBytes(id))
                .Concat(BitConverter.GetBytes(version))
                .ToArray();
        }
    }
}
