using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace LookUpEditWithHints;

/// <summary>
/// Выпадающий список с подсказкой к строке под указателем
/// </summary>
public class LookUpEditHints : LookUpEdit
{
    static LookUpEditHints()
    {
        // Registers the editor before any instance exists, so EditorTypeName resolves.
        RepositoryItemLookUpEditHints.RegisterLookUpEditHints();
    }

    public override string EditorTypeName => RepositoryItemLookUpEditHints.CustomEditName;

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public new RepositoryItemLookUpEditHints Properties => (RepositoryItemLookUpEditHints)base.Properties;

    protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEditHints();

    protected override Control CreatePopupControl()
    {
        var popup = base.CreatePopupControl();
        if (popup is ListView list)
        {
            var hint = new ToolTip();
            // The tooltip lives only as long as this popup list.
            list.Disposed += (s, e) => hint.Dispose();
            list.ItemMouseHover += (s, e) =>
            {
                var rows = ListBindingHelper.GetList(Properties.DataSource) as System.Collections.IList;
                // Tag must be an int index into the data source. Other tags, out-of-range rows or
                // a non-list source give no hint.
                if (rows == null || !(e.Item.Tag is int index) || index >= rows.Count)
                    return;
                var text = Properties.RaiseBeforeShowingTooltip(this, rows[index]);
                // Empty text hides the hint left from the previous row.
                if (string.IsNullOrEmpty(text))
                    hint.Hide(list);
                else
                    hint.Show(text, list, list.PointToClient(Cursor.Position + new System.Drawing.Size(12, 16)));
            };
        }
        return popup;
    }
}
