// Stand-in for DevExpress (not served by any registry): the drop-down window of a popup editor.
// Mono's ToolStripDropDown.Close leaves the closed drop-down as the application's keyboard
// capture (only its own dismissal, as on Escape, releases it), and the message loop then uses it
// once it is disposed; so the editor closes its popup the way Escape does.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    internal sealed class PopupDropDown : ToolStripDropDown
    {
        internal void Dismiss()
        {
            if (Visible)
                ProcessDialogKey(Keys.Escape);
        }
    }
}
