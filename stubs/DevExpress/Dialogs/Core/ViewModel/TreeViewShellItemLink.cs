// Stand-in for DevExpress (not served by any registry): a folder shown by a file-explorer tree: its
// name and full path, and its place in the tree (Id, ParentId).
namespace DevExpress.Dialogs.Core.ViewModel
{
    public class TreeViewShellItemLink
    {
        internal TreeViewShellItemLink(int id, int parentId, string displayName, string fullPath)
        {
            Id = id;
            ParentId = parentId;
            DisplayName = displayName;
            FullPath = fullPath;
        }

        public int Id { get; }

        public int ParentId { get; }

        public string DisplayName { get; }

        // The folder's path; empty for the computer (the list of drives).
        public string FullPath { get; }

        internal bool ChildrenLoaded { get; set; }

        public override string ToString() => DisplayName;
    }
}
