using DevExpress.XtraEditors;
using System.Windows.Forms;


namespace GSMConf.Forms
{
    /// <summary>
    /// При активации закрытия дочерних окон клавишей Esc.
    /// </summary>
    public class BaseChildrenForm : XtraForm
    {
        public BaseChildrenForm()
        {
            // KeyPreview lets the form see Esc before the focused control handles it, so Esc
            // closes the window from any field.
            this.KeyPreview = true;
            this.KeyDown += BaseChildrenForm_KeyDown;
        }

        private void BaseChildrenForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Закрываем форму
                e.Handled = true; // Сообщение о том, что событие обработано.
                this.Close();
            }
        }
    }
}
