using System;

namespace GSMConf.Domain.Device
{
    /// <summary>
    /// Чтение всех файлов каталога устройства
    /// </summary>
    public class GetAllFilesFromPathTaskEntry : SingleCommandTaskEntry
    {
        public string path { get; set; }
        public int timeout_s { get; set; }
        public Action<int, int, string> onProgressUpdate { get; set; }
        /// <summary>
        /// Declared with new, so it hides the base onFinished. Code that goes through a
        /// SingleCommandTaskEntry reference sees the base member instead.
        /// </summary>
        public new GetFilesFromPathTaskFinished onFinished { get; set; }
    }
}
