// Stand-in for DevExpress (not served by any registry): one button of a flyout dialog: its text
// and the DialogResult it closes the dialog with.
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
    public class FlyoutCommand
    {
        public string Text { get; set; }

        public DialogResult Result { get; set; }
    }
}
