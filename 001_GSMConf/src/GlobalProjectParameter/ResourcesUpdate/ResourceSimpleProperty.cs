using System;

namespace GlobalProjectParameter.ResourcesUpdate
{
    /// <summary>
    /// Один файл ресурсов: версия программы, к которой он относится, и имя файла
    /// </summary>
    public class ResourceSimpleProperty
    {
        public Version Version { get; set; }
        public string FileName { get; set; }
    }
}
