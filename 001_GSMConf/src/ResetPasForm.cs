/*
 * Runs a two-step unlock of a connected device's security from a dialog bound to one device item.
 * The MAKEKEY button asks the device for a key and shows the reply, which the user can copy or put
 * into an email. The key returned from outside is pasted into the lower box and sent back with
 * DEKEY. A reply of "1" sets the device's secureLevel to 0. Red borders on both memo boxes mark
 * steps still pending, and closing only hides the form, so the device, owner and box contents stay
 * set for the next time it is shown.
 */
using DevExpress.XtraEditors;
using GSMConf.Domain.DialogSystem;
using Microsoft.Extensions.Logging;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GSMConf
{
    public class ResetPasForm : ChildForm
    {
        private readonly ConnectedDeviceItem it;
        private readonly MainForm form;

        private IContainer components;
        private MemoEdit mmKeyResp;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
        private LabelControl labelControl2;
        private SimpleButton btnPaste;
        private SimpleButton simpleButton4;
        private MemoEdit mmKeyReq;
        private CustomControl.ToolTipControllerCustom toolTipController1;
        private TextEdit textEdit1;
        private SimpleButton btnEmail;

        public ResetPasForm(ConnectedDeviceItem it, MainForm form)
            : base(form)
        {
            this.it = it;
            this.form = form;
            InitializeComponent();

            // Both boxes start with a red border, and each step clears its own border on success.
            mmKeyResp.Properties.Appearance.BorderColor = Color.Red;

            mmKeyReq.Properties.Appearance.BorderColor = Color.Red;
            Text = string.Format(ResourceTextUI.ResetPasForm_ResetPasForm_TextForm, it.agDevice.serial);
            // Giving the read-only text box its parent's background makes it look like a label.
            textEdit1.BackColor = textEdit1.Parent.BackColor;
        }
        private void hyperlinkLabelControl1_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(@"https://help.device-vendor.example/");
        }
        /// <summary>
        /// Asks the device for its key. On an Ok status the reply goes into mmKeyResp with no
        /// border. Any other status is thrown and caught below, so the error text lands in the same
        /// box with a simple border.
        /// </summary>
        private async void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                var res = await it.agDevice.chat.ProcessCommandBlocked("MAKEKEY", 10, new Domain.ChatContext("simpleButton1_Click"));
                if (res.reply.status == Domain.Device.CommandResult.Ok)
                {
                    mmKeyResp.Text = res?.reply?.reply;
                    mmKeyResp.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                    return;
                }
                // Throwing here sends every failed reply through the single catch block.
                throw new Exception(string.Format(ResourceTextUI.ResetPasForm_simpleButton1_Click_ExceptionCommand, res?.reply?.reply, res?.reply?.status, res?.command));

            }
            catch (Exception ex)
            {
                MainForm.logger.LogWarning( ex.Message);
                mmKeyResp.Text =  ex.Message;
                mmKeyResp.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            }
        }
        /// <summary>
        /// Sends the pasted key to the device. Only an Ok status with a reply of exactly "1" counts
        /// as success; every other outcome ends in an info dialog that shows the error.
        /// </summary>
        private async void simpleButton4_Click(object sender, EventArgs e)
        {
            try
            {
                // A pasted full command keeps only the text after its last comma, and the box is
                // overwritten with it: "DEKEY=X,ABCD" becomes "ABCD".
                if (mmKeyReq.Text.Contains("DEKEY"))
                    mmKeyReq.Text = mmKeyReq?.Text?.Split(',')?.Last();
                // The command is rebuilt with this device's own serial, ahead of the key.
                var res = await it.agDevice.chat.ProcessCommandBlocked("DEKEY=" + it.agDevice.serial + "," + mmKeyReq.Text, 10, new Domain.ChatContext("simpleButton4_Click"));
                if (res?.reply?.status == Domain.Device.CommandResult.Ok)
                {
                    if (res.reply.reply == "1")
                    {
                        var request = new DialogRequest(DialogKind.Info, string.Format(ResourceTextUI.ResetPasForm_ResetPasForm_TextForm, it.agDevice.serial), ResourceTextUI.ResetPasForm_simpleButton4_Click_DialogMessage);
                        await dd.DialogManager.DialogEnqueueSingleDetachedAsync(request);
                        mmKeyReq.Properties.Appearance.BorderColor = new Color();
                        mmKeyReq.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                        // secureLevel is reset only after the success dialog has been queued.
                        it.agDevice.secureLevel = 0;                        
                    }
                    else
                    {
                        throw new Exception(string.Format(ResourceTextUI.ResetPasForm_simpleButton4_Click_UncorrectRemoveSecurity, res?.reply?.reply, res?.reply?.status, res?.command));
                    }
                }
                else
                {
                    throw new Exception(string.Format(ResourceTextUI.ResetPasForm_simpleButton4_Click_UncorrectRemoveSecurity, res?.reply?.reply, res?.reply?.status, res?.command));
                }
            }
            catch (Exception ex)
            {
                MainForm.logger.LogWarning(ex.Message);
                var request = new DialogRequest(DialogKind.Info, string.Format(ResourceTextUI.ResetPasForm_ResetPasForm_TextForm, it.agDevice.serial), ex.Message);
                await dd.DialogManager.DialogEnqueueSingleDetachedAsync(request);
            }
        }
        private void simpleButtonCopy_Click(object sender, EventArgs e)
        {
            // An empty key is copied as a single space.
            ClipboardExtension.Clipboard(!string.IsNullOrEmpty(mmKeyResp.Text) ? mmKeyResp.Text : " ");
        }

        private void btnPaste_Click(object sender, EventArgs e)
        {
            mmKeyReq.Text = Clipboard.GetText();
        }
        /// <summary>
        /// Cancelling the close and hiding instead keeps this instance and its entered keys alive
        /// for reuse.
        /// </summary>
        private void ResetPasForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            Hide();
        }

        private void btnEmail_Click(object sender, EventArgs e)
        {
            try
            {
                // The email pattern resource is filled with the serial and the generated key, then
                // started as a process. A failure is only logged.
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(string.Format(ResourceTextUI.ResetPasForm_btnEmail_Click_EmailPattern, it.agDevice.serial, mmKeyResp.Text), string.Empty));
            }
            catch(Exception ex)
            {
                MainForm.logger.LogWarning( ResourceTextUI.ResetPasForm_btnEmail_Click_Exception, new object[] { ex.GetType().Name, ex.Message });
            }
        }

        /// <summary>
        /// components owns the tooltip controller, so it is disposed here along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, applies their layout and text from this form's resources, and wires
        /// the button and closing handlers.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ResetPasForm));
            mmKeyResp = new MemoEdit();
            simpleButton1 = new SimpleButton();
            simpleButton2 = new SimpleButton();
            labelControl2 = new LabelControl();
            btnPaste = new SimpleButton();
            simpleButton4 = new SimpleButton();
            mmKeyReq = new MemoEdit();
            toolTipController1 = new CustomControl.ToolTipControllerCustom(components);
            textEdit1 = new TextEdit();
            btnEmail = new SimpleButton();
            ((ISupportInitialize)mmKeyResp.Properties).BeginInit();
            ((ISupportInitialize)mmKeyReq.Properties).BeginInit();
            ((ISupportInitialize)textEdit1.Properties).BeginInit();
            SuspendLayout();
            // 
            // mmKeyResp
            // 
            resources.ApplyResources(mmKeyResp, "mmKeyResp");
            mmKeyResp.Name = "mmKeyResp";
            // 
            // simpleButton1
            // 
            resources.ApplyResources(simpleButton1, "simpleButton1");
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Click += new EventHandler(simpleButton1_Click);
            // 
            // simpleButton2
            // 
            resources.ApplyResources(simpleButton2, "simpleButton2");
            simpleButton2.Name = "simpleButton2";
            simpleButton2.Click += new EventHandler(simpleButtonCopy_Click);
            // 
            // labelControl2
            // 
            resources.ApplyResources(labelControl2, "labelControl2");
            labelControl2.Name = "labelControl2";
            // 
            // btnPaste
            // 
            resources.ApplyResources(btnPaste, "btnPaste");
            btnPaste.Name = "btnPaste";
            btnPaste.Click += new EventHandler(btnPaste_Click);
            // 
            // simpleButton4
            // 
            resources.ApplyResources(simpleButton4, "simpleButton4");
            simpleButton4.Name = "simpleButton4";
            simpleButton4.Click += new EventHandler(simpleButton4_Click);
            // 
            // mmKeyReq
            // 
            resources.ApplyResources(mmKeyReq, "mmKeyReq");
            mmKeyReq.Name = "mmKeyReq";
            // 
            // toolTipController1
            // 
            toolTipController1.LongDuration = 30000;
            // 
            // textEdit1
            // 
            resources.ApplyResources(textEdit1, "textEdit1");
            textEdit1.Name = "textEdit1";
            textEdit1.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            textEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            textEdit1.Properties.ReadOnly = true;
            textEdit1.TabStop = false;
            // 
            // btnEmail
            // 
            resources.ApplyResources(btnEmail, "btnEmail");
            btnEmail.Name = "btnEmail";
            btnEmail.Click += new EventHandler(btnEmail_Click);
            // 
            // ResetPasForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(btnEmail);
            Controls.Add(textEdit1);
            Controls.Add(labelControl2);
            Controls.Add(btnPaste);
            Controls.Add(simpleButton4);
            Controls.Add(mmKeyReq);
            Controls.Add(simpleButton2);
            Controls.Add(simpleButton1);
            Controls.Add(mmKeyResp);
            IconOptions.Image = ResourcesFiles.conf_pro;
            Name = "ResetPasForm";
            FormClosing += new FormClosingEventHandler(ResetPasForm_FormClosing);
            ((ISupportInitialize)mmKeyResp.Properties).EndInit();
            ((ISupportInitialize)mmKeyReq.Properties).EndInit();
            ((ISupportInitialize)textEdit1.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
