// Stand-in for DevExpress (not served by any registry): what a flyout dialog shows: a caption, a
// description and its command buttons.
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
    public class FlyoutAction
    {
        public FlyoutAction()
        {
        }

        /// <summary>An action with the usual buttons of a message box.</summary>
        public FlyoutAction(MessageBoxButtons buttons, MessageBoxDefaultButton defaultButton)
        {
            foreach (var result in ResultsOf(buttons))
                Commands.Add(new FlyoutCommand { Text = TextOf(result), Result = result });
            DefaultCommandIndex = defaultButton == MessageBoxDefaultButton.Button3 ? 2 : defaultButton == MessageBoxDefaultButton.Button2 ? 1 : 0;
        }

        public string Caption { get; set; }

        public string Description { get; set; }

        public IList<FlyoutCommand> Commands { get; } = new List<FlyoutCommand>();

        internal int DefaultCommandIndex { get; }

        internal static DialogResult[] ResultsOf(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: return new[] { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.YesNo: return new[] { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Retry, DialogResult.Cancel };
                default: return new[] { DialogResult.OK };
            }
        }

        internal static string TextOf(DialogResult result)
        {
            return result == DialogResult.OK ? "OK" : result.ToString();
        }
    }
}
