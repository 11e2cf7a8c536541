// Stand-in for DevExpress (not served by any registry): a text editor with buttons. Each
// EditorButton is a WinForms button beside the text; pressing it raises ButtonPressed, releasing it
// over the button raises ButtonClick (both on Properties, with the editor as sender).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class ButtonEdit : TextEdit
    {
        readonly List<Button> buttonControls = new List<Button>();

        public ButtonEdit()
        {
            RebuildButtons();
        }

        public override string EditorTypeName => "ButtonEdit";

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        public event ButtonPressedEventHandler ButtonClick
        {
            add => Properties.ButtonClick += value;
            remove => Properties.ButtonClick -= value;
        }

        public event ButtonPressedEventHandler ButtonPressed
        {
            add => Properties.ButtonPressed += value;
            remove => Properties.ButtonPressed -= value;
        }

        public override ViewInfo.BaseEditViewInfo GetViewInfo() => new ViewInfo.ButtonEditViewInfo(this);

        // Presses the button from code, as a click would.
        public void PerformClick(EditorButton button)
        {
            if (button == null || !button.Enabled)
                return;
            Properties.RaiseButtonPressed(new ButtonPressedEventArgs(button));
            OnClickButton(button);
        }

        // A button was clicked: raises ButtonClick; popup editors open their popup here.
        protected virtual void OnClickButton(EditorButton button) => Properties.RaiseButtonClick(new ButtonPressedEventArgs(button));

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (buttonControls != null)
                RebuildButtons();
        }

        void RebuildButtons()
        {
            foreach (var b in buttonControls)
            {
                Controls.Remove(b);
                b.Dispose();
            }
            buttonControls.Clear();
            foreach (EditorButton eb in Properties.Buttons)
            {
                if (!ShowsButton(eb))
                    continue;
                var image = eb.ImageOptions.GetImage();
                var b = new EditorButtonBox
                {
                    Glyph = eb.Caption.Length > 0 || image != null ? eb.Caption : eb.KindText,
                    Image = image,
                    Enabled = eb.Enabled && !Properties.ReadOnly,
                    Width = eb.Width > 0 ? eb.Width : TextEditHidden ? Math.Max(24, Width) : 24,
                    Dock = TextEditHidden ? DockStyle.Fill : eb.IsLeft ? DockStyle.Left : DockStyle.Right,
                    FlatStyle = FlatStyle.Standard,
                    Margin = Padding.Empty,
                    Padding = Padding.Empty,
                    TabStop = false,
                    Tag = eb
                };
                b.MouseDown += (s, e) =>
                {
                    if (e.Button == MouseButtons.Left)
                        Properties.RaiseButtonPressed(new ButtonPressedEventArgs((EditorButton)((Control)s).Tag));
                };
                b.Click += (s, e) => OnClickButton((EditorButton)((Control)s).Tag);
                buttonControls.Add(b);
                Controls.Add(b);
                if (TextEditHidden)
                    break;
            }
            MaskBox?.BringToFront();
        }

        protected virtual bool ShowsButton(EditorButton button) => button.Visible && Properties.ShowButtons;

        bool TextEditHidden => Properties.TextEditStyle == TextEditStyles.HideTextEditor;

        // Clicking the text of an editor without a text editor clicks its first button.
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Properties.TextEditStyle == TextEditStyles.DisableTextEditor && ClicksFirstButton && Properties.Buttons.Count > 0 && !Properties.ReadOnly)
                OnClickButton(Properties.Buttons[0]);
        }

        // Whether a click on the text presses the first button (popup editors open their popup).
        protected virtual bool ClicksFirstButton => false;

        // A button of the editor; its caption is drawn over the whole button, since a small
        // WinForms button leaves no room for its own text.
        sealed class EditorButtonBox : Button
        {
            public string Glyph { get; set; }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                if (!string.IsNullOrEmpty(Glyph))
                    TextRenderer.DrawText(e.Graphics, Glyph, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding | TextFormatFlags.NoClipping);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            foreach (EditorButton eb in Properties.Buttons)
            {
                if (eb.Shortcut.IsExist && eb.Shortcut.Key == keyData && eb.Visible && eb.Enabled)
                {
                    PerformClick(eb);
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
