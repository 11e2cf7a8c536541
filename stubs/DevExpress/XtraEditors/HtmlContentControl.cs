// Stand-in for DevExpress (not served by any registry): a control that shows an HTML template.
// The stand-in reads the template's elements (tags, id, class, text) so that the program can find
// them and set their colors, and draws them simply: the children of the outermost element one
// under the other, each as a row of its own children (a coloured dot for an element without text,
// the text otherwise). The CSS of Styles is kept but not applied.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils.Html;

namespace DevExpress.XtraEditors
{
    public class HtmlContentControl : Control, ISupportInitialize
    {
        static readonly Regex Token = new Regex(@"<(/?)([A-Za-z][\w-]*)([^>]*?)(/?)>|([^<]+)", RegexOptions.Singleline);
        static readonly Regex Attribute = new Regex(@"([\w-]+)\s*=\s*(""([^""]*)""|'([^']*)'|(\S+))");

        DxHtmlElement root;
        bool parsed;

        public HtmlContentControl()
        {
            HtmlTemplate = new HtmlTemplate();
            HtmlTemplate.Changed += (s, e) => { parsed = false; Invalidate(); };
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public HtmlTemplate HtmlTemplate { get; }

        public void BeginInit()
        {
        }

        public void EndInit() => ForceInitialize();

        // Reads the template now (it is read when first needed otherwise).
        public void ForceInitialize()
        {
            if (parsed)
                return;
            root = Parse(HtmlTemplate.Template ?? string.Empty);
            root.StyleChanged += (s, e) => Invalidate();
            parsed = true;
        }

        public IEnumerable<DxHtmlElement> FindElementsByClass(string className)
        {
            ForceInitialize();
            var found = new List<DxHtmlElement>();
            Walk(root, e => { if (e.HasClass(className)) found.Add(e); });
            return found;
        }

        public DxHtmlElement FindElementById(string id)
        {
            ForceInitialize();
            DxHtmlElement found = null;
            Walk(root, e => { if (found == null && e.Id == id) found = e; });
            return found;
        }

        static void Walk(DxHtmlElement e, Action<DxHtmlElement> visit)
        {
            foreach (var c in e.Children)
            {
                visit(c);
                Walk(c, visit);
            }
        }

        static DxHtmlElement Parse(string template)
        {
            var top = new DxHtmlElement("#document", null, null, null);
            var current = top;
            foreach (Match m in Token.Matches(template))
            {
                if (m.Groups[5].Success)
                {
                    var text = WebUtility.HtmlDecode(m.Groups[5].Value).Trim();
                    if (text.Length > 0)
                        current.InnerText = current.InnerText.Length > 0 ? current.InnerText + " " + text : text;
                    continue;
                }
                string tag = m.Groups[2].Value.ToLowerInvariant();
                if (m.Groups[1].Value == "/")
                {
                    for (var e = current; e != null && e != top; e = e.Parent)
                        if (e.Tag == tag)
                        {
                            current = e.Parent;
                            break;
                        }
                    continue;
                }
                string id = null, classes = null;
                // Only id and class are read from a tag. An inline style attribute is dropped,
                // unlike DevExpress, which applies it.
                foreach (Match a in Attribute.Matches(m.Groups[3].Value))
                {
                    var value = a.Groups[3].Success ? a.Groups[3].Value : a.Groups[4].Success ? a.Groups[4].Value : a.Groups[5].Value;
                    if (a.Groups[1].Value.Equals("id", StringComparison.OrdinalIgnoreCase))
                        id = value;
                    else if (a.Groups[1].Value.Equals("class", StringComparison.OrdinalIgnoreCase))
                        classes = value;
                }
                var element = new DxHtmlElement(tag, id, classes, current);
                current.Children.Add(element);
                if (m.Groups[4].Value != "/" && tag != "br" && tag != "img")
                    current = element;
            }
            return top;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ForceInitialize();
            var outer = root.Children.Count == 1 ? root.Children[0] : root;
            int y = Padding.Top + 2;
            int line = Font.Height + 6;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (var row in outer.Children)
            {
                int x = Padding.Left + 2;
                var parts = row.Children.Count > 0 ? row.Children : new List<DxHtmlElement> { row };
                foreach (var part in parts)
                {
                    if (part.InnerText.Length == 0)
                    {
                        var color = part.Style.BackgroundColor.IsEmpty ? SystemColors.ControlDark : part.Style.BackgroundColor;
                        using (var b = new SolidBrush(color))
                            e.Graphics.FillEllipse(b, x, y + (line - 12) / 2, 12, 12);
                        x += 18;
                        continue;
                    }
                    var fore = part.Style.ForeColor.IsEmpty ? ForeColor : part.Style.ForeColor;
                    var size = TextRenderer.MeasureText(e.Graphics, part.InnerText, Font);
                    TextRenderer.DrawText(e.Graphics, part.InnerText, Font, new Point(x, y + (line - size.Height) / 2), fore);
                    x += size.Width + 6;
                }
                y += line;
            }
        }
    }

    // The HTML and CSS an HtmlContentControl shows.
    public class HtmlTemplate
    {
        string template = string.Empty, styles = string.Empty;

        internal event EventHandler Changed;

        public string Template
        {
            get => template;
            set { template = value ?? string.Empty; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public string Styles
        {
            get => styles;
            set { styles = value ?? string.Empty; Changed?.Invoke(this, EventArgs.Empty); }
        }
    }
}
