// Stand-in for DevExpress (not served by any registry): shows the folders of the file system in a
// TreeList. The roots are the computer (its drives), special folders and given paths; a folder's
// subfolders are read when the folder or its parent is focused, and along a path set with
// SetCurrentPath. Focusing a folder raises CurrentItemChanged.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using DevExpress.Dialogs.Core.ViewModel;
using DevExpress.XtraTreeList;

namespace DevExpress.XtraDialogs.FileExplorerExtensions
{
    public abstract class FileExplorerExtensionBase : ISupportInitialize
    {
        public abstract void BeginInit();

        public abstract void EndInit();
    }

    // A root of the folder tree.
    public abstract class RootNodeBase
    {
        internal abstract string DisplayName { get; }

        internal abstract string FullPath { get; }
    }

    // A shell folder given by its id; the stand-in knows the computer folder (the drives).
    public class GuidNode : RootNodeBase
    {
        public Guid Guid { get; set; }

        public bool AutoExpand { get; set; } = true;

        internal override string DisplayName => Environment.MachineName;

        internal override string FullPath => string.Empty;
    }

    public class EnvironmentSpecialFolderNode : RootNodeBase
    {
        public Environment.SpecialFolder Folder { get; set; }

        internal override string FullPath => Environment.GetFolderPath(Folder);

        internal override string DisplayName => Path.GetFileName(FullPath.TrimEnd(Path.DirectorySeparatorChar)) is string n && n.Length > 0 ? n : FullPath;
    }

    public class PathNode : RootNodeBase
    {
        public PathNode(string path)
        {
            Path = path;
        }

        public string Path { get; }

        internal override string FullPath => Path ?? string.Empty;

        internal override string DisplayName => System.IO.Path.GetFileName(FullPath.TrimEnd(System.IO.Path.DirectorySeparatorChar)) is string n && n.Length > 0 ? n : FullPath;
    }

    public class CurrentItemChangedEventArgs : EventArgs
    {
        public CurrentItemChangedEventArgs(TreeViewShellItemLink currentItem)
        {
            CurrentItem = currentItem;
        }

        public TreeViewShellItemLink CurrentItem { get; }
    }

    public class TreeListExtension : FileExplorerExtensionBase
    {
        readonly BindingList<TreeViewShellItemLink> items = new BindingList<TreeViewShellItemLink>();
        TreeList control;
        int nextId = 1, initCount;
        bool loading;

        public TreeListExtension()
        {
            RootNodes = new RootNodeCollection(this);
        }

        public event EventHandler<CurrentItemChangedEventArgs> CurrentItemChanged;

        public TreeList Control
        {
            get => control;
            set
            {
                if (control != null)
                    control.FocusedNodeChanged -= OnFocusedNodeChanged;
                control = value;
                if (control != null)
                    control.FocusedNodeChanged += OnFocusedNodeChanged;
                Rebuild();
            }
        }

        /// <summary>
        /// This stub stores the size but shows no icons; DevExpress draws the folder icons at this
        /// size.
        /// </summary>
        public Size IconSize { get; set; }

        public RootNodeCollection RootNodes { get; }

        // The path of the focused folder; setting it shows and focuses that folder.
        public string CurrentPath
        {
            get => control?.GetDataRecordByNode(control.FocusedNode) is TreeViewShellItemLink link ? link.FullPath : string.Empty;
            set => SetCurrentPath(value);
        }

        public override void BeginInit() => initCount++;

        public override void EndInit()
        {
            if (initCount > 0 && --initCount == 0)
                Rebuild();
        }

        // Reads the folders down to the path, so that its node exists, and focuses it.
        public void SetCurrentPath(string path)
        {
            if (control == null || string.IsNullOrEmpty(path))
                return;
            var full = Path.GetFullPath(path);
            if (full.TrimEnd(Path.DirectorySeparatorChar).Length > 0)
                full = full.TrimEnd(Path.DirectorySeparatorChar);
            bool added = false;
            foreach (var root in new List<TreeViewShellItemLink>(Roots()))
                added |= LoadAlong(root, full);
            if (added)
                Publish();
            var target = Find(full);
            if (target != null)
                Focus(target);
        }

        internal void OnRootsChanged() => Rebuild();

        IEnumerable<TreeViewShellItemLink> Roots()
        {
            foreach (var item in items)
                if (item.ParentId == 0)
                    yield return item;
        }

        void Rebuild()
        {
            if (initCount > 0 || control == null)
                return;
            items.RaiseListChangedEvents = false;
            items.Clear();
            nextId = 1;
            foreach (var root in RootNodes)
            {
                var link = Add(0, root.DisplayName, root.FullPath);
                LoadChildren(link);
                foreach (var child in Children(link))
                    LoadChildren(child);
            }
            control.KeyFieldName = nameof(TreeViewShellItemLink.Id);
            control.ParentFieldName = nameof(TreeViewShellItemLink.ParentId);
            control.RootValue = 0;
            control.DataSource = items;
            items.RaiseListChangedEvents = true;
        }

        TreeViewShellItemLink Add(int parentId, string name, string path)
        {
            var link = new TreeViewShellItemLink(nextId++, parentId, name, path);
            // Folders read are shown at once by Publish or Rebuild, not one by one.
            items.RaiseListChangedEvents = false;
            items.Add(link);
            return link;
        }

        List<TreeViewShellItemLink> Children(TreeViewShellItemLink parent)
        {
            var list = new List<TreeViewShellItemLink>();
            foreach (var item in items)
                if (item.ParentId == parent.Id)
                    list.Add(item);
            return list;
        }

        // Reads the subfolders of a folder once; true when any were added.
        bool LoadChildren(TreeViewShellItemLink link)
        {
            if (link.ChildrenLoaded)
                return false;
            link.ChildrenLoaded = true;
            int before = items.Count;
            try
            {
                if (link.FullPath.Length == 0)
                {
                    foreach (var drive in DriveInfo.GetDrives())
                        Add(link.Id, drive.Name, drive.RootDirectory.FullName);
                }
                else if (Directory.Exists(link.FullPath))
                {
                    var dirs = Directory.GetDirectories(link.FullPath);
                    Array.Sort(dirs, StringComparer.CurrentCultureIgnoreCase);
                    foreach (var dir in dirs)
                        Add(link.Id, Path.GetFileName(dir), dir);
                }
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
            }
            return items.Count > before;
        }

        // Reads the folders from link down to the path (when the path lies under link).
        bool LoadAlong(TreeViewShellItemLink link, string path)
        {
            bool added = LoadChildren(link);
            foreach (var child in Children(link))
            {
                var childPath = child.FullPath;
                if (childPath.Length == 0)
                    continue;
                var withSeparator = childPath.EndsWith(Path.DirectorySeparatorChar.ToString()) ? childPath : childPath + Path.DirectorySeparatorChar;
                if (!path.Equals(childPath.TrimEnd(Path.DirectorySeparatorChar), StringComparison.OrdinalIgnoreCase)
                    && !path.StartsWith(withSeparator, StringComparison.OrdinalIgnoreCase))
                    continue;
                added |= LoadAlong(child, path);
                break;
            }
            return added;
        }

        TreeViewShellItemLink Find(string path)
        {
            foreach (var item in items)
                if (item.FullPath.Length > 0 && (item.FullPath.Equals(path, StringComparison.OrdinalIgnoreCase)
                    || item.FullPath.TrimEnd(Path.DirectorySeparatorChar).Equals(path, StringComparison.OrdinalIgnoreCase)))
                    return item;
            return null;
        }

        // Makes the tree show the new folders, keeping the focused folder open.
        void Publish()
        {
            var focused = control.GetDataRecordByNode(control.FocusedNode) as TreeViewShellItemLink;
            loading = true;
            try
            {
                items.RaiseListChangedEvents = true;
                items.ResetBindings();
                if (focused != null)
                    Focus(focused);
            }
            finally
            {
                loading = false;
            }
        }

        void Focus(TreeViewShellItemLink link)
        {
            var node = control.FindNodeByKeyID(link.Id);
            if (node == null)
                return;
            for (var p = node.ParentNode; p != null; p = p.ParentNode)
                p.Expand();
            control.FocusedNode = node;
        }

        void OnFocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (loading || !(control.GetDataRecordByNode(e.Node) is TreeViewShellItemLink link))
                return;
            bool added = LoadChildren(link);
            foreach (var child in Children(link))
                added |= LoadChildren(child);
            if (added)
                Publish();
            CurrentItemChanged?.Invoke(this, new CurrentItemChangedEventArgs(link));
        }
    }

    public class RootNodeCollection : Collection<RootNodeBase>
    {
        readonly TreeListExtension owner;

        internal RootNodeCollection(TreeListExtension owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, RootNodeBase item)
        {
            base.InsertItem(index, item);
            owner.OnRootsChanged();
        }
    }
}
