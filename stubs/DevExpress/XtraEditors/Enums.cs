// Stand-in for DevExpress (not served by any registry): enums of DevExpress.XtraEditors.
using System;

namespace DevExpress.XtraEditors
{
    public enum PopupWidthMode
    {
        Default,
        ContentWidth,
        UseEditorWidth
    }

    [Flags]
    public enum ShowNullValuePromptOptions
    {
        Default = 0,
        EditorFocused = 1,
        EditorReadOnly = 2,
        EmptyValue = 4,
        NullValue = 8,
        NoPrompt = 16
    }
}
