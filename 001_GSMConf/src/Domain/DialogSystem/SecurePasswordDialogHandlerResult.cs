/*
 * Extends the dialog result with the entered password and a flag saying whether to save it, so
 * both travel back alongside the button result.
 */
using System.Windows.Forms;

namespace GSMConf.Domain.DialogSystem
{
    public class SecurePasswordDialogHandlerResult : DialogHandlerResult
    {
        #region Свойства

        public string Password { get; private set; }

        public bool IsSavePassword { get; private set; }

        #endregion

        #region Конструкторы

        public SecurePasswordDialogHandlerResult(DialogResult dialogResult, string password, bool isSavePassword)
            : base(dialogResult)
        {
            Password = password;
            IsSavePassword = isSavePassword;
        }
        #endregion
    }
}
