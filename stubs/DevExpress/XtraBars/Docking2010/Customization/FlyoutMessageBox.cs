// Stand-in for DevExpress (not served by any registry): DevExpress.XtraBars.Docking2010.Customization.FlyoutMessageBox,
// a message box shown as a flyout dialog across the owner form.
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;

namespace DevExpress.XtraBars.Docking2010.Customization
{
    public static class FlyoutMessageBox
    {
        public static DialogResult Show(Form owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            var action = new FlyoutAction(buttons, MessageBoxDefaultButton.Button1) { Caption = caption, Description = text };
            var properties = new FlyoutProperties { Style = FlyoutStyle.MessageBox };
            return FlyoutDialogForm.Run(owner, () => new FlyoutDialogForm(owner, null, action, properties, null));
        }
    }
}
