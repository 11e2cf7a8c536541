/*
 * Handles the main form's service-menu commands: opening the password-reset, license, support,
 * factory-reset and CAN windows, switching skins and the interface language, and toggling whether
 * internet updates are blocked. Most handlers only show form instances already held in fields, so
 * those fields must be set up before the menu is used. The license form is the exception: it is
 * rebuilt whenever it is null or disposed. Skin changes go through RefreshSkin and then raise
 * StyleChange. The language handler saves the new language first, then asks the user through the
 * shared dialog manager whether to restart now, later, or cancel.
 */
using GlobalProjectParameter;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.Domain.DialogSystem;
using GSMConf.Domain.Language;
using GSMConf.Domain.Session;
using GSMConf.Forms;
using GSMConf.Forms.License;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json.Linq;
using Squirrel;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.Runtime.Versioning;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Forms;
using Application = System.Windows.Forms.Application;
using Control = System.Windows.Forms.Control;
using DialogResult = System.Windows.Forms.DialogResult;
using SaveFileDialog = System.Windows.Forms.SaveFileDialog;

namespace GSMConf
{
    public partial class MainForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Opens the password-reset window owned by the main form. A missing instance is only
        /// logged. The window is shown only when it is hidden, so clicking while it is open neither
        /// reshows it nor brings it to the front.
        /// </summary>
        private void barBtnResetPas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (resetPasForm == null)
            {
                logger.LogWarning(ResourceTextUI.MainForm_barBtnResetPas_CannotResetProtection);
                return;
            }
            if (!resetPasForm.Visible)
            {
                resetPasForm.Show(this);
                resetPasForm.BringToFront();
            }
        }

        /// <summary>
        /// Builds a new license window only when none exists or the previous one was disposed, for
        /// example after it was closed. A window that is still open is left as it is.
        /// </summary>
        private void barBtnSelectLic_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (licenseLoadForm == null || licenseLoadForm?.IsDisposed == true)
                {
                    licenseLoadForm = new LicenseLoadForm(logger, LicenseManager, StoragePath.documentsDir);
                    licenseLoadForm.Show(this);
                }
            }
            catch (Exception ex)
            {
                // The failure is logged at two levels and then rethrown, so it leaves this event
                // handler.
                logger.LogWarning(ResourceTextUI.MainForm_barBtnSelectLic_OpenFormError, ex.Message);
                logger.LogDebug(ex, "");
                throw ex;
            }
        }

        private void barBtnSupport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowSupptorForm(this);
        }

        /// <summary>
        /// Reports whether the support window can be shown. This is true only when the static main
        /// form exists, is not disposed, is visible and the application is not closing. Any
        /// exception raised while reading these is logged at debug level and treated as false.
        /// </summary>
        public static bool IsPossibleShowSupportForm()
        {
            try
            {
                if (dd.mainForm == null)
                {
                    return false;
                }
                if (dd.mainForm.IsDisposed == true || IsClosing == true || dd.mainForm.Visible == false)
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                logger.LogDebug(ex, "");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Shows the shared support window owned by the given window. It assumes supportForm is
        /// already created; IsPossibleShowSupportForm can be checked beforehand.
        /// </summary>
        public static void ShowSupptorForm(System.Windows.Forms.IWin32Window win)
        {
            supportForm.Show(win);
            supportForm.BringToFront();
        }

        /// <summary>
        /// Opens the factory-reset window for the device selected in cbDevices. Every failure,
        /// including the ArgumentExceptions raised here, ends in the catch below and is logged as
        /// an error, so nothing escapes the handler.
        /// </summary>
        private void barBtnSetDefault_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ConnectedDeviceItem connectedDeviceItem = cbDevices.EditValue as ConnectedDeviceItem;
                if (connectedDeviceItem != null)
                {
                    // Only devices whose read type is eWR can be reset. Any other type, including
                    // an unknown one, reports that type in the error.
                    if (connectedDeviceItem?.agDevice?.DeviceReadType?.Type == DeviceReadType.eWR)
                    {
                        // Protection level 2 or higher blocks the reset. Level 1 only logs a
                        // warning and continues, and level 0 continues silently.
                        if (connectedDeviceItem.agDevice.secureLevel > 1)
                        {
                            throw new ArgumentException(ResourceTextUI.MainForm_barBtnSetDefault_ProtectionLevel2);
                        }
                        else if (connectedDeviceItem.agDevice.secureLevel > 0)
                        {
                            logger.LogWarning(ResourceTextUI.MainForm_barBtnSetDefault_ProtectionLevel1);
                        }
                        resetSetForm.Show(this);
                        resetSetForm.BringToFront();
                    }
                    else
                    {
                        throw new ArgumentException(string.Format(ResourceTextUI.MainForm_barBtnSetDefault_InvalidDeviceType, connectedDeviceItem?.agDevice?.DeviceReadType?.Type));
                    }
                }
                else
                {
                    throw new ArgumentException(ResourceTextUI.MainForm_barBtnSetDefault_DeviceNotFound);
                }
            }
            catch (Exception ex)
            {
                logger.LogError(ResourceTextUI.MainForm_barBtnSetDefault_FactoryResetError, ex.Message);
                logger.LogDebug(ex, "");
            }
        }

        private void barButtonItem17_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Clears the window's Closed flag after showing it. The timer is started only
                // while the form reports no process running, so a second click does not restart
                // work that is already in progress.
                canForm.Show();
                canForm.Closed = false;
                if (!canForm.process)
                {
                    canForm.timer1.Start();
                }
            }
            catch (Exception ex)
            {
                logger.LogWarning(ResourceTextUI.MainForm_barButtonItem17_OpenCanFormError);
                logger.LogDebug(ex, "");
            }
        }

        /// <summary>
        /// Recomputes the bar time display when the maximized bounds change.
        /// </summary>
        private void MainForm_MaximizedBoundsChanged(object sender, EventArgs e)
        {
            ShowBarTime();
        }

        private void splitContainerTree_SplitterMoved(object sender, EventArgs e)
        {
            // Caps the tree splitter at 270 pixels, so dragging it to 400 snaps it back to 270.
            int minSplitterPosition = 270;
            if (sccModelsControl.SplitterPosition > minSplitterPosition)
                sccModelsControl.SplitterPosition = minSplitterPosition;
            // A collapsed tree (position 0) widens the log panel's left padding from 4 to 10,
            // keeping the log text off the window edge.
            if (sccModelsControl.SplitterPosition == 0)
            {
                pcLogPaddingContoler.Padding = new System.Windows.Forms.Padding(10, 2, 3, 4);
            }
            else
            {
                pcLogPaddingContoler.Padding = new System.Windows.Forms.Padding(4, 2, 3, 4);
            }
        }

        private void barButtonItem18_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowUserAgrement();
        }

        private void tvModules_CustomDrawRow(object sender, DevExpress.XtraTreeList.CustomDrawRowEventArgs e)
        {
            // Paints only the focused node's row, using the active skin's FocusedCell color so the
            // highlight follows the current theme.
            if (e.RowInfo.Node == tvModules.FocusedNode)
            {
                var colors = DevExpress.Skins.CommonSkins.GetSkin(LookAndFeel).Colors;
                e.Appearance.BackColor = DevExpress.Skins.CommonSkins.GetSkin(LookAndFeel).Colors["FocusedCell"];
            }
        }

        /// <summary>
        /// Both skin handlers follow the same order: set the skin, refresh the dependent colors,
        /// then notify StyleChange subscribers.
        /// </summary>
        private void SetDarkStyle(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LookAndFeel.SetSkinStyle("DevExpress Dark Style", "DevExpress Dark Style");
            RefreshSkin();
            StyleChange?.Invoke();
        }

        private void SetDefaultStyle(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            LookAndFeel.SetSkinStyle("DevExpress Style", "DevExpress Style");
            RefreshSkin();
            StyleChange?.Invoke();
        }

        /// <summary>
        /// Reapplies colors that do not follow the skin on their own. Custom colors are checked
        /// first, then the default look-and-feel change is forced, both tooltip controllers are
        /// rethemed, and the separator takes the skin's Control color.
        /// </summary>
        private void RefreshSkin()
        {
            CheckCustomColor();
            DevExpress.LookAndFeel.LookAndFeelHelper.ForceDefaultLookAndFeelChanged();
            CustomControl.ToolTipControllerCustom.ApplyTheme(DevExpress.Utils.ToolTipController.DefaultController);
            CustomControl.ToolTipControllerCustom.ApplyTheme(FormHelper.ControlHelper.ToolTipController);
            separatorControl2.LineColor = DevExpress.Skins.CommonSkins.GetSkin(LookAndFeel).Colors["Control"];
        }

        /// <summary>
        /// Returns the logger only on the first call for a given method key and null on later
        /// calls. For example, LoggerOnce("Connect") returns the logger once and null afterwards,
        /// so callers using ?. log that message a single time. Add is reached only after
        /// ContainsKey is false, so a key is never added twice.
        /// </summary>
        public static ILogger LoggerOnce(string method)
        {
            if (DirectoryLogOnce.ContainsKey(method))
            {
                return null;
            }
            else
            {
                DirectoryLogOnce.Add(method, true);
                return logger;
            }
        }

        private void bciBlockingInternetUpdates_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The global flag mirrors the check item, and the icon is then chosen from that flag
            // so the two stay in step.
            GlobalParamsBase.IsBlockingInternetUpdates = bciBlockingInternetUpdates.Checked;
            bciBlockingInternetUpdates.ImageOptions.SvgImage = GlobalParamsBase.IsBlockingInternetUpdates ? ResourcesFiles.__i_block : ResourcesFiles.__i_unblock;
        }

        private async void bbiLanguage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The language change is applied and saved before the question is asked, so a
                // restart starts up with the new setting.
                appConfig.LanguageItem.ChangeType();
                appConfig.NotifyConfigChanged();
                UpdateButtonLanguage();

                List<DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand> commands = new List<DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand>()
                {
                    new DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand()
                    {
                        Text = ResourceTextUI.MainForm_bbiLanguage_ItemClick_ButtonReload,
                        Result = DialogResult.OK
                    },
                    new DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand()
                    {
                        Text = ResourceTextUI.MainForm_bbiLanguage_ItemClick_ButtonReloadLater,
                        Result = DialogResult.No
                    },
                    new DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutCommand()
                    {
                        Text = ResourceTextUI.MainForm_bbiLanguage_ItemClick_ButtonCancel,
                        Result = DialogResult.Cancel
                    }
                };
                DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutProperties properties = new DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutProperties();
                properties.ButtonSize = new System.Drawing.Size(300, 40);
                properties.AppearanceCaption.Options.UseTextOptions = true;
                properties.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                properties.AppearanceDescription.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                properties.AppearanceDescription.Options.UseTextOptions = true;
                properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                properties.Appearance.Options.UseTextOptions = true;
                properties.Style = DevExpress.XtraBars.Docking2010.Views.WindowsUI.FlyoutStyle.MessageBox;

                string caption = ResourceTextUI.MainForm_bbiLanguage_ItemClick_DialogTitle;
                string message = ResourceTextUI.MainForm_bbiLanguage_ItemClick_DialogMessage;
                DialogRequest dialogRequest = new DialogRequest(DialogKind.QuestionFullScreenCustomButton, caption, message, new FullScreanCustomButtonDialogDataRequest(commands, properties));
                // Awaits the user's choice through the dialog manager's queue. Because the handler
                // is async void, any failure here is caught by this method's own catch.
                var res = await dd.DialogManager.DialogEnqueueSingleDetachedAsync(dialogRequest, "MainForm", "bbiLanguage_ItemClick", 2305);
                // OK restarts the application at once. DialogResult.No falls through and leaves
                // the new setting saved without restarting.
                if (res.DialogResult == DialogResult.OK)
                {
                    Application.Restart();
                    return;
                }
                // Cancel repeats the same change, save and icon-update steps, which the code
                // relies on to switch back to the previous language.
                if (res.DialogResult == DialogResult.Cancel)
                {
                    appConfig.LanguageItem.ChangeType();
                    appConfig.NotifyConfigChanged();
                    UpdateButtonLanguage();
                }
            }
            catch (Exception ex)
            {
                logger.LogWarning(ResourceTextUI.MainForm_bbiLanguage_ItemClick_Exception);
                // The debug entry records the culture that was active when the failure happened.
                logger.LogDebug(ex, ResourceTextUI.MainForm_bbiLanguage_ItemClick_Exception + " {Culture}", appConfig.LanguageItem.Culture);
            }
        }

        /// <summary>
        /// Only En gets the English icon; Ru and any other language type show the Russian icon.
        /// </summary>
        private void UpdateButtonLanguage()
        {
            switch (appConfig.LanguageItem.GetLanguageType())
            {
                case LanguageType.Ru:
                    bbiLanguage.ImageOptions.SvgImage = ResourcesFiles.GSMConfPro_32_Ru;
                    break;
                case LanguageType.En:
                    bbiLanguage.ImageOptions.SvgImage = ResourcesFiles.GSMConfPro_32_En;
                    break;
                default:
                    bbiLanguage.ImageOptions.SvgImage = ResourcesFiles.GSMConfPro_32_Ru;
                    break;
            }
        }

        /// <summary>
        /// Standard designer disposal: the components container is released only on an explicit
        /// dispose, then base cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
