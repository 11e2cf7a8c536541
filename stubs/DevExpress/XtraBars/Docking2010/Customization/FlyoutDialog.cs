// Stand-in for DevExpress (not served by any registry): DevExpress.XtraBars.Docking2010.Customization.FlyoutDialog,
// a modal dialog over a form showing an action (caption, description, commands) and optionally a
// control; it returns the result of the command chosen.
using System;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;

namespace DevExpress.XtraBars.Docking2010.Customization
{
    public static class FlyoutDialog
    {
        public static DialogResult Show(Form owner, Control control, FlyoutAction action, FlyoutProperties properties)
        {
            return FlyoutDialogForm.Run(owner, () => new FlyoutDialogForm(owner, control, action, properties, null));
        }

        /// <summary>Shows the action; a command closes the dialog only when canClose allows its result.</summary>
        public static DialogResult Show(Form owner, FlyoutAction action, FlyoutProperties properties, Predicate<DialogResult> canClose)
        {
            return FlyoutDialogForm.Run(owner, () => new FlyoutDialogForm(owner, null, action, properties, canClose));
        }
    }
}
