using DevExpress.XtraEditors;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging;
using System.ComponentModel;
using System.Windows.Forms;

namespace GSMConf
{
    /// <summary>
    /// Unlocks one of the functions the device keeps locked (the numbers GLOCK gave, as in
    /// blockedfunc) with its password: the device gets "UNLOCK=NN,password;".
    /// </summary>
    public class UnlockFunctionDevice : ChildForm
    {
        private readonly IAGDeviceBase _device;
        private readonly List<string> _blockedFunctions;

        private IContainer components;
        private ComboBoxEdit comboBoxFunction;
        private TextEdit textEditPassword;
        private SimpleButton simpleButton1;

        public UnlockFunctionDevice(IAGDeviceBase device, XtraForm form, List<string> blockedFunctions)
            : base(form)
        {
            _device = device;
            _blockedFunctions = blockedFunctions;
            InitializeComponent();

            Text = device.serial;
            FillFunctions();
        }

        private void FillFunctions()
        {
            comboBoxFunction.Properties.Items.Clear();
            comboBoxFunction.Properties.Items.AddRange(_blockedFunctions.ToArray());
            comboBoxFunction.SelectedIndex = _blockedFunctions.Count > 0 ? 0 : -1;
        }

        /// <summary>
        /// A function no longer in blockedfunc is not sent again. An unlocked one leaves
        /// blockedfunc, so the main form no longer counts it as locked.
        /// </summary>
        private async void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                string function = comboBoxFunction.Text;
                if (!_blockedFunctions.Contains(function))
                {
                    MainForm.logger.LogInformation(ResourceTextUI.UnlockFunctionDevice_alreadyUnblocked);
                    return;
                }

                CommandEntry answer = await _device.chat.ProcessCommandBlocked("UNLOCK=" + function + "," + textEditPassword.Text + ";", 2,
                    new ChatContext(nameof(simpleButton1_Click)), false);
                if (answer.reply?.status == CommandResult.PasswordMismatch)
                {
                    MainForm.logger.LogWarning(ResourceTextUI.UnlockFunctionDevice_Command_PasswordMismatch);
                    return;
                }
                if (answer.reply?.status == CommandResult.OK)
                {
                    MainForm.logger.LogInformation(ResourceTextUI.UnlockFunctionDevice_Command_Ok);
                    _blockedFunctions.Remove(function);
                    FillFunctions();
                }
            }
            catch (Exception ex)
            {
                MainForm.logger.LogWarning(ResourceTextUI.UnlockFunctionDevice_simpleButton1_Click_Exception);
                MainForm.logger.LogDebug(ex, "UnlockFunctionDevice");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            comboBoxFunction = new ComboBoxEdit();
            textEditPassword = new TextEdit();
            simpleButton1 = new SimpleButton();
            ((ISupportInitialize)comboBoxFunction.Properties).BeginInit();
            ((ISupportInitialize)textEditPassword.Properties).BeginInit();
            SuspendLayout();
            // 
            // comboBoxFunction
            // 
            comboBoxFunction.Location = new Point(12, 12);
            comboBoxFunction.Name = "comboBoxFunction";
            comboBoxFunction.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            comboBoxFunction.Size = new Size(160, 20);
            // 
            // textEditPassword
            // 
            textEditPassword.Location = new Point(12, 38);
            textEditPassword.Name = "textEditPassword";
            textEditPassword.Size = new Size(160, 20);
            // 
            // simpleButton1
            // 
            simpleButton1.Location = new Point(12, 66);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Size = new Size(160, 23);
            simpleButton1.Text = "UNLOCK";
            simpleButton1.Click += new EventHandler(simpleButton1_Click);
            // 
            // UnlockFunctionDevice
            // 
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(184, 101);
            Controls.Add(simpleButton1);
            Controls.Add(textEditPassword);
            Controls.Add(comboBoxFunction);
            Name = "UnlockFunctionDevice";
            ((ISupportInitialize)comboBoxFunction.Properties).EndInit();
            ((ISupportInitialize)textEditPassword.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
