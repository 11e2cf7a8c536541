using DevExpress.XtraEditors;
using GSMConf.Forms;
using System;
using System.Windows.Forms;

namespace GSMConf
{
    /// <summary>
    /// Форма, к которой привязаны окна дополнительных настроек
    /// на данный момент разделена на EventTableFormPageControl и RecordControlForm
    /// </summary>
    public class ChildForm : BaseChildrenForm
    {
        protected readonly XtraForm parentForm;
        private bool _needShow;

        public ChildForm()
        {
        }

        /// <summary>
        /// Only this constructor attaches the handlers, so parentForm is only used when it was set here.
        /// </summary>
        public ChildForm(XtraForm form)
        {
            parentForm = form;
            MinimizeBox = false;
            MaximizeBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            FormClosing += ChildForm_FormClosing;
            Activated += ChildForm_Activated;
        }

        /// <summary>
        /// The first activation only focuses and arms _needShow. The next one shows parentForm and raises
        /// both windows, with this one on top.
        /// </summary>
        private void ChildForm_Activated(object sender, EventArgs e)
        {
            if ((Visible || Focused) && _needShow)
            {
                parentForm.Show();
                parentForm.BringToFront();
                BringToFront();
                _needShow = false;
            }
            else if (!Focused)
            {
                Focus();
                _needShow = true;
            }
        }

        /// <summary>
        /// Hides the window and arms _needShow, so the next activation brings parentForm back as well.
        /// </summary>
        private void ChildForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            _needShow = true;
            Visible = false;
            parentForm.Focus();
        }
    }
}
