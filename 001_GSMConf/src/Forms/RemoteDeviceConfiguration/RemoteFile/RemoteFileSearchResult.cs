/*
 * Declares a tree node record linked by Id and ParentId, and an immutable search result pairing a
 * directory path with a full path.
 */
using GSMConf.Domain.DevServer;

namespace GSMConf.Forms.RemoteDeviceConfiguration.RemoteFile
{
    internal sealed class RemoteDirectoryNode
    {
        public int Id { get; set; }

        public int ParentId { get; set; }

        public ExplorerElementType ExplorerElementType { get; set; }

        public string Name { get; set; }

        public string FullPath { get; set; }
    }

    public sealed class RemoteFileSearchResult
    {
        public RemoteFileSearchResult(string directoryPath, string fullPath)
        {
            // A null directory becomes an empty string, while a null full path is stored as given.
            DirectoryPath = directoryPath ?? string.Empty;
            FullPath = fullPath;
        }

        public string DirectoryPath { get; }
        public string FullPath { get; }
    }
}
