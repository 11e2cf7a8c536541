// Stand-in for DevExpress (not served by any registry): the appearance of the parts of a tree list.
using DevExpress.Utils;

namespace DevExpress.XtraTreeList
{
    public class TreeListAppearanceCollection
    {
        public AppearanceObject Row { get; } = new AppearanceObject();

        public AppearanceObject FocusedRow { get; } = new AppearanceObject();

        public AppearanceObject FocusedCell { get; } = new AppearanceObject();

        public AppearanceObject Empty { get; } = new AppearanceObject();
    }
}
