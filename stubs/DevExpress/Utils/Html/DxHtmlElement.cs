// Stand-in for DevExpress (not served by any registry): an element of an HTML template shown by an
// HtmlContentControl (tag, id, classes, text, child elements) and its inline style colors.
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.Utils.Html
{
    public class DxHtmlElement
    {
        internal DxHtmlElement(string tag, string id, string classes, DxHtmlElement parent)
        {
            Tag = tag;
            Id = id ?? string.Empty;
            ClassName = classes ?? string.Empty;
            Parent = parent;
            Style = new DxHtmlStyle(this);
        }

        public string Tag { get; }

        public string Id { get; }

        public string ClassName { get; }

        public DxHtmlElement Parent { get; }

        public string InnerText { get; internal set; } = string.Empty;

        public DxHtmlStyle Style { get; }

        internal List<DxHtmlElement> Children { get; } = new List<DxHtmlElement>();

        internal event System.EventHandler StyleChanged;

        internal void OnStyleChanged()
        {
            for (var e = this; e != null; e = e.Parent)
                e.StyleChanged?.Invoke(this, System.EventArgs.Empty);
        }

        internal bool HasClass(string name)
        {
            foreach (var c in ClassName.Split(' '))
                if (c == name)
                    return true;
            return false;
        }
    }

    public class DxHtmlStyle
    {
        readonly DxHtmlElement owner;

        internal DxHtmlStyle(DxHtmlElement owner)
        {
            this.owner = owner;
        }

        internal Color ForeColor { get; private set; } = Color.Empty;

        internal Color BackgroundColor { get; private set; } = Color.Empty;

        public void SetForeColor(Color color)
        {
            ForeColor = color;
            owner.OnStyleChanged();
        }

        // A color written as in a template: "@#34C759", "#34C759", "@Gray" or "Gray".
        public void SetBackgroundColor(string color)
        {
            BackgroundColor = ParseColor(color);
            owner.OnStyleChanged();
        }

        internal static Color ParseColor(string text)
        {
            // DevExpress reads "@Name" as a skin color; this stub drops the @ and takes a hex code
            // or .NET color name.
            var s = (text ?? string.Empty).Trim().TrimStart('@');
            if (s.Length == 0)
                return Color.Empty;
            return s[0] == '#' ? ColorTranslator.FromHtml(s) : Color.FromName(s);
        }
    }
}
