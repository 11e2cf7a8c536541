using System.IO;

namespace GSMConf.Domain.FileSystem
{
    /// <summary>
    /// Файлы пользователя, у которых нет содержимого по умолчанию
    /// </summary>
    public static class FileSystemManager
    {
        /// <summary>
        /// Создает пустой файл (и его папку), если его нет
        /// </summary>
        public static void LoadEmptyPath(string path)
        {
            if (File.Exists(path))
            {
                return;
            }

            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, new byte[0]);
        }
    }
}
