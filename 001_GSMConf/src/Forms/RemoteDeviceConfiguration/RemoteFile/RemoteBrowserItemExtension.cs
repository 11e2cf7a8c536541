/*
 * Null-tolerant predicates on RemoteBrowserItem: both require the File element type, one adding
 * the selection flag, the other requiring a loaded server upload or a local file.
 */
using GSMConf.Domain.DevServer;

namespace GSMConf.Forms.RemoteDeviceConfiguration.RemoteFile
{
    public static class RemoteBrowserItemExtension
    {
        public static bool IsSelectedFile(this RemoteBrowserItem remoteBrowserItem)
        {
            return (
                remoteBrowserItem != null &&
                remoteBrowserItem.IsSelected &&
                remoteBrowserItem.ExplorerElementType == ExplorerElementType.File
            );
        }

        /// <summary>
        /// &amp;&amp; binds tighter than ||, so the last clause reads as (upload present and
        /// loaded) or (local file present).
        /// </summary>
        public static bool IsAnyFile(this RemoteBrowserItem remoteBrowserItem)
        {
            return (
                remoteBrowserItem != null &&
                (remoteBrowserItem.ExplorerElementType == ExplorerElementType.File) &&

                (remoteBrowserItem.UploadedRemoteFile != null && remoteBrowserItem.UploadedRemoteFile.IsLoaded() ||
                remoteBrowserItem.LocalFile != null)
            );
        }
    }
}
