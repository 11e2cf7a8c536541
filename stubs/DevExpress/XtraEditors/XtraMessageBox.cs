// Stand-in for DevExpress (not served by any registry): a modal message box with any set of
// buttons. Button texts come through XtraLocalizer; the Showing event may rename them before the
// box is shown. Show returns the DialogResult of the button pressed.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Localization;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum MessageBeepSound
    {
        None,
        Default,
        Information,
        Warning,
        Error,
        Question
    }

    public class XtraMessageBoxArgs
    {
        public XtraMessageBoxArgs(UserLookAndFeel lookAndFeel, IWin32Window owner, string text, string caption, DialogResult[] buttons,
            Icon icon, int defaultButtonIndex, DefaultBoolean allowHtmlText, MessageBeepSound beepSound)
        {
            Owner = owner;
            Text = text;
            Caption = caption;
            Buttons = buttons;
            Icon = icon;
            DefaultButtonIndex = defaultButtonIndex;
            AllowHtmlText = allowHtmlText;
            BeepSound = beepSound;
        }

        public event EventHandler<XtraMessageShowingArgs> Showing;

        public IWin32Window Owner { get; set; }

        public string Text { get; set; }

        public string Caption { get; set; }

        public DialogResult[] Buttons { get; set; }

        public Icon Icon { get; set; }

        public int DefaultButtonIndex { get; set; }

        public DefaultBoolean AllowHtmlText { get; set; }

        public MessageBeepSound BeepSound { get; set; }

        internal void RaiseShowing(XtraMessageShowingArgs e) => Showing?.Invoke(this, e);
    }

    public class XtraMessageShowingArgs : EventArgs
    {
        internal XtraMessageShowingArgs(Form form, Dictionary<DialogResult, SimpleButton> buttons)
        {
            Form = form;
            Buttons = buttons;
        }

        public Form Form { get; }

        public IDictionary<DialogResult, SimpleButton> Buttons { get; }
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(XtraMessageBoxArgs args)
        {
            var buttons = args.Buttons != null && args.Buttons.Length > 0 ? args.Buttons : new[] { DialogResult.OK };
            using (var form = new Form
            {
                Text = args.Caption ?? string.Empty,
                FormBorderStyle = FormBorderStyle.FixedDialog,
                MinimizeBox = false,
                MaximizeBox = false,
                ShowInTaskbar = false,
                StartPosition = args.Owner != null ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen,
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                Padding = new Padding(12)
            })
            {
                var layout = new TableLayoutPanel { AutoSize = true, ColumnCount = 1, Dock = DockStyle.Fill };
                var label = new Label { AutoSize = true, MaximumSize = new Size(560, 0), Text = args.Text ?? string.Empty, Margin = new Padding(0, 0, 0, 12) };
                layout.Controls.Add(label);
                var row = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.LeftToRight, Anchor = AnchorStyles.Right, WrapContents = false };
                var map = new Dictionary<DialogResult, SimpleButton>();
                foreach (var result in buttons)
                {
                    if (map.ContainsKey(result))
                        continue;
                    var b = new SimpleButton { Text = ButtonText(result), DialogResult = result, AutoSize = true, MinimumSize = new Size(80, 26) };
                    map.Add(result, b);
                    row.Controls.Add(b);
                }
                layout.Controls.Add(row);
                form.Controls.Add(layout);
                var list = new List<SimpleButton>(map.Values);
                if (args.DefaultButtonIndex >= 0 && args.DefaultButtonIndex < list.Count)
                    form.AcceptButton = list[args.DefaultButtonIndex];
                if (map.TryGetValue(DialogResult.Cancel, out var cancel))
                    form.CancelButton = cancel;
                else if (list.Count == 1)
                    form.CancelButton = list[0];
                args.RaiseShowing(new XtraMessageShowingArgs(form, map));
                if (args.BeepSound != MessageBeepSound.None)
                    System.Media.SystemSounds.Beep.Play();
                return args.Owner != null ? form.ShowDialog(args.Owner) : form.ShowDialog();
            }
        }

        static string ButtonText(DialogResult result)
        {
            switch (result)
            {
                case DialogResult.OK: return XtraLocalizer.GetString(StringId.XtraMessageBoxOkButtonText, "OK");
                case DialogResult.Cancel: return XtraLocalizer.GetString(StringId.XtraMessageBoxCancelButtonText, "Cancel");
                case DialogResult.Yes: return XtraLocalizer.GetString(StringId.XtraMessageBoxYesButtonText, "Yes");
                case DialogResult.No: return XtraLocalizer.GetString(StringId.XtraMessageBoxNoButtonText, "No");
                case DialogResult.Abort: return XtraLocalizer.GetString(StringId.XtraMessageBoxAbortButtonText, "Abort");
                case DialogResult.Retry: return XtraLocalizer.GetString(StringId.XtraMessageBoxRetryButtonText, "Retry");
                case DialogResult.Ignore: return XtraLocalizer.GetString(StringId.XtraMessageBoxIgnoreButtonText, "Ignore");
                default: return result.ToString();
            }
        }
    }
}
