/*
 * Password entry panel for a device. It exposes the typed text through Pass, lets the user hide
 * that text with a mask character, and offers a save-to-file check box that starts checked. When
 * the device raises Disconect, the panel disposes its parent container.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace GSMConf.Domain.DialogSystem
{
    internal partial class EnterSecurePassControl : DevExpress.XtraEditors.XtraUserControl
    {
        #region Свойства

        internal string Pass
        {
            get { return PassTextEdit.Text; }
        }
        #endregion
        #region Поля

        private GSMConf.Devices.IAGDevice device;
        #endregion

        #region Конструкторы

        internal EnterSecurePassControl(ConnectedDeviceItem it)
        {
            device = it.agDevice;
            InitializeComponent();
            checkEdit2.EditValue = true;
            device.Disconect += Device_Disconect;
        }
        #endregion

        #region Методы

        private void Device_Disconect()
        {
            Parent?.Dispose();
        }

        private void checkEdit1_CheckStateChanged(object sender, EventArgs e)
        {
            if (checkEdit1.Checked == true)
            {
                PassTextEdit.Properties.PasswordChar = '*';
            }
            else
            {
                // A '\0' password character turns masking off, so the text shows in plain form.
                PassTextEdit.Properties.PasswordChar = '\0';
            }
        }
        #endregion
    }
}
