namespace GSMConf.Domain.FileManager.RemoteResourceLoadSystem
{
    /// <summary>
    /// Файл справки или документации, который обновляется с сервера файлов
    /// </summary>
    public class ResourceFromUpdate
    {
        /// <summary>
        /// Полный путь к локальному файлу; на сервере файл ищется по имени
        /// </summary>
        public string PathFile { get; set; }

        /// <summary>
        /// Файл только что восстановлен из ресурсов программы и обновляется без вопроса
        /// </summary>
        public bool IsRecovery { get; set; }
    }
}
