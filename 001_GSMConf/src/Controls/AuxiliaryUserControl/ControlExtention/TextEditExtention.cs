/*
 * KeyPress filters for TextEdit that swallow unwanted characters by setting Handled.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace GSMConf.Controls.AuxiliaryUserControl.ControlExtention
{
    public static class TextEditExtention
    {
        public static void Onlydecimal(this TextEdit sender, KeyPressEventArgs e)
        {
            // Control keys such as Backspace still pass through.
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        public static void OnlydecimalandSymbol(this TextEdit sender, KeyPressEventArgs e, char symbol)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && (e.KeyChar != symbol))
            {
                e.Handled = true;
            }
            // The symbol is allowed only once: with '.' and text "1.5", another '.' is rejected.
            if (e.KeyChar == symbol && ((sender.Text.IndexOf(symbol)) > -1))
                e.Handled = true;
        }
    }
}
