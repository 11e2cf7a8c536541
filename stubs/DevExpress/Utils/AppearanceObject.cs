// Stand-in for DevExpress (not served by any registry): the appearance settings of a control
// part; plain stored properties. Partial so that each part of the stand-in adds the members it needs.
// Setting a colour or font also sets its Use* option, and every change raises Changed so that the
// stand-in controls can copy the settings onto their WinForms control.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;

namespace DevExpress.Utils
{
    public partial class AppearanceObject
    {
        static Font defaultFont = Control_DefaultFont();
        static Font defaultMenuFont = Control_DefaultFont();

        Color backColor = Color.Empty, backColor2 = Color.Empty, foreColor = Color.Empty, borderColor = Color.Empty;
        Font font;
        FontStyle fontStyleDelta;
        float fontSizeDelta;

        public AppearanceObject()
        {
            Options = new AppearanceOptions(this);
            TextOptions = new TextOptions(this);
        }

        static Font Control_DefaultFont() => System.Windows.Forms.Control.DefaultFont;

        public static Font DefaultFont { get => defaultFont; set => defaultFont = value ?? Control_DefaultFont(); }

        public static Font DefaultMenuFont { get => defaultMenuFont; set => defaultMenuFont = value ?? Control_DefaultFont(); }

        public event EventHandler Changed;

        public AppearanceOptions Options { get; }

        public TextOptions TextOptions { get; }

        public Color BackColor
        {
            get => backColor;
            set { backColor = value; Options.SetUse(ref Options.useBackColor, !value.IsEmpty); }
        }

        public Color BackColor2
        {
            get => backColor2;
            set { backColor2 = value; OnChanged(); }
        }

        public Color ForeColor
        {
            get => foreColor;
            set { foreColor = value; Options.SetUse(ref Options.useForeColor, !value.IsEmpty); }
        }

        public Color BorderColor
        {
            get => borderColor;
            set { borderColor = value; Options.SetUse(ref Options.useBorderColor, !value.IsEmpty); }
        }

        public Font Font
        {
            get => font ?? DefaultFont;
            set { font = value; Options.SetUse(ref Options.useFont, value != null); }
        }

        public FontStyle FontStyleDelta
        {
            get => fontStyleDelta;
            set { fontStyleDelta = value; OnChanged(); }
        }

        public float FontSizeDelta
        {
            get => fontSizeDelta;
            set { fontSizeDelta = value; OnChanged(); }
        }

        // The font with FontStyleDelta and FontSizeDelta applied.
        public Font GetFont()
        {
            var f = Font;
            if (fontStyleDelta == FontStyle.Regular && fontSizeDelta == 0)
                return f;
            return new Font(f.FontFamily, Math.Max(1f, f.Size + fontSizeDelta), f.Style | fontStyleDelta);
        }

        public void SetFont(Font value) => Font = value;

        public void DrawString(GraphicsCache cache, string text, Rectangle bounds)
        {
            // NoPrefix is always set, so an ampersand is drawn as typed whatever HotkeyPrefix
            // says, unlike DevExpress, where HKeyPrefix.Show underlines the next letter.
            var flags = TextFormatFlags.NoPrefix;
            flags |= TextOptions.HAlignment == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter
                : TextOptions.HAlignment == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left;
            flags |= TextOptions.VAlignment == VertAlignment.Top ? TextFormatFlags.Top
                : TextOptions.VAlignment == VertAlignment.Bottom ? TextFormatFlags.Bottom : TextFormatFlags.VerticalCenter;
            flags |= TextOptions.WordWrap == WordWrap.Wrap ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine;
            // Every trimming mode other than None and Default becomes an end ellipsis here.
            // DevExpress also has Character and Word, which cut without an ellipsis, and
            // EllipsisPath, which puts it in the middle.
            if (TextOptions.Trimming != Trimming.None && TextOptions.Trimming != Trimming.Default)
                flags |= TextFormatFlags.EndEllipsis;
            TextRenderer.DrawText(cache.Graphics, text, GetFont(), bounds, foreColor.IsEmpty ? SystemColors.ControlText : foreColor, flags);
        }

        public virtual void Assign(AppearanceObject source)
        {
            if (source == null)
                return;
            backColor = source.backColor;
            backColor2 = source.backColor2;
            foreColor = source.foreColor;
            borderColor = source.borderColor;
            font = source.font;
            fontStyleDelta = source.fontStyleDelta;
            fontSizeDelta = source.fontSizeDelta;
            Options.Assign(source.Options);
            TextOptions.Assign(source.TextOptions);
            OnChanged();
        }

        public virtual void Reset()
        {
            backColor = backColor2 = foreColor = borderColor = Color.Empty;
            font = null;
            fontStyleDelta = FontStyle.Regular;
            fontSizeDelta = 0;
            Options.Assign(new AppearanceOptions(null));
            TextOptions.Assign(new TextOptions(null));
            OnChanged();
        }

        internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
    }

    public partial class SerializableAppearanceObject : AppearanceObject
    {
    }

    // Which settings of an AppearanceObject are in force.
    public class AppearanceOptions
    {
        readonly AppearanceObject owner;
        internal bool useBackColor, useForeColor, useBorderColor, useFont, useTextOptions;
        bool highPriority;

        internal AppearanceOptions(AppearanceObject owner)
        {
            this.owner = owner;
        }

        internal void SetUse(ref bool field, bool value)
        {
            field = value;
            owner?.OnChanged();
        }

        public bool UseBackColor { get => useBackColor; set => SetUse(ref useBackColor, value); }
        public bool UseForeColor { get => useForeColor; set => SetUse(ref useForeColor, value); }
        public bool UseBorderColor { get => useBorderColor; set => SetUse(ref useBorderColor, value); }
        public bool UseFont { get => useFont; set => SetUse(ref useFont, value); }
        public bool UseTextOptions { get => useTextOptions; set => SetUse(ref useTextOptions, value); }
        public bool HighPriority { get => highPriority; set => SetUse(ref highPriority, value); }

        internal void Assign(AppearanceOptions source)
        {
            useBackColor = source.useBackColor;
            useForeColor = source.useForeColor;
            useBorderColor = source.useBorderColor;
            useFont = source.useFont;
            useTextOptions = source.useTextOptions;
            highPriority = source.highPriority;
        }
    }

    // Alignment, wrapping and trimming of the text of an AppearanceObject.
    public class TextOptions
    {
        readonly AppearanceObject owner;
        HorzAlignment hAlignment;
        VertAlignment vAlignment;
        WordWrap wordWrap;
        Trimming trimming;
        HKeyPrefix hotkeyPrefix;

        internal TextOptions(AppearanceObject owner)
        {
            this.owner = owner;
        }

        public HorzAlignment HAlignment { get => hAlignment; set { hAlignment = value; owner?.OnChanged(); } }
        public VertAlignment VAlignment { get => vAlignment; set { vAlignment = value; owner?.OnChanged(); } }
        public WordWrap WordWrap { get => wordWrap; set { wordWrap = value; owner?.OnChanged(); } }
        public Trimming Trimming { get => trimming; set { trimming = value; owner?.OnChanged(); } }
        public HKeyPrefix HotkeyPrefix { get => hotkeyPrefix; set { hotkeyPrefix = value; owner?.OnChanged(); } }

        internal void Assign(TextOptions source)
        {
            hAlignment = source.hAlignment;
            vAlignment = source.vAlignment;
            wordWrap = source.wordWrap;
            trimming = source.trimming;
            hotkeyPrefix = source.hotkeyPrefix;
        }

        // The alignment as a WinForms ContentAlignment (Default counts as Near/Center).
        internal ContentAlignment ToContentAlignment()
        {
            int col = hAlignment == HorzAlignment.Center ? 1 : hAlignment == HorzAlignment.Far ? 2 : 0;
            int row = vAlignment == VertAlignment.Top ? 0 : vAlignment == VertAlignment.Bottom ? 2 : 1;
            return (ContentAlignment)(1 << (row * 4 + col));
        }
    }
}
