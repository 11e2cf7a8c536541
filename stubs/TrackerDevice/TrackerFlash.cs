// Stands in for the tracker device (no device can be had here): its flash file system. Device
// paths use '\' ("SPI\LOG\SYSTEM.LOG"); the top folders are the memories SPI and MCU. The files
// are kept under flash/ in the device's folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace TrackerDevice
{
    internal class TrackerFlash
    {
        /// <summary>
        /// Size of each memory in kilobytes, as STORAGESIZE reports it.
        /// </summary>
        private static readonly Dictionary<string, int> Memories = new Dictionary<string, int>
        {
            { "SPI", 4096 },
            { "MCU", 512 }
        };

        private readonly string root;

        public TrackerFlash(string root)
        {
            this.root = root;
            foreach (var memory in Memories.Keys)
                Directory.CreateDirectory(Path.Combine(root, memory));
        }

        public bool IsDirectory(string devicePath)
        {
            return Directory.Exists(ToLocal(devicePath));
        }

        /// <summary>
        /// The top memories for the root, else every file below the folder, each as its full
        /// device path.
        /// </summary>
        public List<string> List(string devicePath)
        {
            var dir = Normalize(devicePath);
            if (dir.Length == 0)
                return Memories.Keys.Where(m => Directory.Exists(ToLocal(m))).ToList();
            if (!Directory.Exists(ToLocal(dir)))
                return new List<string>();
            return Directory.GetFiles(ToLocal(dir), "*", SearchOption.AllDirectories)
                .OrderBy(f => f, StringComparer.Ordinal)
                .Select(ToDevice)
                .ToList();
        }

        public byte[] Read(string devicePath)
        {
            var local = ToLocal(devicePath);
            return File.Exists(local) ? File.ReadAllBytes(local) : null;
        }

        public void Write(string devicePath, byte[] data)
        {
            var local = ToLocal(devicePath);
            Directory.CreateDirectory(Path.GetDirectoryName(local));
            File.WriteAllBytes(local, data);
        }

        public void Append(string devicePath, string line)
        {
            var local = ToLocal(devicePath);
            Directory.CreateDirectory(Path.GetDirectoryName(local));
            File.AppendAllText(local, line + "\r\n");
        }

        public bool Delete(string devicePath)
        {
            var local = ToLocal(devicePath);
            if (!File.Exists(local))
                return false;
            File.Delete(local);
            return true;
        }

        /// <summary>
        /// Erases a memory: every file and folder in it.
        /// </summary>
        public bool Format(string memory)
        {
            var name = Normalize(memory);
            if (!Memories.ContainsKey(name))
                return false;
            var local = ToLocal(name);
            if (Directory.Exists(local))
                Directory.Delete(local, true);
            Directory.CreateDirectory(local);
            return true;
        }

        /// <summary>
        /// "SPI,all,free,SD,all,free,MCU,all,free" in kilobytes; this device has no external card.
        /// </summary>
        public string StorageSize()
        {
            string Memory(string name) => $"{name},{Memories[name]},{Math.Max(0, Memories[name] - (int)((Used(name) + 999) / 1000))}";
            return $"{Memory("SPI")},SD,0,0,{Memory("MCU")}";
        }

        /// <summary>
        /// Accepts '/' as well, since the program joins device paths with the local separator.
        /// </summary>
        public static string Normalize(string devicePath)
        {
            return (devicePath ?? "").Replace('/', '\\').Trim('\\', ' ');
        }

        private long Used(string memory)
        {
            return Directory.GetFiles(ToLocal(memory), "*", SearchOption.AllDirectories).Sum(f => new FileInfo(f).Length);
        }

        /// <summary>
        /// Parts that would leave the flash folder ("..", rooted names) are dropped.
        /// </summary>
        private string ToLocal(string devicePath)
        {
            var parts = Normalize(devicePath).Split(new[] { '\\' }, StringSplitOptions.RemoveEmptyEntries)
                .Where(p => p != "." && p != ".." && p.IndexOfAny(Path.GetInvalidFileNameChars()) < 0);
            return Path.Combine(new[] { root }.Concat(parts).ToArray());
        }

        private string ToDevice(string localPath)
        {
            return localPath.Substring(root.Length).Replace(Path.DirectorySeparatorChar, '\\').Trim('\\');
        }
    }
}
