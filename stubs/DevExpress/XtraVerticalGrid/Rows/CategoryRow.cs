// Stand-in for DevExpress (not served by any registry): a caption row that groups the rows under it.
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

        public bool ShowCollapseButton { get; set; } = true;
    }
}
