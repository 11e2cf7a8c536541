/*
 * Detects AG USB devices on a timer tick and reconciles the form's device list with each scan
 * result. The tick stops the timer and enumerates devices on a background task. rescanCompleted
 * then logs any failure and may load the auto profile. It marks vanished devices on the UI thread
 * through Invoke and passes every found device to NewDeviseConnectedAsync. Other helpers close the
 * init overlay on the UI thread, poll a device until its C flag reads 3, read comma-separated flag
 * strings and turn hex text into bytes.
 */
using CircularProgressBar;
using CsvHelper;
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using DryIoc;
using GlobalProjectParameter;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.Domain.USB;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ServerKey;
using Squirrel;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Runtime.Serialization.Json;
using System.Security.Policy;
using System.Threading.Tasks;
using System.Windows.Forms;
using USBDevices;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;

namespace GSMConf
{
    public partial class MainForm : XtraForm
    {
        public void timerDeviceDetect_Tick(object sender, EventArgs e)
        {
            // Stopping the timer keeps another tick from starting a second enumeration while this
            // one runs.
            timerDeviceDetect.Stop();
            // The continuation runs on a thread-pool thread, which is why the later UI work goes
            // through Invoke.
            Task.Factory.StartNew(USBDeviceAG.EnumDevices).ContinueWith(r => rescanCompleted(DeviceKind.AGDevices, r));
        }

        private async void rescanCompleted(DeviceKind devKind, Task<List<IUSBDevice>> task)
        {

            if (task.IsFaulted)
            {
                if (task.Exception != null)
                {
                    logger.LogDebug("Scan failure: {Message}", task.Exception.Message);
                }
                else
                {
                    logger.LogDebug("Scan failure");
                }
            }

            // Reading Result on a faulted task would throw, so a failed scan gives null instead.
            List<IUSBDevice>? usbList = (task.Exception != null) ? null : task.Result;

            // With a null list, the lifted comparison is false, so a failed scan counts the same
            // as finding no devices.
            if (usbList?.Count > 0)
            {
                startconnectDevice = true;
            }
            counterConnect++;
            // The auto profile loads only if no scan has yet set the flag. For example, a first
            // scan with 0 devices loads it, while a first scan with 2 devices sets the flag above
            // and skips it.
            if (startconnectDevice == false)
            {
                startconnectDevice = true;
                await LoadProfile(appConfig.pathAutoProfile);
            }

            // On a failed scan the code returns early, so no device is marked disconnected and no
            // connect handling runs.
            if (usbList == null)
            {


                return;
            }

            // Invoke blocks this thread until the UI thread has finished marking, so connected
            // devices are handled only after that.
            Invoke(new Action(() => MakeSetRemoveDevice(devKind, usbList)));

            // Every device in the scan is passed on, whether or not it was already in
            // connectedDevices.
            usbList.ForEach(NewDeviseConnectedAsync);
        }

        private void MakeSetRemoveDevice(DeviceKind devKind, List<IUSBDevice> usbList)
        {
            // Only Operable devices are checked. A device whose serial is missing from the new
            // scan has its USB transport state set to Disconnected.
            connectedDevices.Where(x => x.Status == DeviceStatus.Operable).ForEach(dev =>
            {
                if (!usbList.Exists(l => l.serial == dev.serial))
                {
                    (dev.devTransport as USBTransport).state = AGUsbState.Disconnected;
                }
            });
            RemoveDevIfNeed(usbList, false);
        }

        /// <summary>
        /// Disposes the control of every module in the device's module tree. The tree entries
        /// themselves stay in place.
        /// </summary>
        private void DisposeDeviceModule(ConnectedDeviceItem it)
        {
            foreach (var item in it.agDevice.viewInfo.moduleTree)
            {
                item.control.Dispose();
            }
        }

        /// <summary>
        /// Each pair of characters becomes one byte. For example, "0A1f" gives 2 bytes: '0','A'
        /// gives 0x0A and '1','f' gives 0x1F. An odd length throws before any parsing.
        /// </summary>
        public static byte[] StringToByteArrayFastest(string hex)
        {
            if (hex.Length % 2 == 1)
                throw new Exception("The binary key cannot have an odd number of digits");

            byte[] arr = new byte[hex.Length >> 1];
            int length = hex.Length;
            int len = length >> 1;
            for (int i = 0; i < len; ++i)
            {
                arr[i] = (byte)((GetHexVal(hex[i << 1]) << 4) + (GetHexVal(hex[(i << 1) + 1])));
            }
            return arr;
        }

        public static int GetHexVal(char hex)
        {
            int val = (int)hex;
            // Codes below 58 are digits, so '7' (55) gives 7. Codes below 97 are taken as
            // uppercase, so 'A' (65) gives 10. All others are taken as lowercase, so 'a' (97)
            // gives 10. Input is not checked, so 'G' gives 16.
            return val - (val < 58 ? 48 : (val < 97 ? 55 : 87));
        }


        /// <summary>
        /// Converts every even offset's two-character slice with base 16. An odd length makes the
        /// last Substring throw.
        /// </summary>
        public static byte[] StringToByteArray(String hex)
        {
            return Enumerable.Range(0, hex.Length)
                             .Where(x => x % 2 == 0)
                             .Select(x => Convert.ToByte(hex.Substring(x, 2), 16))
                             .ToArray();
        }

        private void ExeptionCloseOverlay(DevConfigInitial? init, Exception ex)
        {
            CloseOverlay(init);

            logger.LogError(ResourceTextUI.MainForm_ExeptionCloseOverlay_Exception);
            logger.LogDebug(ex, "Устройство недоступно. Проверьте USB-соединение с вашим устройством AG.");
        }
        private async Task UpdateDevice(DevConfigInitial? init, string fws)
        {
            if (await fwUpdater.TryToUpdateDevFw(UpdatesType.STABLE_FW, fws, isManual: true, this) == false)
            {
                CloseOverlay(init);
            }
        }

        /// <summary>
        /// Marshals onto the UI thread so background continuations can call it. Invoke waits for
        /// the close to finish.
        /// </summary>
        private void CloseOverlay(DevConfigInitial? init, bool state = false)
        {
            Invoke(new Action(() => CloseOverlayExecute(init, state)));
            return;
        }

        private void CloseOverlayExecute(DevConfigInitial? init, bool state = false)
        {
            if (init != null)
            {
                init.Stop(state);
                init = null;
            }

            // When state is false, the device-selection handler is run again with null arguments.
            if (state == false)
            {
                CbDevices_SelectedIndexChanged(null, null);
            }
        }

        private void BreakConnect(DevConfigInitial? init)
        {
            logger.LogError(ResourceTextUI.MainForm_ConnectDevice_DeviceDoesntRespond);
            CloseOverlay(init);
        }

        /// <summary>
        /// Polls with "?FYK" until timeout_s seconds pass. A null or port-disconnected reply counts
        /// toward a limit of 3 failures, with 2 s waits between them, and the count is never reset.
        /// </summary>
        private async Task<bool> WaitWhileDevInited(IAGDevice dev, int timeout_s)
        {
            DateTime start = DateTime.UtcNow;
            int counter = 0;
            while (DateTime.UtcNow - start < TimeSpan.FromSeconds(timeout_s))
            {
                var reply = await dev.chat.ProcessCommandBlocked("?FYK", 2, new ChatContext("common", "wait init", 427));
                if (reply.reply == null || reply.reply?.status == CommandResult.PortDisconnected)
                {
                    counter++;
                    await Task.Delay(2000);
                    logger.LogDebug("device maybe off or PortDisconnected, port closed");
                    if (counter >= 3)
                    {
                        return false;
                    }
                    continue;
                }
                // A status of 1000 or PortClosed ends the wait at once with false.
                if (((int)reply.reply.status == 1000) || reply.reply.status == CommandResult.PortClosed)
                {
                    return false;
                }
                if (reply?.reply?.status == CommandResult.Success)
                {
                    var c = GetFlagVal(reply.reply.reply, 'C');

                    // The device is ready only when the C flag is "3". Other values wait 2 s and
                    // poll again. Non-success statuses not handled above loop again with no delay.
                    if (c == "3")
                    {
                        return true;
                    }
                    else
                    {
                        logger.LogInformation(ResourceTextUI.MainForm_WaitWhileDevInited_DeviceNotReady);
                        await Task.Delay(2000);

                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the text after the letter in the first entry that starts with f. For example,
        /// "A1,C3,B" with 'C' gives "3". It gives null when fws is null or no entry matches, and
        /// skips empty entries.
        /// </summary>
        private string GetFlagVal(string fws, char f)
        {
            var flgs = fws?.Split(',');
            if (flgs != null)
            {
                foreach (var flg in flgs)
                {
                    if (flg.Length > 0)
                    {
                        if (flg.ToCharArray()[0] == f)
                        {
                            return flg.Substring(1);
                        }
                    }
                }
            }

            return null;
        }

        private static Dictionary<string, bool> DirectoryLogOnce = new Dictionary<string, bool>();


        /// <summary>
        /// Event handler that runs CloseProfile on the UI thread.
        /// </summary>
        private void onloadConf(object s, EventArgs arg)
        {
            Invoke(new Action(() =>
            {
                CloseProfile();
            }));
        }

        private void onloadFw(object s, EventArgs arg)
        {
            Invoke(new Action(() =>
            {
                // The index returned by ApplyProfileToDev becomes the selected device in
                // cbDevices.
                cbDevices.ItemIndex = ApplyProfileToDev();

            }));
        }
    }
}
