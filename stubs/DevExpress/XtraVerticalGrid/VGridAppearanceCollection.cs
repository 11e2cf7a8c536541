// Stand-in for DevExpress (not served by any registry): the appearance of the parts of a vertical grid; plain stored
// settings the grid paints with.
using DevExpress.Utils;

namespace DevExpress.XtraVerticalGrid
{
    public class VGridAppearanceCollection
    {
        public AppearanceObject RecordValue { get; } = new AppearanceObject();

        public AppearanceObject RowHeaderPanel { get; } = new AppearanceObject();

        public AppearanceObject Category { get; } = new AppearanceObject();

        public AppearanceObject ReadOnlyRow { get; } = new AppearanceObject();

        public AppearanceObject DisabledRow { get; } = new AppearanceObject();

        public AppearanceObject FocusedRow { get; } = new AppearanceObject();

        public AppearanceObject FocusedCell { get; } = new AppearanceObject();

        public AppearanceObject Empty { get; } = new AppearanceObject();
    }
}
