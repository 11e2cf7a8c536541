using System.IO;
using GSMConf.Domain.DevServer;

namespace GSMConf.Forms.RemoteDeviceConfiguration.RemoteFile
{
    /// <summary>
    /// Row of the remote file browser. FileDate, FileDateLoad and FileSize hold display text, not
    /// values to compute with. ExplorerElementType and IsDirectory are set separately and nothing
    /// here keeps them in step; the extension checks use ExplorerElementType only. File, LocalFile
    /// and UploadedRemoteFile may each be null.
    /// </summary>
    public class RemoteBrowserItem
    {
        /// <summary>
        /// Добавлен в список файлов, ожидающих выгрузки или запись добавленных
        /// </summary>
        public bool IsSelected { get; set; }

        /// <summary>
        /// Каталог или файл
        /// </summary>
        public ExplorerElementType ExplorerElementType { get; set; }

        /// <summary>
        /// Только имя
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Полный путь (каталог)
        /// </summary>
        public string FullPath { get; set; }

        /// <summary>
        /// Форматированная дата создания/модификации файла
        /// </summary>
        public string FileDate { get; set; }

        /// <summary>
        /// Форматированная дата загрузки
        /// </summary>
        public string FileDateLoad { get; set; }

        /// <summary>
        /// Форматированный размер файла
        /// </summary>
        public string FileSize { get; set; }

        /// <summary>
        /// Расширение файла
        /// </summary>
        public string FileExtension { get; set; }

        /// <summary>
        /// Элемент является каталогом
        /// </summary>
        public bool IsDirectory { get; set; }

        /// <summary>
        /// Кнопка перехода на вверх по иерархии
        /// </summary>
        public bool IsNavigationUp { get; set; }

        /// <summary>
        /// Для прорисовки
        /// </summary>
        public int SortOrder { get; set; }

        /// <summary>
        /// Удаленный файл
        /// </summary>
        public FileRemoteItem File { get; set; }

        /// <summary>
        /// Локальный файл
        /// </summary>
        public FileInfo LocalFile { get; set; }

        /// <summary>
        /// Данные о файле на сервере, присутствует, 
        /// если к структуре была добавлена подгрузка содержимого каталогов по запросу
        /// </summary>
        public UploadedRemoteFile UploadedRemoteFile { get; set; }
    }
}
