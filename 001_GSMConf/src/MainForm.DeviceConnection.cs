using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using DryIoc;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.Domain.USB;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using USBDevices;

namespace GSMConf
{
    public partial class MainForm : XtraForm
    {
        /// <summary>
        /// The hot key editors of the "second" menu are named barEditF2 .. barEditF9.
        /// </summary>
        private const string hotKeysTextBoxName = "barEditF";

        /// <summary>
        /// How long the device's reply to the chat's info request (its firmware version) is
        /// waited for.
        /// </summary>
        private static readonly TimeSpan DeviceInfoTimeout = TimeSpan.FromSeconds(5);

        /// <summary>
        /// Connects a device the USB scan found: its transport in a scope of its own, the chat
        /// (which asks the device for its info at once), the device made for the firmware it
        /// reports, and its modules. The device is then listed and selected; the selection builds
        /// its tree and closes init. On any failure init is closed and the scope released. A device
        /// in its boot loader is offered its firmware instead (UpdateDevice).
        /// </summary>
        private async Task ConnectDevice(IUSBDevice usbDevice, DevConfigInitial init)
        {
            this.init = init;
            IResolverContext deviceScope = DryIoc.ResolverContext.OpenScope(DryContainer.GetInstance().Container);
            try
            {
                var transport = new USBTransport(usbDevice, deviceScope.Resolve<ILogger<USBTransport>>());
                if (!transport.Open())
                {
                    BreakConnect(init);
                    deviceScope.Dispose();
                    return;
                }
                deviceScope.Use<IDeviceTransport>(transport);

                var chat = deviceScope.Resolve<DeviceChat>() as AgtpDeviceChat;
                var start = DateTime.UtcNow;
                while (chat?.currentVersion == null && DateTime.UtcNow - start < DeviceInfoTimeout)
                {
                    await Task.Delay(100);
                }
                if (chat?.currentVersion == null)
                {
                    logger.LogError(ResourceTextUI.MainForm_ConnectDevice_UncorrectedVersionDevise);
                    BreakConnect(init);
                    deviceScope.Dispose();
                    return;
                }

                var fw = new DeviceFirmware(chat.currentVersion.Version);
                IAGDevice adev = IsDeviceSupported(fw) ? DeviceFactory.CreateDevice(deviceScope, fw, usbDevice.serial) : null;
                // In its boot loader a device reports the bare loader name (ATBL): it is given its firmware.
                if (adev == null && fw.versionNumber.Length == 0)
                {
                    deviceScope.Dispose();
                    await UpdateDevice(init, fw.sourceVersion);
                    return;
                }
                if (adev == null)
                {
                    logger.LogError(ResourceTextUI.MainForm_ConnectDevice_UnsupportedDevise);
                    CloseOverlay(init);
                    deviceScope.Dispose();
                    return;
                }

                if (!await adev.GetSupportedModules())
                {
                    logger.LogError(ResourceTextUI.MainForm_ConnectDevice_ExceptionGetModule);
                    CloseOverlay(init);
                    deviceScope.Dispose();
                    return;
                }

                logger.LogInformation(ResourceTextUI.MainForm_ConnectDevice_DeviceConnected);
                Invoke((Action)(() =>
                {
                    CloseDefaultProfileifNeed();
                    AddConnectionDevice(deviceScope, adev, null);
                }));
            }
            catch (Exception ex)
            {
                deviceScope.Dispose();
                ExeptionCloseOverlay(init, ex);
            }
        }

        /// <summary>
        /// True when the item's USB device has left the scan.
        /// </summary>
        internal static bool CheckDisconnectedDevice(ConnectedDeviceItem item)
        {
            return item?.Status == DeviceStatus.Disconnected;
        }

        /// <summary>
        /// Auto-read was just turned on: a connected device that is selected is read at once.
        /// </summary>
        private void CheckConnectionDevice()
        {
            if (cbDevices.EditValue is ConnectedDeviceItem item && item.agDevice?.isConnected == true)
            {
                InvokeReadSettings();
            }
        }

        /// <summary>
        /// Closes the items of disconnected USB devices that the scan finds again, so that they
        /// connect afresh; with removeAll every disconnected item is closed.
        /// </summary>
        private void RemoveDevIfNeed(List<IUSBDevice> usbList, bool removeAll)
        {
            var gone = connectedDevices
                .Where(item => CheckDisconnectedDevice(item) && (removeAll || usbList.Exists(usb => usb.serial == item.serial)))
                .ToList();
            gone.ForEach(CloseProfile);
        }

        /// <summary>
        /// Quick navigation button (FillBarItemsFromModules) for the module of agst_modules with
        /// this id and its children; an id the list does not hold adds none.
        /// </summary>
        private void AddRibbon(int moduleId)
        {
            ConfigModule Find(IEnumerable<ConfigModule> modules) =>
                modules?.Select(m => m.id == moduleId ? m : Find(m.children)).FirstOrDefault(m => m != null);

            var module = Find(JsonConvert.DeserializeObject<List<ConfigModule>>(EncodingDevice.UTF8.GetString(Resources.agst_modules)));
            if (module == null)
            {
                return;
            }
            int btnId = barManager.MaxItemId;
            FillBarItemsFromModules(new List<ConfigModule> { module }, new List<Color>(), ref btnId);
            barManager.MaxItemId = btnId;
        }
    }
}
