// Stand-in for DevExpress (not served by any registry): one cell of a multi-editor row.
namespace DevExpress.XtraVerticalGrid.Rows
{
    public class MultiEditorRowProperties : RowProperties
    {
        public MultiEditorRowProperties()
        {
        }

        public MultiEditorRowProperties(string fieldName)
        {
            FieldName = fieldName;
        }

        public string Name { get; set; } = string.Empty;

        public int Width { get; set; } = 100;
    }
}
