/*
 * Handles two toolbar actions of the main form. The write toggle goes ahead only when it is
 * checked, a device is selected, the flag read from the device's licence message is set and the
 * device is still connected. It then runs the write process and clears the log indicator, and
 * every failed check or exception turns the toggle back off. The reset action restores the default
 * layout, bars, fonts, skin and splitter positions and notifies bindings. It then asks whether to
 * restart the application.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using GSMConf.BaseControls;
using GSMConf.Domain;
using GSMConf.Domain.DialogSystem;
using GSMConf.Domain.Session;
using Microsoft.Extensions.Logging;
using Squirrel;
using Constants = GSMConf.Domain.Constant.Constants;

namespace GSMConf {
    /// <summary>
    /// Главная форма работа с данными и устройствами
    /// </summary>
    public partial class MainForm : XtraForm {
        public delegate void LargeFontHandler(bool isLarge);

        /// <summary>
        /// Запись конфигурации в устройство
        /// </summary>
        private async void barCheckButtonWrite_CheckedChanged(object sender, ItemClickEventArgs e) {
            try {
                logger.LogDebug("pressed button {name} {checked}", e.Item.Caption, barCheckButtonWrite.Checked);
                // CheckedChanged fires on uncheck too, so only a check starts a write. The failure
                // paths below set Checked to false, which fires the handler again and ends here.
                if (!barCheckButtonWrite.Checked) { 
                    return;
                }
                var connectedDeviceItem = barBleDevicesComboBox.EditValue as ConnectedDeviceItem;
                if (connectedDeviceItem == null) {
                    logger.LogError(ResourceTextUI.MainForm_barCheckButtonWrite_WriteImpossible);
                    barCheckButtonWrite.Checked = false;
                    return;
                }
                // The licence message is reversed, Base64-decoded and XORed byte by byte with
                // 0x5A. Fewer than eight decoded bytes make ToUInt64 throw, and the catch below
                // then turns the button off.
                byte[] foo = Convert.FromBase64String(new string(LicenseManager.GetMessage(connectedDeviceItem.agDevice).Reverse().ToArray()));
                for (int i = 0; i < foo.Length; i++) {
                    foo[i] = (byte)(foo[i] ^ 0x5A);
                }
                // Only bit 19 of the first eight decoded bytes, read as an unsigned 64-bit value,
                // decides whether writing is allowed.
                bool msg = (BitConverter.ToUInt64(foo, 0) & (1 << 19)) != 0;
                LicenseManager.ShowLogDateEndingLicense();
                if (msg == false) {
                    logger.LogError(ResourceTextUI.MainForm_barCheckButtonWrite_WriteImpossibleLicense);
                    barCheckButtonWrite.Checked = false;
                    return;
                }
                if (CheckDisconnectedDevice(connectedDeviceItem)) {
                    logger.LogWarning(ResourceTextUI.MainForm_barCheckButtonWrite_DeviceDisconnected);
                    barCheckButtonWrite.Checked = false;
                    return;
                }
                devConfigWrite = new(this, connectedDeviceItem.agDevice, barCheckButtonWrite, false);
                // The log indicator is cleared only after the awaited write process returns
                // without throwing.
                await devConfigWrite.Start(true, ResourceTextUI.MainForm_barCheckButtonWrite_WriteSettings,
                    true, true, 15);
                ClearLogIndicator();
            }
            catch (Exception o) {
                // Exceptions are logged as errors and the write button is turned off.
                logger.LogError(o, "ItemClick");
                barCheckButtonWrite.Checked = false;
            }
        }

        /// <summary>
        /// Настройки меню
        /// </summary>
        private async void resetBars_ItemClick(object sender, ItemClickEventArgs e) {
            ClearRegistry();
            // Each pass copies the default style file and then restores the control before it
            // reloads the layout from that file.
            for (int i = 0; i < 2; i++) {
                resourceLoadManager.CopyResource(Resources.widgetstyle, StoragePath.controlStylePath);
                userCtrl?.RestoreControl();
                userCtrl?.view?.RestoreLayoutFromXml(StoragePath.controlStylePath);
            }
            ChangeCollapseBrowser(false);
            barManager.StatusBar.Visible = true;
            barManager.StatusBar.DockStyle = BarDockStyle.Bottom;
            appConfig.ShowLog = true;
            appConfig.largeFont = true;
            barCheckUseLargeFont.Checked = true;
            appConfig.largeImages = true;
            _storageControlUserManipulation.ClearAllSplitContrainerControl();
            sccModelsControl.SplitterPosition = 250;
            _lastSplitterPositionLog = GetDefaultPositionSplitLog();
            cicLog.IsCollapse = false;
            UserLookAndFeel.Default.SkinName = Constants.PortalSkins.DefaultSkinName;
            // Raises PropertyChanged so bound controls pick up the settings changed above.
            appConfig.NotifyConfigChanged();

            var dialogMsg = new DialogRequest(
                DialogKind.Question, 
                ResourceTextUI.MainForm_resetBars_DialogTitle,
                string.Format(ResourceTextUI.MainForm_resetBars_DialogMessage, Environment.NewLine));
            var response = await GlobalParams.DialogManager.DialogEnqueueSingleDetachedAsync(
                dialogMsg, Constants.ButtonsText.Yes, Constants.ButtonsText.No, 1276);
            // Any answer other than Yes keeps the application running with the reset settings.
            if (response.DialogResult == DialogResult.Yes) {
                // The closing handler is detached so it does not run while the application
                // restarts. If the restart throws, it is attached again so a later normal close is
                // still handled.
                FormClosing -= MainForm_FormClosing;
                try {
                    UpdateManager.RestartApp();
                }
                catch (Exception exception) {
                    FormClosing += MainForm_FormClosing;
                    logger.LogWarning(ResourceTextUI.MainForm_resetBars_RestartError, exception.Message);
                }
            }
        }
    }
}
