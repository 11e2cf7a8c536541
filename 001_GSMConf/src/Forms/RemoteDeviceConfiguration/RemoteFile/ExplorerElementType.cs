/*
 * Kinds of entries in the remote file list: an Up entry, a folder or a file.
 */
namespace GSMConf.Forms.RemoteDeviceConfiguration.RemoteFile;

public enum ExplorerElementType
{
    Up,
    Folder,
    File
}
