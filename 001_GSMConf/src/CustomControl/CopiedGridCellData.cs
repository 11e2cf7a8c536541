/*
 * Holds one copied grid cell: its token, source column and value, an editor key, and an optional
 * companion property name and value.
 */
using DevExpress.XtraGrid.Columns;

namespace GSMConf.CustomControl
{
    public class CopiedGridCellData
    {
        public string Token { get; set; }
        public GridColumn Column { get; set; }
        public object Value { get; set; }
        public object EditorKey { get; set; }
        public string CompanionPropertyName { get; set; }
        public object CompanionValue { get; set; }
    }
}
