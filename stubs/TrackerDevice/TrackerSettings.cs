// Stands in for the tracker device (no device can be had here): its settings, kept as named
// values. The device knows the names of its factory table (factory-settings.txt, one NAME=value a
// line); the values live in a text file of the same form in the device's folder, so what the
// program writes is read back later in the run and in later runs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace TrackerDevice
{
    internal class TrackerSettings
    {
        private readonly string path;
        private readonly List<string> order = new List<string>();
        private readonly Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public TrackerSettings(string path)
        {
            this.path = path;
            Read(ReadFactoryTable());
            if (File.Exists(path))
                Read(File.ReadAllLines(path, Encoding.UTF8));
            else
                Save();
        }

        public bool Has(string name)
        {
            return values.ContainsKey(name);
        }

        public string Get(string name)
        {
            return values.TryGetValue(name, out var value) ? value : null;
        }

        /// <summary>
        /// Stores a value of a name the device knows and writes the file at once.
        /// </summary>
        public void Set(string name, string value)
        {
            values[name] = value;
            Save();
        }

        public void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllLines(path, order.Select(n => n + "=" + values[n]), new UTF8Encoding(false));
        }

        /// <summary>
        /// A line of a file names a value only when the factory table knows the name.
        /// </summary>
        private void Read(IEnumerable<string> lines)
        {
            var factory = order.Count == 0;
            foreach (var line in lines)
            {
                if (line.Length == 0 || line.StartsWith("#"))
                    continue;
                var eq = line.IndexOf('=');
                if (eq <= 0)
                    continue;
                var name = line.Substring(0, eq).Trim('\uFEFF', ' ');
                if (factory)
                {
                    if (!values.ContainsKey(name))
                        order.Add(name);
                }
                else if (!values.ContainsKey(name))
                {
                    continue;
                }
                values[name] = line.Substring(eq + 1);
            }
        }

        private static string[] ReadFactoryTable()
        {
            using (var stream = typeof(TrackerSettings).Assembly.GetManifestResourceStream("TrackerDevice.factory-settings.txt"))
            using (var reader = new StreamReader(stream, Encoding.UTF8))
                return reader.ReadToEnd().Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
        }
    }
}
