// Stand-in for DevExpress (not served by any registry): the child levels of a grid level node.
using System.Collections;

namespace DevExpress.XtraGrid
{
    public class GridLevelNodeCollection : CollectionBase
    {
        private readonly GridLevelNode owner;

        internal GridLevelNodeCollection(GridLevelNode owner)
        {
            this.owner = owner;
        }

        public GridLevelNode this[int index] => (GridLevelNode)List[index];

        public GridLevelNode this[string relationName]
        {
            get
            {
                foreach (GridLevelNode node in List)
                    if (node.RelationName == relationName)
                        return node;
                return null;
            }
        }

        public GridLevelNode Add(GridLevelNode node)
        {
            node.Parent = owner;
            List.Add(node);
            return node;
        }

        public void AddRange(GridLevelNode[] nodes)
        {
            foreach (var node in nodes)
                Add(node);
        }
    }
}
