using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GSMConf.CustomControl;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging;

namespace GSMConf.Controls.AGSTControls;

public partial class ManualCommandsControl
{
    /// <summary>
    /// Панель ожидания над журналом, пока прибор отвечает на пакет команд (снимает CmdsSended)
    /// </summary>
    private IDisposable overlayHandle;

    /// <summary>
    /// Отправляет прибору команды из поля ввода; ответы пишет в журнал CmdsSended
    /// </summary>
    private void sendCmdBtn_Click(object sender, EventArgs e)
    {
        // Команды пишут настройки прибора: нужна лицензия на запись (LicFormatCommandFLASH)
        var message = Convert.FromBase64String(new string(GlobalParams.mainForm.LicenseManager.GetMessage(agDevice).Reverse().ToArray()));
        // The license message is reversed, Base64-decoded and XORed byte by byte with 0x5A; its
        // first 8 bytes are read as the function flags. Fewer than 8 bytes makes BitConverter
        // throw.
        for (int i = 0; i < message.Length; i++)
        {
            message[i] ^= 0x5A;
        }
        var availableFunctions = (AvailableFunctions)BitConverter.ToUInt64(message, 0);
        if ((availableFunctions & AvailableFunctions.LicFormatCommandFLASH) == 0)
        {
            logger.LogError(ResourceTextUI.ManualCommandsControl_sendCmdBtn_Click_NotLicensed);
            return;
        }

        var commands = GetCommandsList().ToList();
        // Empty input sends nothing and leaves the button enabled.
        if (commands.Count == 0)
        {
            return;
        }

        // The button stays disabled and the overlay stays shown until CmdsSended re-enables the
        // button and disposes overlayHandle.
        sendCmdBtn.Enabled = false;
        overlayHandle = new OverlayWait(treeList1);
        agDevice.chat.ProcessControlTasks(
            new List<MultiCommandTaskEntry> { new MultiCommandTaskEntry { commands = commands } },
            CancellationToken.None, new ChatContext(), CmdsSended);
    }

    private sealed class OverlayWait : IDisposable
    {
        private readonly Control _control;

        public OverlayWait(Control control)
        {
            _control = control;
            OverlayHelper.StartWait(control);
        }

        public void Dispose()
        {
            // Dispose can be called from the chat thread, so StopWait is run on the control's UI
            // thread.
            if (_control.InvokeRequired)
                _control.Invoke(new Action(() => OverlayHelper.StopWait(_control)));
            else
                OverlayHelper.StopWait(_control);
        }
    }
}
