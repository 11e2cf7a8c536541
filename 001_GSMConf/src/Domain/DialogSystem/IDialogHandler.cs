/*
 * Shows the dialog described by a DialogRequest over an owner form and returns a
 * DialogHandlerResult.
 */
using System.Windows.Forms;

namespace GSMConf.Domain.DialogSystem;

public interface IDialogHandler
{
    DialogHandlerResult Show(DialogRequest request, Form owner);
}
