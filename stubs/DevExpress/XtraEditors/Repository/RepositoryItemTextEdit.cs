// Stand-in for DevExpress (not served by any registry): the settings of text and memo editors.
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
        char passwordChar;
        int maxLength;
        TextEditStyles textEditStyle;

        public RepositoryItemTextEdit()
        {
            Mask = new MaskProperties();
            MaskSettings = new MaskSettings(Mask);
        }

        public override string EditorTypeName => "TextEdit";

        public char PasswordChar { get => passwordChar; set { passwordChar = value; OnPropertiesChanged(); } }

        public int MaxLength { get => maxLength; set { maxLength = value; OnPropertiesChanged(); } }

        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; OnPropertiesChanged(); } }

        public string NullText { get; set; } = string.Empty;

        public string NullValuePrompt { get; set; }

        public ShowNullValuePromptOptions ShowNullValuePrompt { get; set; }

        public DefaultBoolean AllowNullInput { get; set; }

        public MaskProperties Mask { get; private set; }

        public MaskSettings MaskSettings { get; private set; }

        // Clears the input mask: no mask type, no expression, default options.
        public void ResetMaskSettings()
        {
            Mask = new MaskProperties();
            MaskSettings = new MaskSettings(Mask);
        }

        public bool UseMaskAsDisplayFormat { get; set; }

        public bool ValidateOnEnterKey { get; set; }

        public bool HideSelection { get => hideSelection; set { hideSelection = value; OnPropertiesChanged(); } }

        bool hideSelection = true;

        public ContextMenu ContextMenu { get => contextMenu; set { contextMenu = value; OnPropertiesChanged(); } }

        ContextMenu contextMenu;

        public DefaultBoolean AllowHtmlDraw { get; set; }

        public DefaultBoolean ShowToolTipForTrimmedText { get; set; }

        public Padding Padding { get; set; }

        public override string GetDisplayText(FormatInfo format, object editValue)
        {
            if ((editValue == null || editValue is System.DBNull) && !string.IsNullOrEmpty(NullText) && !IsEditText)
                return RaiseCustomDisplayText(editValue, NullText);
            return base.GetDisplayText(format, editValue);
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public DefaultBoolean UseAdvancedMode { get; set; }

        bool wordWrap = true;
        ScrollBars scrollBars = ScrollBars.Vertical;

        public override string EditorTypeName => "MemoEdit";

        public bool WordWrap { get => wordWrap; set { wordWrap = value; OnPropertiesChanged(); } }

        public ScrollBars ScrollBars { get => scrollBars; set { scrollBars = value; OnPropertiesChanged(); } }
    }
}
