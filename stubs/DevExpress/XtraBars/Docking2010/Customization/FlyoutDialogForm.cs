// Stand-in for DevExpress (not served by any registry): the modal window behind FlyoutDialog and
// FlyoutMessageBox: caption, description, an optional control and one button per command. A button
// closes the window with its command's result (when the caller's check allows it); closing it any
// other way gives DialogResult.None.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;

namespace DevExpress.XtraBars.Docking2010.Customization
{
    internal class FlyoutDialogForm : Form
    {
        private readonly Control content;
        private DialogResult chosen = DialogResult.None;

        internal FlyoutDialogForm(Form owner, Control content, FlyoutAction action, FlyoutProperties properties, Predicate<DialogResult> canClose)
        {
            this.content = content;
            properties = properties ?? new FlyoutProperties();
            var wide = properties.Style != FlyoutStyle.Popup;
            Text = action.Caption ?? string.Empty;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = owner != null ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            var textWidth = wide && owner != null ? Math.Max(300, owner.ClientSize.Width - 40) : 500;

            var layout = new TableLayoutPanel { AutoSize = true, ColumnCount = 1, Dock = DockStyle.Fill, Padding = new Padding(16) };
            if (!string.IsNullOrEmpty(action.Caption))
                layout.Controls.Add(new Label
                {
                    Text = action.Caption,
                    AutoSize = true,
                    MaximumSize = new Size(textWidth, 0),
                    Font = new Font(Font.FontFamily, Font.Size * 1.5f, FontStyle.Bold),
                    Margin = new Padding(3, 3, 3, 12)
                });
            if (!string.IsNullOrEmpty(action.Description))
                layout.Controls.Add(new Label { Text = action.Description, AutoSize = true, MaximumSize = new Size(textWidth, 0) });
            if (content != null)
                layout.Controls.Add(content);

            var buttons = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Margin = new Padding(3, 12, 3, 3) };
            for (var i = 0; i < action.Commands.Count; i++)
            {
                var command = action.Commands[i];
                var button = new Button { Text = command.Text ?? string.Empty, AutoSize = properties.ButtonSize.IsEmpty };
                if (!properties.ButtonSize.IsEmpty)
                    button.Size = properties.ButtonSize;
                button.Click += (s, e) =>
                {
                    if (canClose != null && !canClose(command.Result))
                        return;
                    chosen = command.Result;
                    DialogResult = command.Result == DialogResult.None ? DialogResult.OK : command.Result;
                };
                buttons.Controls.Add(button);
                if (i == action.DefaultCommandIndex)
                    AcceptButton = button;
            }
            layout.Controls.Add(buttons);
            Controls.Add(layout);
        }

        /// <summary>Shows the window modally and gives the chosen command's result.</summary>
        internal DialogResult ShowFor(Form owner)
        {
            if (owner != null)
                ShowDialog(owner);
            else
                ShowDialog();
            // The caller's control outlives this window: the caller reads it afterwards.
            content?.Parent?.Controls.Remove(content);
            return chosen;
        }

        /// <summary>Runs the window on the owner's thread when called from another one.</summary>
        internal static DialogResult Run(Form owner, Func<FlyoutDialogForm> create)
        {
            if (owner != null && owner.IsHandleCreated && owner.InvokeRequired)
                return (DialogResult)owner.Invoke(new Func<DialogResult>(() => Run(owner, create)));
            using (var form = create())
                return form.ShowFor(owner);
        }
    }
}
