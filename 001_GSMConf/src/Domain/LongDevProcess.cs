using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DevExpress.XtraBars;
using GSMConf.Devices;
using GSMConf.Domain.Device;
using Microsoft.Extensions.Logging;

namespace GSMConf.Domain
{
    /// <summary>
    /// Долгая операция с устройством: окно ожидания, кнопка панели, которой она начата, и отмена.
    /// The work itself is in Work of the derived process.
    /// </summary>
    public class LongDevProcess
    {
        protected readonly MainForm _form;
        protected readonly IAGDevice _dev;
        protected readonly BarCheckItem button;

        /// <summary>
        /// Cancels the running work; a process may replace it with the source the chat returns.
        /// </summary>
        public CancellationTokenSource _cancTocenSource = new CancellationTokenSource();

        /// <summary>
        /// Set by a cancel from the wait window; the work then does not stop the process again.
        /// </summary>
        protected bool _devIsCancelWithpriority;

        protected DateTime ReadWriteStartTime;

        protected string message;

        public LongDevProcess(MainForm form, IAGDevice dev, BarCheckItem button = null)
        {
            _form = form;
            _dev = dev;
            this.button = button;
        }

        /// <summary>
        /// Shows the wait window and runs Work. A device locked by a wrong password runs nothing.
        /// </summary>
        public virtual async ValueTask Start(bool isEnableCancle = true, string msg = null, bool needText = true, bool needCalcProgress = true, int secondsToShow = 10)
        {
            if (_dev?.Disabled == true)
            {
                MainForm.logger.LogWarning(ResourceTextUI.LongDevProcess_Start_DeviceBlocked);
                FormClear();
                return;
            }

            ReadWriteStartTime = DateTime.UtcNow;
            message = msg;
            FormPrepare(isEnableCancle, msg);
            _form.waitControl.Show(msg, this, needText, needCalcProgress, secondsToShow);
            await Work();
        }

        public virtual Task Work()
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Closes the wait window and shows the result in the status bar.
        /// </summary>
        public virtual void Stop(string barStateLblMsg = null)
        {
            FormClear();
            _form.waitControl.Close();
            if (barStateLblMsg != null)
                _form.Invoke(new Action(() => _form.barStaticItemStatus.Caption = barStateLblMsg));
        }

        /// <summary>
        /// The user closed the wait window or the work failed: the work is cancelled, the wait
        /// window closed (a process's own Stop may leave it open) and the process stops at once.
        /// </summary>
        public virtual void CancelWithPriority(string barStateLblMsg)
        {
            _devIsCancelWithpriority = true;
            _cancTocenSource?.Cancel();
            FormClear();
            _form.waitControl.Close();
            Stop(barStateLblMsg);
        }

        /// <summary>
        /// The module tree is locked while the process runs. The button stays as the user left it:
        /// checking it from here would raise its CheckedChanged and start that button's own job
        /// (creating a profile would write the device).
        /// </summary>
        protected void FormPrepare(bool isEnableCancle, string msg)
        {
            _form.tvModules.Enabled = false;
        }

        protected void FormClear()
        {
            _form.Invoke(new Action(() =>
            {
                _form.tvModules.Enabled = true;
                if (button != null)
                    button.Checked = false;
            }));
        }

        /// <summary>
        /// Keeps the command lines just read or written, to compare with a profile later.
        /// </summary>
        protected void AddCmdContentInDev(List<MultiCommandTaskEntry> tasks)
        {
            _dev.cmdContent = EncodingDevice.Base.GetString(DeviceProfile.GetConfBytesDevProfile(tasks, true).ToArray());
        }
    }
}
