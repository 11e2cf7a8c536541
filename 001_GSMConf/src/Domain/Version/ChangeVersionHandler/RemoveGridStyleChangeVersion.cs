using System.IO;
using GSMConf.Domain.Session;

namespace GSMConf.Domain.Version.ChangeVersionHandler
{
    /// <summary>
    /// Удаляет сохранённый вид таблиц (widgetstyle.xml): после смены версии столбцы могли измениться
    /// </summary>
    public class RemoveGridStyleChangeVersion : IChangeVersionHandler
    {
        private readonly string _directory;

        public RemoveGridStyleChangeVersion(string directory)
        {
            _directory = directory;
        }

        public void Handle(VersionInformation current, VersionInformation last)
        {
            // Only the file name of controlStylePath is kept, so the file is deleted from
            // _directory whatever the versions are.
            string file = Path.Combine(_directory, Path.GetFileName(StoragePath.controlStylePath));
            if (File.Exists(file))
            {
                File.Delete(file);
            }
        }
    }
}
