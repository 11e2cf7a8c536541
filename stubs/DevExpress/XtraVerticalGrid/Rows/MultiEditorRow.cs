// Stand-in for DevExpress (not served by any registry): a vertical grid row with several cells side by side per record.
namespace DevExpress.XtraVerticalGrid.Rows
{
    public class MultiEditorRow : BaseRow
    {
        private readonly MultiEditorRowProperties empty = new MultiEditorRowProperties();

        public MultiEditorRow()
        {
            PropertiesCollection = new MultiEditorRowPropertiesCollection(this);
            empty.Row = this;
        }

        public MultiEditorRowPropertiesCollection PropertiesCollection { get; }

        public new MultiEditorRowProperties Properties => PropertiesCollection.Count > 0 ? PropertiesCollection[0] : empty;

        internal override RowProperties GetProperties() => Properties;
    }
}
