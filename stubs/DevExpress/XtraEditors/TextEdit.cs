// Stand-in for DevExpress (not served by any registry): the text editor, a WinForms TextBox host.
// Typing sets EditValue to the text; setting EditValue shows its display text (its edit text while
// the box is being edited).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : BaseEdit
    {
        readonly TextBoxBase box;
        bool updatingBox;

        public TextEdit()
        {
            box = CreateTextBox();
            box.Dock = DockStyle.Fill;
            box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            box.TextChanged += OnBoxTextChanged;
            box.GotFocus += (s, e) => RefreshDisplay();
            box.LostFocus += (s, e) => RefreshDisplay();
            ForwardEvents(box);
            Controls.Add(box);
            box.BringToFront();
            OnPropertiesChanged();
        }

        public override string EditorTypeName => "TextEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;

        // The WinForms text box that does the editing.
        protected TextBoxBase MaskBox => box;

        public override string Text
        {
            get => box?.Text ?? base.Text;
            set
            {
                if (box == null)
                    return;
                box.Text = value;
            }
        }

        public string SelectedText { get => box.SelectedText; set => box.SelectedText = value; }

        public int SelectionStart { get => box.SelectionStart; set => box.SelectionStart = value; }

        public int SelectionLength { get => box.SelectionLength; set => box.SelectionLength = value; }

        public override void SelectAll() => box.SelectAll();

        public void Copy() => box.Copy();

        public void Paste() => box.Paste();

        protected virtual TextBoxBase CreateTextBox() => new TextBox();

        // A one-line editor with AutoHeight keeps the height of its text line, whatever bounds a layout gives it.
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (box is TextBox line && !line.Multiline && Properties?.AutoHeight != false)
                height = line.PreferredHeight;
            base.SetBoundsCore(x, y, width, height, specified);
        }

        // The typed text as the edit value (a text editor keeps the string).
        protected virtual object ParseText(string text) => text;

        // Whether the user types into the box or only picks values through buttons and popups.
        protected virtual bool TextEditable => Properties.TextEditStyle == TextEditStyles.Standard;

        void OnBoxTextChanged(object sender, EventArgs e)
        {
            if (updatingBox)
                return;
            if (MatchesMask(box.Text))
                EditValue = ParseText(box.Text);
            OnTextChanged(EventArgs.Empty);
        }

        // With a RegEx mask only text the expression matches as a whole (or no text) becomes the
        // edit value; other text stays in the box until it is completed or the editor is left.
        bool MatchesMask(string text)
        {
            var mask = Properties.Mask;
            if (mask.MaskType != Mask.MaskType.RegEx || string.IsNullOrEmpty(mask.EditMask) || string.IsNullOrEmpty(text))
                return true;
            return System.Text.RegularExpressions.Regex.IsMatch(text, "^(?:" + mask.EditMask + ")$");
        }

        // Leaving the editor with text the mask does not match shows the edit value again.
        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            if (!e.Cancel && box != null && !MatchesMask(box.Text))
                RefreshDisplay();
        }

        protected override void RefreshDisplay()
        {
            if (box == null)
                return;
            // The box being edited shows the edit text; the display text only while it is not.
            string text = box.Focused && !box.ReadOnly ? Properties.GetEditText(EditValue) : Properties.GetDisplayText(EditValue);
            if (Text == text)
                return;
            updatingBox = true;
            try
            {
                box.Text = text;
            }
            finally
            {
                updatingBox = false;
            }
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (box == null)
                return;
            var p = Properties;
            box.ReadOnly = p.ReadOnly || !TextEditable;
            box.Visible = p.TextEditStyle != TextEditStyles.HideTextEditor;
            box.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            box.HideSelection = p.HideSelection;
            box.ContextMenu = p.ContextMenu;
            if (box is TextBox tb)
            {
                tb.PasswordChar = p.PasswordChar;
                tb.TextAlign = p.Appearance.TextOptions.HAlignment == Utils.HorzAlignment.Center ? HorizontalAlignment.Center
                    : p.Appearance.TextOptions.HAlignment == Utils.HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            }
            if (p.Appearance.Options.UseFont)
                box.Font = p.Appearance.GetFont();
            if (p.Appearance.Options.UseBackColor)
                box.BackColor = p.Appearance.BackColor;
            if (p.Appearance.Options.UseForeColor)
                box.ForeColor = p.Appearance.ForeColor;
            RefreshDisplay();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            box.Focus();
        }

        // The inner control's input events are the editor's events.
        protected void ForwardEvents(Control inner)
        {
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.MouseDown += (s, e) => OnMouseDown(e);
            inner.MouseUp += (s, e) => OnMouseUp(e);
            inner.MouseMove += (s, e) => OnMouseMove(e);
            inner.MouseEnter += (s, e) => OnMouseEnter(e);
            inner.MouseLeave += (s, e) => OnMouseLeave(e);
            inner.MouseHover += (s, e) => OnMouseHover(e);
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.PreviewKeyDown += (s, e) => OnPreviewKeyDown(e);
        }
    }

    public class MemoEdit : TextEdit
    {
        public override string EditorTypeName => "MemoEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;

        // Text ranges the program colours through CustomHighlightText (see UpdateTextHighlight).
        public event EventHandler<TextEditCustomHighlightTextEventArgs> CustomHighlightText;

        // The memo gives its text with Windows line breaks; the rich text box holds bare "\n".
        public override string Text
        {
            get => base.Text?.Replace("\r\n", "\n").Replace("\n", "\r\n");
            set => base.Text = value;
        }

        protected override object ParseText(string text) => text.Replace("\r\n", "\n").Replace("\n", "\r\n");

        public string[] Lines
        {
            get => MaskBox.Lines;
            set => Text = value == null ? string.Empty : string.Join(Environment.NewLine, value);
        }

        public void ScrollToCaret() => MaskBox.ScrollToCaret();

        // Asks CustomHighlightText, line by line, for the ranges to colour and colours them.
        public void UpdateTextHighlight()
        {
            if (!(MaskBox is RichTextBox rich))
                return;
            int start = rich.SelectionStart, length = rich.SelectionLength;
            rich.SuspendLayout();
            rich.SelectAll();
            rich.SelectionBackColor = rich.BackColor;
            rich.SelectionColor = rich.ForeColor;
            var lines = rich.Lines;
            for (int i = 0; i < lines.Length && CustomHighlightText != null; i++)
            {
                var e = new TextEditCustomHighlightTextEventArgs(i, lines[i]);
                CustomHighlightText(this, e);
                int lineStart = rich.GetFirstCharIndexFromLine(i);
                if (lineStart < 0)
                    continue;
                foreach (var r in e.Ranges)
                {
                    if (r.Start < 0 || r.Start >= lines[i].Length)
                        continue;
                    rich.Select(lineStart + r.Start, Math.Min(r.Length, lines[i].Length - r.Start));
                    if (!r.BackColor.IsEmpty)
                        rich.SelectionBackColor = r.BackColor;
                    if (!r.ForeColor.IsEmpty)
                        rich.SelectionColor = r.ForeColor;
                }
            }
            rich.Select(start, length);
            rich.ResumeLayout();
        }

        protected override TextBoxBase CreateTextBox() => new RichTextBox { Multiline = true, ScrollBars = RichTextBoxScrollBars.Vertical, WordWrap = true, DetectUrls = false };

        protected override Size DefaultSize => new Size(100, 96);

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (MaskBox is RichTextBox rich)
            {
                rich.WordWrap = Properties.WordWrap;
                rich.ScrollBars = Properties.ScrollBars == ScrollBars.Both ? RichTextBoxScrollBars.Both
                    : Properties.ScrollBars == ScrollBars.Horizontal ? RichTextBoxScrollBars.Horizontal
                    : Properties.ScrollBars == ScrollBars.None ? RichTextBoxScrollBars.None : RichTextBoxScrollBars.Vertical;
            }
        }
    }

    // The ranges of one line of a memo's text to colour (positions within the line).
    public class TextEditCustomHighlightTextEventArgs : EventArgs
    {
        internal readonly System.Collections.Generic.List<TextHighlightBlock> Ranges = new System.Collections.Generic.List<TextHighlightBlock>();

        internal TextEditCustomHighlightTextEventArgs(int lineIndex, string text)
        {
            LineIndex = lineIndex;
            Text = text ?? string.Empty;
        }

        public int LineIndex { get; }

        public string Text { get; }

        public void HighlightRange(int start, int length, Color foreColor, Color backColor) =>
            Ranges.Add(new TextHighlightBlock(start, length) { ForeColor = foreColor, BackColor = backColor });

        // Colours every occurrence of text, each set up by setup.
        public void HighlightRanges(string text, Action<TextHighlightBlock> setup, System.Globalization.CompareOptions options)
        {
            if (string.IsNullOrEmpty(text))
                return;
            var compare = System.Globalization.CultureInfo.CurrentCulture.CompareInfo;
            for (int at = compare.IndexOf(Text, text, 0, options); at >= 0; at = at + text.Length < Text.Length ? compare.IndexOf(Text, text, at + text.Length, options) : -1)
            {
                var block = new TextHighlightBlock(at, text.Length);
                setup?.Invoke(block);
                Ranges.Add(block);
            }
        }
    }

    public class TextHighlightBlock
    {
        internal TextHighlightBlock(int start, int length)
        {
            Start = start;
            Length = length;
        }

        public int Start { get; }

        public int Length { get; }

        public Color ForeColor { get; set; }

        public Color BackColor { get; set; }
    }
}
