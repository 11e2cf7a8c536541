/*
 * Modal dialog that reports an unhandled thread exception by its type name and, when MainForm
 * allows it, offers a button that opens the support form.
 */
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using GSMConf.CustomControl;
using System;
using System.Threading;
using System.Windows.Forms;

namespace GSMConf.Forms
{
    public partial class MessageThreadException : XtraForm
    {
        bool _isPossibleShowSupport;

        public MessageThreadException()
        {
            InitializeComponent();
        }

        public void ShowExeption(ThreadExceptionEventArgs e)
        {
            // Captured once per display and checked again in the support button handler.
            _isPossibleShowSupport = MainForm.IsPossibleShowSupportForm();

            // If Exception is null, the type name argument is null and is formatted as empty text.
            string message = string.Format(ResourceTextUI.MessageThreadException_ShowExeption_TextMessage, e.Exception?.GetType().FullName);

            labelControl1.Text = message;

            // Делается не только с целью скрыть кнопку, но и чтобы высота окна стала меньше.
            if (!_isPossibleShowSupport)
                tpButtons.SetColumnVisible(sbShowSupportForm, false);

            ResizeWindoe();

            ShowDialog();
        }

        private void ResizeWindoe()
        {
        }

        private void sbOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void sbShowSupportForm_Click(object sender, EventArgs e)
        {
            if (_isPossibleShowSupport)
                MainForm.ShowSupptorForm(dd.mainForm);

            this.Close();
        }
    }
}
