// Stand-in for DevExpress (not served by any registry): one level of a grid's master-detail tree: the relation name and
// the view that shows it.
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridLevelNode
    {
        public GridLevelNode()
        {
            Nodes = new GridLevelNodeCollection(this);
        }

        public string RelationName { get; set; } = string.Empty;

        public BaseView LevelTemplate { get; set; }

        public GridLevelNode Parent { get; internal set; }

        public GridLevelNodeCollection Nodes { get; }
    }
}
