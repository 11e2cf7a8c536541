using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;

namespace LookUpEditWithHints;

/// <summary>
/// Настройки выпадающего списка, который показывает подсказку к строке под указателем
/// </summary>
[UserRepositoryItem(nameof(RegisterLookUpEditHints))]
public class RepositoryItemLookUpEditHints : RepositoryItemLookUpEdit
{
    internal const string CustomEditName = "LookUpEditHints";

    /// <summary>
    /// Only its identity matters: it is the key for the handler in Events.
    /// </summary>
    private static readonly object beforeShowingTooltip = new();

    static RepositoryItemLookUpEditHints()
    {
        RegisterLookUpEditHints();
    }

    public static void RegisterLookUpEditHints()
    {
        // Checked by name, so the static constructor and any explicit call register the editor
        // only once.
        if (EditorRegistrationInfo.Default.Editors[CustomEditName] == null)
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(CustomEditName, typeof(LookUpEditHints),
                typeof(RepositoryItemLookUpEditHints), null, null, true, null));
    }

    public override string EditorTypeName => CustomEditName;

    /// <summary>
    /// Запрос текста подсказки для строки списка; null - без подсказки
    /// </summary>
    public event BeforeShowHintEventHandler BeforeShowingTooltip
    {
        add => Events.AddHandler(beforeShowingTooltip, value);
        remove => Events.RemoveHandler(beforeShowingTooltip, value);
    }

    internal string? RaiseBeforeShowingTooltip(object sender, object item)
    {
        // Returns null when nothing is subscribed; with several handlers, only the last one's text
        // comes back.
        var handler = (BeforeShowHintEventHandler)Events[beforeShowingTooltip];
        return handler?.Invoke(sender, new BeforeShowHintEventArgs(item));
    }
}
