using System.IO;

namespace GSMConf.Domain.MyExtention
{
    public static class DirectoryExtension
    {
        /// <summary>The folder below this one with the given relative path (not created).</summary>
        public static DirectoryInfo GoToLocalDirectory(this DirectoryInfo directory, string path)
        {
            return new DirectoryInfo(Path.Combine(directory.FullName, path));
        }

        /// <summary>The file in this folder with the given relative path.</summary>
        public static FileInfo GoToLocalFile(this DirectoryInfo directory, string path)
        {
            return new FileInfo(Path.Combine(directory.FullName, path));
        }
    }
}
