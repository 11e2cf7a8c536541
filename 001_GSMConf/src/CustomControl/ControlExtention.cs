/*
 * Extension helpers for WinForms controls: one runs an action on the control's UI thread, the
 * other reads a number from the control's name. The name helper removes every run of non-digits
 * before int.Parse, so "item12" gives 12 and a name with no digits throws FormatException.
 */
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using System;
using System.Windows.Forms;

namespace GSMConf.CustomControl
{
    public static class ControlExtention
    {

        /// <summary>
        /// Returns without running the action when the control is disposed or has no handle yet;
        /// otherwise Invoke blocks until the UI thread has run it.
        /// </summary>
        public static void InvokeIfRequired(this Control control, Action action)
        {
            if (control == null)
                throw new ArgumentNullException(nameof(control));
            if (control.IsDisposed || !control.IsHandleCreated)
                return;

            if (control.InvokeRequired)
                control.Invoke(action);
            else
                action();
        }

        /// <summary>
        /// Преобразование цифр из имени Control в int
        /// </summary>
        /// <param name="buffSeparator"></param>
        /// <returns></returns>
        public static int GetCounterFromControl(this Control buffSeparator)
            => int.Parse(System.Text.RegularExpressions.Regex.Replace(buffSeparator.Name, @"\D+", "", System.Text.RegularExpressions.RegexOptions.ECMAScript));

    }

}
