// Stand-in for DevExpress (not served by any registry): a property grid row for one property of the selected object.
namespace DevExpress.XtraVerticalGrid.Rows
{
    public class PGridTextEditorRow : EditorRow
    {
        public bool IsChildRowsLoaded { get; set; }
    }
}
