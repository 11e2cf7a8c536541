/*
 * Sends the RESET command to the device and reports the result. An OK reply only logs that a
 * reboot is awaited; a null or non-OK reply cancels with a reboot-failed message.
 */
using GSMConf.Controls;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using DevExpress.XtraBars;
using Microsoft.Extensions.Logging;
using System;
using System.Threading.Tasks;

namespace GSMConf {
    public class DevConfigRestart : LongDevProcess
    {

        public DevConfigRestart(MainForm form, IAGDevice dev, BarCheckItem button) : base(form, dev, button) { }
        /// <summary>
        /// Отправляет в устройство команду перезагрузки
        /// </summary>
        public async override Task Work()
        {
            var resetCmd = await _dev.chat.ProcessCommandBlocked("RESET;", 4, new ChatContext(nameof(Work)), false);
            // If the process was cancelled while waiting, the result is ignored.
            if (!_cancTocenSource.IsCancellationRequested)
            {
                if(resetCmd != null && resetCmd.reply?.status == CommandResult.OK)
                    OnRestartTaskCompleted();
                else
                    CancelWithPriority(ResourceTextUI.DevConfigRestart_Work_RebootFailed);
            }
        }

        /// <summary>
        /// Срабатывает - после успешной отправки команды перезагрузки
        /// </summary>
        private void OnRestartTaskCompleted()
        {
            MainForm.logger.LogInformation(ResourceTextUI.DevConfigRestart_OnRestartTaskCompleted_WaitReboot);
        }


        /// <summary>
        /// Closes only the wait indicator and does not call the base Stop.
        /// </summary>
        public override void Stop(string barStateLblMsg)
        {
            _form.waitControl.Close();
        }

    }
}
