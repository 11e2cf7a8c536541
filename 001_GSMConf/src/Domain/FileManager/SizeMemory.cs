namespace GSMConf.Domain.FileManager
{
    /// <summary>
    /// Объём одной памяти устройства, в килобайтах (1000 байт)
    /// </summary>
    public class SizeMemory
    {
        public string TypeMemoryName { get; set; }

        public double AllSize { get; set; }

        public double FreeSize { get; set; }

        /// <summary>
        /// Truncates toward zero: AllSize 100.9 and FreeSize 0.5 give 100.
        /// </summary>
        public int UsedSize => (int)(AllSize - FreeSize);

        public string DisplayText => $"{UsedSize} / {GetMax()} KB";

        public SizeMemory(string typeMemoryName)
        {
            TypeMemoryName = typeMemoryName;
        }

        public int GetMax()
        {
            return (int)AllSize;
        }

        public bool CheckStorageSize(long requiredSize)
        {
            // requiredSize must be in the same kilobyte unit as FreeSize.
            return requiredSize <= FreeSize;
        }
    }
}
