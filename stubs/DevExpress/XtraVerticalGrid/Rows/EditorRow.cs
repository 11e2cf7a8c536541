// Stand-in for DevExpress (not served by any registry): a vertical grid row with one editable cell per record.
namespace DevExpress.XtraVerticalGrid.Rows
{
    public class EditorRow : BaseRow
    {
        private readonly RowProperties properties = new RowProperties();

        public EditorRow()
        {
            properties.Row = this;
        }

        public EditorRow(string fieldName)
            : this()
        {
            properties.FieldName = fieldName;
        }

        internal override RowProperties GetProperties() => properties;
    }
}
