using Squirrel;

namespace GSMConf.Domain.UpdateApp
{
    /// <summary>
    /// Храниние информации о актуальности обновлений
    /// </summary>
    public class UpdateInfoHelp
    {
        public readonly ReleaseEntry Release; // Последний вариант, доступный для обновления. Или ничего

        public readonly string UpdatePath; // Путь по которому был получен обновление
        public string tempDir; // путь к временному каталогу для скачивания пакета.

        /// <summary>
        /// Release is null when no update applies; UpdatePath is the channel URL the package file
        /// name is appended to.
        /// </summary>
        public UpdateInfoHelp(ReleaseEntry release, string updatePath)
        {
            this.Release = release;
            this.UpdatePath = updatePath;
        }
    }
}
