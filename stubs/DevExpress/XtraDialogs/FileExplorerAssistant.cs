// Stand-in for DevExpress (not served by any registry): the component that joins controls to the
// file system through its extensions (such as a TreeListExtension showing the folders).
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace DevExpress.XtraDialogs
{
    public class FileExplorerAssistant : Component, ISupportInitialize
    {
        public FileExplorerAssistant(IContainer container)
        {
            container?.Add(this);
        }

        public Collection<FileExplorerExtensions.FileExplorerExtensionBase> Extensions { get; } = new Collection<FileExplorerExtensions.FileExplorerExtensionBase>();

        public void BeginInit()
        {
            foreach (var e in Extensions)
                e.BeginInit();
        }

        public void EndInit()
        {
            foreach (var e in Extensions)
                e.EndInit();
        }
    }
}
