// Stand-in for DevExpress (not served by any registry): a caption row that groups the rows under it.
using DevExpress.Utils;

namespace DevExpress.XtraVerticalGrid.Rows
{
    public class CategoryRow : BaseRow
    {
        private readonly RowProperties properties = new RowProperties();

        public CategoryRow()
        {
            properties.Row = this;
        }

        public CategoryRow(string caption)
            : this()
        {
            properties.Caption = caption;
        }

        internal override RowProperties GetProperties() => properties;

        public DefaultBoolean ShowCollapseButton { get; set; } = DefaultBoolean.Default;
    }
}
