using System.Collections.Generic;

namespace GSMConf.Domain.Device
{
    /// <summary>
    /// Вызывается по окончании чтения файлов из устройства
    /// </summary>
    public delegate void GetFilesFromPathTaskFinished(List<TkFile> files);
}
