using System.Globalization;

namespace GSMConf.Domain.FileManager
{
    /// <summary>
    /// Память устройства по ответу STORAGESIZE: "SPI,всего,свободно,имя внешней,всего,свободно,
    /// MCU,всего,свободно" in kilobytes, e.g. "SPI,8192,4096,SD,0,0,MCU,512,128". A device without
    /// external memory or MCU storage reports 0 for it.
    /// </summary>
    public class DeviceMemoryStorage
    {
        public SizeMemory MemorySPI { get; } = new SizeMemory("SPI");

        public SizeMemory MemoryExternal { get; } = new SizeMemory("SD");

        public SizeMemory MemoryMCU { get; } = new SizeMemory("MCU");

        /// <summary>
        /// A reply with fewer fields leaves the memories it does not name as they were.
        /// </summary>
        public void SetStorageInformation(string reply)
        {
            var fields = (reply ?? "").Trim(';', ' ').Split(',');
            var memories = new[] { MemorySPI, MemoryExternal, MemoryMCU };
            for (int i = 0; i < memories.Length && i * 3 + 2 < fields.Length; i++)
            {
                if (!double.TryParse(fields[i * 3 + 1], NumberStyles.Float, CultureInfo.InvariantCulture, out var all)
                    || !double.TryParse(fields[i * 3 + 2], NumberStyles.Float, CultureInfo.InvariantCulture, out var free))
                    continue;
                memories[i].TypeMemoryName = fields[i * 3].Trim();
                memories[i].AllSize = all;
                memories[i].FreeSize = free;
            }
        }
    }
}
