/*
 * Holds an editable command list and the buttons that act on it, but sends nothing itself: the
 * send and security buttons only raise the public actions, and the two send buttons first check
 * that the list is not blank. The memo is filled by typing, pasting, dropping a file or calling
 * ChangeCommandsText, and GetCommands splits it into lines. Initialize must run before
 * UpdateButton, GetCommands or any path that logs, since these read the stored configuration and
 * logger.
 */
using DevExpress.XtraEditors;
using GSMConf.Domain.DevServer;
using Microsoft.Extensions.Logging;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace GSMConf.Forms.RemoteDeviceConfiguration
{
    public partial class RemoteCommandControl : DevExpress.XtraEditors.XtraUserControl
    {
        private OnlineConfig _onlineConf;
        private ILogger _logger;

        /// <summary>
        /// Set by the host; a null action makes its button do nothing after its checks.
        /// </summary>
        public Action? SendToSelectDevice;
        public Action? SendToDevice;
        public Action? SettingSecurityToDevice;

        public RemoteCommandControl()
        {
            InitializeComponent();
            // Syncs the Clear and Select buttons with the memo's starting text before any
            // TextChanged event.
            UpdateButtonTextEdit();
        }

        public void Initialize(OnlineConfig onlineConf,ILogger logger)
        {
            _logger = logger;
            _onlineConf = onlineConf;
        }
        public string[] GetCommands()
        {
            // Empty text yields null rather than an empty array, while whitespace-only text passes
            // and is split.
            if (string.IsNullOrEmpty(mmCommandList.Text))
            {
                _logger.LogWarning(ResourceTextUI.RemoteCommandControl_GetCommands_EmptyCommand);
                return null;
            }
            // Splits only on CRLF and drops empty entries, so "A\r\n\r\nB" gives ["A","B"]; a bare
            // "\n" stays inside a line.
            return mmCommandList.Text.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
        }
        public void SetCommands(string commands) => mmCommandList.Text = commands;

        public void StartConnectServer()
        {
            // From another thread, BeginInvoke queues the change on the UI thread and returns
            // without waiting.
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() =>
                {
                    sendToServer.Enabled = false;
                }));
                return;
            }
            sendToServer.Enabled = false;
        }
        public void MakeConnectServer()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() =>
                {
                    sendToServer.Enabled = true;
                }));
                return;
            }
            sendToServer.Enabled = true;
        }

        public void ChangeCommandsText(string text)
        {
            // Trimming trailing breaks keeps exactly one break before the new line; trimming
            // leading ones afterwards drops the break added to an empty memo, so "" plus "X" gives
            // "X".
            mmCommandList.Text = mmCommandList.Text.TrimEnd('\n', '\r');
            mmCommandList.Text += Environment.NewLine + text;
            mmCommandList.Text = mmCommandList.Text.TrimStart('\n', '\r');
        }
        private OnlineDevice _focusDevice;
        public void SetFocusDevice(OnlineDevice device)
        {
            // The focused device is the fallback when nothing is selected and chooses the
            // single-device label wording.
            _focusDevice = device;
            UpdateButton();
        }
        public void UpdateButton()
        {
            // firstSelectDevice is the first selected device, or the focused one when none is
            // selected, which may be null.
            var selectedDevice = _onlineConf.onlineDevices.Where(x => x.isSelected).ToArray();
            var firstSelectDevice = selectedDevice.Any()
                ? selectedDevice.First()
                : _focusDevice;
            if (selectedDevice.Length > 1)
            {
                sbSecurity.Enabled = true;
                btnSendToSelectDevice.Enabled = true;
                // Equals selectedDevice.Length, so it is at least 2 here; 2 to 4 use one format, 5
                // or more another.
                var numCount = selectedDevice.Select(x => x.serial).Count();

                if (numCount < 5)
                    btnSendToSelectDevice.Text = string.Format(ResourceTextUI.RemoteCommandControl_SendToSelectDevice_Genetive, numCount);
                else
                    btnSendToSelectDevice.Text = string.Format(ResourceTextUI.RemoteCommandControl_SendToSelectDevice_Multi, numCount);

            }
            else if (selectedDevice.Length == 1 || _focusDevice != null)
            {
                sbSecurity.Enabled = true;
                btnSendToSelectDevice.Enabled = true;
                // True when the one selected device has focus, and also when nothing is selected
                // but a device has focus.
                if (firstSelectDevice == _focusDevice)
                {
                    btnSendToSelectDevice.Text = string.Format(ResourceTextUI.RemoteCommandControl_SendToSelectDevice_Single, firstSelectDevice.serial);
                }
                else
                {
                    btnSendToSelectDevice.Text = string.Format(ResourceTextUI.RemoteCommandControl_SendToSelectDevice_SingleDifferentFocus, firstSelectDevice.serial);
                }
            }
            else if (selectedDevice.Length == 0)
            {
                // Reached only with no selection and no focus; the early return skips the label
                // below, which reads serial from a device.
                sbSecurity.Enabled = false;
                sbSecurity.Text = ResourceTextUI.RemoteCommandControl_SecurityButton_NotSelectedDevice;
                btnSendToSelectDevice.Enabled = false;
                btnSendToSelectDevice.Text = ResourceTextUI.RemoteCommandControl_SendToSelectDevice_NotSelectedDevice;
                return;
            }
            // The security label names the focused device, even when others are selected; with none focused it names the first selected.
            sbSecurity.Text = string.Format(ResourceTextUI.RemoteCommandControl_SecurityButton_Text_Selected, (_focusDevice ?? firstSelectDevice).serial);


        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            mmCommandList.Text = "";
        }

        private void btnPaste_Click(object sender, EventArgs e)
        {
            mmCommandList.Text = Clipboard.GetText();
        }

        private void btnHighlight_Click(object sender, EventArgs e)
        {
            mmCommandList.Focus();
            mmCommandList.SelectAll();
        }

        private void mmCommandList_DragDrop(object sender, DragEventArgs e)
        {
            try
            {

                if (sender is MemoEdit memo)
                {
                    // Clearing first means a failed read leaves the memo empty; only the first
                    // dropped file is used.
                    memo.EditValue = "";
                    var pathFiles = ((string[])e.Data.GetData(DataFormats.FileDrop, false));
                    SendFileTommCommandList(memo, pathFiles[0]);
                }
            }
            catch
            {
                // Any failure while casting, reading or parsing is logged as a warning and
                // swallowed.
                _logger.LogWarning(ResourceTextUI.RemoteCommandControl_mmCommandList_DragDrop_Exception);
                return;
            }

        }


        public void SendFileTommCommandList(MemoEdit memo, string path)
        {
            // The text after the last dot, compared case-sensitively; a path with no dot yields
            // the whole path and is read as plain text.
            var extensivePath = path.Split('.').LastOrDefault();
            if (extensivePath == "log" || extensivePath == "atx")
            {
                // These extensions are parsed as a device profile from raw bytes, and only its
                // command content is shown.
                var profile = GSMConf.Devices.DeviceProfile.ParseProfileContent(File.ReadAllBytes(path));
                memo.EditValue = profile.CommandContent;

            }
            else
            {
                var command = File.ReadAllText(path);
                memo.EditValue = command;
            }

        }

        private void mmCommandList_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // Only file drops get the Copy effect.
                e.Effect = DragDropEffects.Copy;
            }
        }

        private void btnSendToSelectDevice_Click(object sender, EventArgs e)
        {
            if (!CheckEmptyCommand())
                return;
            SendToSelectDevice?.Invoke();
        }

        private void sendToServer_Click(object sender, EventArgs e)
        {
            if (!CheckEmptyCommand())
                return;

            SendToDevice?.Invoke();
        }

        private bool CheckEmptyCommand()
        {

            // Stricter than GetCommands: whitespace-only text counts as empty. The UltraFlat
            // border marks the memo until a passing check resets it to NoBorder.
            if (string.IsNullOrWhiteSpace(mmCommandList.Text))
            {
                _logger.LogWarning(ResourceTextUI.RemoteCommandControl_GetCommands_EmptyCommand);
                mmCommandList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
                mmCommandList.Focus();
                return false;
            }
            mmCommandList.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;

            return true;
        }

        private void mmCommandList_TextChanged(object sender, EventArgs e)
        {

            UpdateButtonTextEdit();
        }

        private void UpdateButtonTextEdit()
        {
            // Both buttons are enabled only while the memo holds non-blank text.
            btnClear.Enabled = btnHighlight.Enabled = !string.IsNullOrWhiteSpace(mmCommandList.Text);
        }

        private void sbSecurity_Click(object sender, EventArgs e)
        {
            // Skips the empty-command check the send buttons use.
            SettingSecurityToDevice?.Invoke();
        }
    }
}
