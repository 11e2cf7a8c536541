// Stand-in for DevExpress (not served by any registry): the appearance of a vertical grid row: its
// own settings apply to the whole row; AppearanceCell and AppearanceHeader are the row's parts.
using DevExpress.Utils;

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class RowAppearanceCollection : AppearanceObject
    {
        private readonly BaseRow row;

        internal RowAppearanceCollection(BaseRow row)
        {
            this.row = row;
        }

        public AppearanceObject AppearanceCell => row.AppearanceCell;

        public AppearanceObject AppearanceHeader => row.AppearanceHeader;
    }
}
