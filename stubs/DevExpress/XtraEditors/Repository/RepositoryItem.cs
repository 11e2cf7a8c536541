// Stand-in for DevExpress (not served by any registry): the settings object behind an editor that
// grids, vertical grids and bars use for their cells. Partial so that each part of the stand-in
// adds the members it needs.
using System.ComponentModel;

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItem : Component, ISupportInitialize
    {
        public virtual void BeginInit()
        {
        }

        public virtual void EndInit()
        {
        }
    }
}
