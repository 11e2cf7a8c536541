/*
 * A settings-reset dialog for one device, built with DevExpress controls. Each button click runs
 * Init, which locks the inputs, checks a flag taken from the main form's license message for the
 * device, and calls TryResetSettings only if that flag is set. TryResetSettings sends a
 * GERASECONF; query and builds an ERASECONF= command from its reply, the chosen scope and the text
 * box value. It then parses the confirmation into an Erate and checks it. Any failure is logged as
 * a warning, and the inputs are unlocked when Init finishes.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using GSMConf.CustomControl;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.FormHelper;
using Microsoft.Extensions.Logging;

namespace GSMConf
{
    /// <summary>
    /// The form is hidden rather than destroyed when it is closed, so one instance can be shown
    /// again for the same device.
    /// </summary>
    public class ResetSetForm : ChildForm          // формы управления для конкретного устройства
    {
        private readonly IAGDevice it;
        private readonly MainForm form;
        
        public ResetSetForm(IAGDevice it, MainForm form) : base(form)
        {
            this.it = it;
            this.form = form;
            InitializeComponent();

            // Loading and Unloading are attached here, and Init brackets its whole run with
            // SetLoading and SetUnloading.
            _loadingFormControler = new LoadingFormControler();
            _loadingFormControler.FormLoading += Loading;
            _loadingFormControler.FormUnloading += Unloading;

            
            Text = string.Format(ResourceTextUI.ResetSetForm_ResetSetForm_TextForm, it.serial);
            if (it != null)
            {
                // secureLevel limits the scopes: above 1 only the Inside scope is left, and at
                // exactly 1 only All is blocked. For example, level 1 keeps btnOutside enabled and
                // btnAll disabled.
                if (it.secureLevel > 1)
                {
                    btnOutside.Enabled = false;
                    btnAll.Enabled = false;
                }
                else if (it.secureLevel > 0)
                {
                    btnAll.Enabled = false;
                }
            }
        }

        private LoadingFormControler _loadingFormControler;
        private IContainer components;
        private SimpleButton btnOutside;
        private ToolTipControllerCustom toolTipController1;
        private TextEdit textEdit2;
        private SimpleButton btnAll;
        private LabelControl labelControl1;
        private TablePanel tablePanel1;
        private TablePanel tablePanel3;
        private TablePanel tablePanel2;
        private TablePanel tablePanel4;

        private void Loading()
        {
            textEdit2.Enabled = false;
            btnOutside.Enabled = false;
            btnAll.Enabled = false;
        }

        /// <summary>
        /// Re-applies the constructor's secureLevel rule instead of enabling every button, so
        /// unlocking never opens a scope that the level blocks. A null it enables both buttons.
        /// </summary>
        private void Unloading()
        {
            textEdit2.Enabled = true;
            btnOutside.Enabled = it == null || !(it.secureLevel > 1);
            btnAll.Enabled = it == null || !(it.secureLevel > 0);
        }

        /// <summary>
        /// Wired to btnOutside's Click in InitializeComponent.
        /// </summary>
        private async void simpleButton1_Click(object sender, EventArgs e)
        {
            await Init(TypeSettings.Outside);
        }

        private async void simpleButton4_Click(object sender, EventArgs e)
        {
            await Init(TypeSettings.Inside);
        }

        private async void simpleButton2_Click(object sender, EventArgs e)
        {
            await Init(TypeSettings.All);
        }

        /// <summary>
        /// The license lookup has its own try/catch, and TryResetSettings catches everything it
        /// throws, so SetUnloading is reached after either path.
        /// </summary>
        private async Task Init(TypeSettings type)
        {
            _loadingFormControler.SetLoading();
            
            var license = false;
            try
            {
                var msg = form.LicenseManager.GetMessage(it);
                // The message is reversed, Base64-decoded, and then each byte is XORed with 0x5A.
                var bytes = Convert.FromBase64String(new string(msg.Reverse().ToArray()));
                
                for (int i = 0; i < bytes.Length; i++)
                    bytes[i] ^= 0x5A;

                // The first eight decoded bytes are read as a UInt64 and bit 19 is tested. A
                // message shorter than eight bytes throws, which leaves license false.
                license = (BitConverter.ToUInt64(bytes, 0) & (1<<19)) != 0;
            }
            catch (Exception ex)
            {
                MainForm.logger.LogWarning(ResourceTextUI.ResetSetForm_ResetSettings_Exception, ex.Message);
                MainForm.logger.LogDebug(ex, "Ошибка при лицензировании устройства для установки заводских настроек");
            }

            if (license)
                await TryResetSettings(type);
            else
                MainForm.logger.LogWarning(ResourceTextUI.ResetSetForm_ResetSettings_WarningLicense);
            _loadingFormControler.SetUnloading();
        }

        private async Task TryResetSettings(TypeSettings type)
        {
            try
            {
                // Reads the device's current two comma-separated erase fields, with a 5-second
                // timeout. A reply with fewer than two fields throws, and the catch below logs it.
                var result = await it.chat.ProcessCommandBlocked("GERASECONF;", secForTimeout: 5);
                if (result?.reply?.status == GSMConf.Domain.Device.CommandResult.OK)
                {
                    var getresult = result.reply.reply.Split(',');
                    string setStr;
                    // The first field matches Erate.Outside and the second matches Inside, so a
                    // partial reset sends "0" for the other part. For example, a reply of "1,1"
                    // with an empty text box gives ERASECONF=0,1,0; for Inside.
                    switch (type)
                    {
                        case TypeSettings.All:
                            setStr = getresult[0] + "," + getresult[1];
                            break;
                        case TypeSettings.Inside:
                            setStr = "0" + "," + getresult[1];
                            break;
                        default:
                            setStr = getresult[0] + "," + "0";
                            break;
                    }
                    // An empty or non-string text box value is sent as 0.
                    var tmp = string.IsNullOrEmpty(textEdit2.EditValue as string) ? (object)0 : textEdit2.EditValue;
                    var setresult = await it.chat.ProcessCommandBlocked( $"ERASECONF={setStr},{tmp};", secForTimeout: 3);
                    if (setresult?.reply?.status == GSMConf.Domain.Device.CommandResult.OK)
                    {
                        // Erate reads three fields, so a shorter reply is rejected first.
                        if (setresult?.reply?.reply?.Split(',').Length < 3)
                            throw new ArgumentException(string.Format(ResourceTextUI.ResetSetForm_TryResetSettings_WarningResponseLen, setresult?.reply?.reply));
                        
                        var erate = new Erate(setresult.reply.reply.Split(','));
                        switch (type)
                        {
                            case TypeSettings.All:
                                // All succeeds only if both parts report "1" and the third field
                                // is "0".
                                CheckAndPrintLog(erate, erate.Inside && erate.Outside && erate.write);
                                break;
                            case TypeSettings.Inside:
                                CheckAndPrintLog(erate, erate.Inside && erate.write);
                                break;
                            case TypeSettings.Outside:
                                CheckAndPrintLog(erate, erate.Outside && erate.write);
                                break;
                            default:
                                break;
                        }
                    }
                    else
                        MainForm.logger.LogWarning(ResourceTextUI.ResetSetForm_TryResetSettings_CommandNotOk);
                }
                else
                    throw new ArgumentException($"{result?.command} = {result?.reply?.status} ");
            }
            catch (Exception j)
            {
                // Exceptions thrown inside this method, including those from CheckAndPrintLog, end
                // up here and are logged without being rethrown.
                MainForm.logger.LogWarning(ResourceTextUI.ResetSetForm_TryResetSettings_Exception + j.Message);
                MainForm.logger.LogDebug(j, "Ошибка при установке заводских настроек");
            }
        }

        private void CheckAndPrintLog(Erate responce, bool result)
        {
            if (result)
            {
                // Because FormClosing cancels the close, this call only hides the form.
                Close();
                MainForm.logger.LogInformation(ResourceTextUI.ResetSetForm_CheckAndPrintLog_successfully);
            }
            else
                throw new ArgumentException(string.Format(ResourceTextUI.ResetSetForm_CheckAndPrintLog_Exception, responce.Outside, responce.Inside, responce.Outside));
        }

        private void ResetSetForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling keeps the instance and its device binding alive, and Hide makes it
            // disappear.
            e.Cancel = true;
            Hide();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// tablePanel1 centres a 5-pixel middle column between two 50% columns. Its rows hold the
        /// label (row 1, 204 px), the text box (row 2), btnOutside (row 4) and btnAll (row 5), and
        /// row 3 is left empty as a gap. Each inner panel centres its single control in a 55-pixel
        /// column.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(ResetSetForm));
            btnOutside = new SimpleButton();
            toolTipController1 = new ToolTipControllerCustom(components);
            textEdit2 = new TextEdit();
            btnAll = new SimpleButton();
            labelControl1 = new LabelControl();
            tablePanel1 = new TablePanel();
            tablePanel2 = new TablePanel();
            tablePanel3 = new TablePanel();
            tablePanel4 = new TablePanel();
            ((ISupportInitialize)textEdit2.Properties).BeginInit();
            ((ISupportInitialize)tablePanel1).BeginInit();
            tablePanel1.SuspendLayout();
            ((ISupportInitialize)tablePanel2).BeginInit();
            tablePanel2.SuspendLayout();
            ((ISupportInitialize)tablePanel3).BeginInit();
            tablePanel3.SuspendLayout();
            ((ISupportInitialize)tablePanel4).BeginInit();
            tablePanel4.SuspendLayout();
            SuspendLayout();
            // 
            // btnOutside
            // 
            tablePanel3.SetColumn(btnOutside, 1);
            resources.ApplyResources(btnOutside, "btnOutside");
            btnOutside.Name = "btnOutside";
            tablePanel3.SetRow(btnOutside, 0);
            btnOutside.Click += simpleButton1_Click;
            // 
            // toolTipController1
            // 
            toolTipController1.LongDuration = 30000;
            // 
            // textEdit2
            // 
            tablePanel4.SetColumn(textEdit2, 1);
            resources.ApplyResources(textEdit2, "textEdit2");
            textEdit2.Name = "textEdit2";
            tablePanel4.SetRow(textEdit2, 0);
            // 
            // btnAll
            // 
            btnAll.AutoWidthInLayoutControl = true;
            tablePanel2.SetColumn(btnAll, 1);
            resources.ApplyResources(btnAll, "btnAll");
            btnAll.Name = "btnAll";
            tablePanel2.SetRow(btnAll, 0);
            btnAll.Click += simpleButton2_Click;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Options.UseTextOptions = true;
            labelControl1.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            tablePanel1.SetColumn(labelControl1, 1);
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Name = "labelControl1";
            tablePanel1.SetRow(labelControl1, 1);
            // 
            // tablePanel1
            // 
            resources.ApplyResources(tablePanel1, "tablePanel1");
            tablePanel1.Columns.AddRange(new TablePanelColumn[] {
                new TablePanelColumn(TablePanelEntityStyle.Relative, 50F),
                new TablePanelColumn(TablePanelEntityStyle.Absolute, 5F),
                new TablePanelColumn(TablePanelEntityStyle.Relative, 50F)});
            tablePanel1.Controls.Add(tablePanel2);
            tablePanel1.Controls.Add(tablePanel3);
            tablePanel1.Controls.Add(tablePanel4);
            tablePanel1.Controls.Add(labelControl1);
            tablePanel1.Name = "tablePanel1";
            tablePanel1.Rows.AddRange(new TablePanelRow[] {
                new TablePanelRow(TablePanelEntityStyle.Relative, 50F),
                new TablePanelRow(TablePanelEntityStyle.Absolute, 204F),
                new TablePanelRow(TablePanelEntityStyle.Absolute, 26F),
                new TablePanelRow(TablePanelEntityStyle.Absolute, 26F),
                new TablePanelRow(TablePanelEntityStyle.Absolute, 26F),
                new TablePanelRow(TablePanelEntityStyle.Absolute, 26F),
                new TablePanelRow(TablePanelEntityStyle.Relative, 50F)});
            // 
            // tablePanel2
            // 
            resources.ApplyResources(tablePanel2, "tablePanel2");
            tablePanel1.SetColumn(tablePanel2, 1);
            tablePanel2.Columns.AddRange(new TablePanelColumn[] {
                new TablePanelColumn(TablePanelEntityStyle.Relative, 50F),
                new TablePanelColumn(TablePanelEntityStyle.Absolute, 55F),
                new TablePanelColumn(TablePanelEntityStyle.Relative, 50F)});
            tablePanel2.Controls.Add(btnAll);
            tablePanel2.Name = "tablePanel2";
            tablePanel1.SetRow(tablePanel2, 5);
            tablePanel2.Rows.AddRange(new TablePanelRow[] {
                new TablePanelRow(TablePanelEntityStyle.Absolute, 26F)});
            // 
            // tablePanel3
            // 
            resources.ApplyResources(tablePanel3, "tablePanel3");
            tablePanel1.SetColumn(tablePanel3, 1);
            tablePanel3.Columns.AddRange(new TablePanelColumn[] {
                new TablePanelColumn(TablePanelEntityStyle.Relative, 50F),
                new TablePanelColumn(TablePanelEntityStyle.Absolute, 55F),
                new TablePanelColumn(TablePanelEntityStyle.Relative, 50F)});
            tablePanel3.Controls.Add(btnOutside);
            tablePanel3.Name = "tablePanel3";
            tablePanel1.SetRow(tablePanel3, 4);
            tablePanel3.Rows.AddRange(new TablePanelRow[] {
                new TablePanelRow(TablePanelEntityStyle.Absolute, 26F)});
            // 
            // tablePanel4
            // 
            resources.ApplyResources(tablePanel4, "tablePanel4");
            tablePanel1.SetColumn(tablePanel4, 1);
            tablePanel4.Columns.AddRange(new TablePanelColumn[] {
                new TablePanelColumn(TablePanelEntityStyle.Relative, 50F),
                new TablePanelColumn(TablePanelEntityStyle.Absolute, 55F),
                new TablePanelColumn(TablePanelEntityStyle.Relative, 50F)});
            tablePanel4.Controls.Add(textEdit2);
            tablePanel4.Name = "tablePanel4";
            tablePanel1.SetRow(tablePanel4, 2);
            tablePanel4.Rows.AddRange(new TablePanelRow[] {
                new TablePanelRow(TablePanelEntityStyle.Absolute, 26F)});
            // 
            // ResetSetForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tablePanel1);
            IconOptions.Image = ResourcesFiles.conf_pro;
            Name = "ResetSetForm";
            FormClosing += ResetSetForm_FormClosing;
            ((ISupportInitialize)textEdit2.Properties).EndInit();
            ((ISupportInitialize)tablePanel1).EndInit();
            tablePanel1.ResumeLayout(false);
            tablePanel1.PerformLayout();
            ((ISupportInitialize)tablePanel2).EndInit();
            tablePanel2.ResumeLayout(false);
            ((ISupportInitialize)tablePanel3).EndInit();
            tablePanel3.ResumeLayout(false);
            ((ISupportInitialize)tablePanel4).EndInit();
            tablePanel4.ResumeLayout(false);
            ResumeLayout(false);
        }
    }

    /// <summary>
    /// Parses the ERASECONF reply fields. Outside and Inside are true when their field is "1", but
    /// write is true when the third field is "0". Fewer than three fields throws
    /// IndexOutOfRangeException.
    /// </summary>
    internal class Erate
    {
        internal bool Outside { get; set; }
        internal bool Inside { get; set; }
        internal bool write { get; set; }
        internal Erate(string[] param)
        {
            Outside = param[0] == "1";
            Inside = param[1] == "1";
            write = param[2] == "0";
        }
    }
}
