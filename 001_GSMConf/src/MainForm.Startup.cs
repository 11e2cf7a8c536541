/*
 * Handles the main window's startup and its settings-read cycle. MainForm_Load applies the stored
 * theme and initial layout. MainForm_Shown then wires the command log, bar items, window
 * placement, USB notifications and module controls, waits ten seconds, and starts the update
 * checks, prompts and firmware updater. Toggling the read button creates a DevConfigRead and
 * clears IsEndLoadConfigRead. The read's EndLoadConfigRead callback sets the flag again and raises
 * the form's EndLoadConfigRead, which WaitEndLoadConfigRead and FirstEndLoadConfig rely on. Window
 * size, location and theme come from appConfig, and status colours are written into the shared dd
 * object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using System.IO;
using System.Drawing;
using GSMConf.Domain.USB;
using DevExpress.LookAndFeel;
using System.Threading;
using GSMConf.Domain.Version;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GSMConf.Domain.DialogSystem;
using GSMConf.Service;
// The logical device of a profile file.
using lc = GSMConf.Devices.ProfileDevice;

namespace GSMConf
{
    public partial class MainForm : XtraForm
    {
        /// <summary>
        /// Async void handler whose whole body is in one try. Any exception is logged at debug
        /// level and the remaining startup steps are skipped. The handler returns to the caller at
        /// its first await, and the later steps run as continuations.
        /// </summary>
        private async void MainForm_Shown(object sender, EventArgs e)
        {
            try
            {
                LicenseManager = new GSMConf.Forms.License.LicenseManager(agk, logger);
                fwUpdater = new FwUpdater(logger, GSMConf.Domain.Session.StoragePath.usbFwLoaderPath, this);
                ApplySettingWindow();
                commandLogMainFormControl1.Initialize(appConfig);
                commandLogMainFormControl1.ApplyCommand += InsertCommandList;
                commandLogMainFormControl1.TakeCommand += SetCommandToListView;
                commandLogMainFormControl1.SendCommandToServer += SendCommandToServer;
                appConfig.PropertyChanged += ChangeFontIfNeed;
                barAutoSetTime.Checked = appConfig.WriteTime;
                // Called directly with null arguments so the time-writing option restored from
                // appConfig takes effect as if the user had toggled it.
                barAutoSetTime_CheckedChanged(null, null);
                CheckCustomColor();
                timerDeviceDetect.Start();

                // The device combo lists the items of connectedDevices and shows each item's
                // serial property.
                cbDevices.Properties.DisplayMember = "serial";
                cbDevices.Properties.DataSource = connectedDevices;
                DevActionBar.AppendBarItemToLinks(barCheckButtonWrite);
                DevActionBar.AppendBarItemToLinks(barButtonClrRecords);
                DevActionBar.AppendBarItemToLinks(barButtonClrRecords);
                DevActionBar.AppendBarItemToLinks(barButtonFlashFormat);
                DevActionBar.AppendBarItemToLinks(barButtonFlashFormat);
                DevActionBar.AppendBarItemToLinks(barCheckButtonReadLogs);
                DevActionBar.AppendBarItemToLinks(barCheckButtonReadLogsTop);
                DevActionBar.AppendBarItemToLinks(barCheckButtonRead);
                DevActionBar.AppendBarItemToLinks(barCheckRestart);
                DevActionBar.AppendBarItemToLinks(barButtonUpdateFwToStable);
                DevActionBar.AppendBarItemToLinks(barCheckButtonReadLogsTop);
                DevActionBar.AppendBarItemToLinks(barButtonFlashFormatTop);
                DevActionBar.AppendBarItemToLinks(barBtnTime);
                DevActionBar.AppendBarItemToLinks(barBtnSetDefault);
                DevActionBar.AppendBarItemToLinks();
                barManager.AllowCustomization = false;
                // The registry path is set before the layout saves below, so they write under the
                // documents directory.
                barManager.RegistryPath = GSMConf.Domain.Session.StoragePath.documentsDir;
                // Runs when the stored application version is missing, empty, or matches the
                // versions checked by IsVersion. The bar layout is saved, and the stored version
                // is replaced by the running product version and announced. For example, on a
                // first run with a null version the layout is saved and the version becomes
                // Application.ProductVersion.
                if (appConfig.CurrentVersionApplication == null
                    || appConfig.CurrentVersionApplication.IsEmpty
                    || appConfig.CurrentVersionApplication.IsVersion(1, 0, 72, 73, 74))
                {
                    barManager.SaveLayoutToRegistry();
                    barManager.SaveLayoutToRegistry(GSMConf.Domain.Session.StoragePath.appDataDir);
                    appConfig.CurrentVersionApplication = VersionInformation.Parse(Application.ProductVersion);
                    appConfig.NotifyConfigChanged();
                }
                // Copies the hex display flag into the shared dd.Instance so other code reads the
                // configured format.
                dd.Instance.formatHEX = appConfig.formatHEX;
                ExecuteChangeVersion();
                // Removes a second main top-docked bar, never the main menu itself. FirstOrDefault
                // yields null when there is none, so the removal is guarded.
                var barLikf = barManager.Bars.FirstOrDefault(i => i.IsMain && i != barManager.MainMenu && i.DockStyle == BarDockStyle.Top);
                if(barLikf != null)
                {
                    barManager.Bars.Remove(barLikf);
                }
                listBoxLog.Initialize();
                ccParseCommand.IsCollapse = !appConfig.mmvisible;
                _lastSplitterPositionLog = GetDefaultPositionSplitLog();
                // ShowLog is nullable, so a null negates to null and becomes false. True collapses
                // nothing, false collapses the log, and null leaves it expanded.
                cicLog.IsCollapse = !appConfig.ShowLog ?? false;
                _lastSplitterPsoitionBrowser = GetDefaultPositionSplitBrowser();
                cbbiBrowser.IsCollapse = true;
                barCeAutoRead.Checked = appConfig.autoLoadSettings;
                // The profile path is kept only when auto-load is off; it is used below to log
                // that auto-read is disabled.
                if (!appConfig.autoLoadSettings) autoLoadedProfilePath = appConfig.autoLoadedProfilePath;
                // Moves btnLoadAutoProfile to position 3 of DevActionBar. If the SVG collection or
                // the link list is too short, the exception is logged and startup continues.
                try
                {
                    btnLoadAutoProfile.ImageOptions.SvgImage = svgConsistConf[2];
                    DevActionBar.ItemLinks.Remove(btnLoadAutoProfile.Links.FirstOrDefault());
                    DevActionBar.InsertItem(DevActionBar.ItemLinks[3], btnLoadAutoProfile);
                }
                catch(Exception ex)
                {
                    logger.LogDebug(ex, ex.Message);
                }
                _storageControlUserManipulation.LoadControllSetting();
                // Registers this window's handle for USB device arrival and removal notifications.
                UsbNotification.RegisterUsbDeviceNotification(this.Handle);
                RegisterModuleControls();
                // A null appConfig or a null largeFont both give false.
                serverForm = new ServerSettings(this, appConfig?.largeFont ?? false);
                reLogContextMenuSet();
                CommandListMenuSet();
                UpdateButtonLanguage();
                if (!barCeAutoRead.Checked && !string.IsNullOrEmpty(autoLoadedProfilePath))
                    LogOFFAutorRead(autoLoadedProfilePath);
                agstBase = new Configs.AGST.AgstBaseConfig(logger);
                // The ten-second wait runs after the form is shown, so the window stays usable
                // before the first update check.
                await Task.Delay(10000);
                await _updateAppSystem.CheckAndApplyUpdates(false);
                var monitorSize = Screen.PrimaryScreen.Bounds.Size;
                // Prompts only when the primary screen is narrower than 1200 pixels, large fonts
                // are on, and the prompt has not been shown. For example, a 1024-pixel screen with
                // largeFont true and shownLargeFont null shows it. Either answer sets
                // shownLargeFont, so the prompt appears once; Yes turns off large fonts and icons
                // and reapplies the font.
                if (monitorSize.Width < 1200 && (appConfig.largeFont ?? false) && !(appConfig.shownLargeFont ?? false))
                {
                    var request = new DialogRequest(DialogKind.Question, ResourceTextUI.MainForm_MainForm_Shown_LargeFontDialogTitle, ResourceTextUI.MainForm_MainForm_Shown_LargeFontDialogMessage);
                    var answer = await dd.DialogManager.DialogEnqueueSingleDetachedAsync(request, "TMS.UI.Button.Yes", "TMS.UI.Button.No");
                    if (answer.DialogResult == DialogResult.Yes)
                    {
                        appConfig.largeFont = false;
                        appConfig.largeImages = false;
                        barCheckUseLargeFont.Checked = false;
                        barCheckUseLargeIcons.Checked = false;
                        ChangeFontIfNeed(null, null);
                    }
                    appConfig.shownLargeFont = true;
                }
                // The agreement is shown at every start until userAgree has been stored as true.
                if (!appConfig.userAgree)
                    ShowUserAgrement();
                var screenSize = Size;
                // The periodic update check is attached only here, so its ticks begin after the
                // earlier startup steps have completed.
                CheckUpdatesConfTimer.Tick += CheckUpdatesConfTimer_Tick;
                CheckUpdatesConfTimer.Start();
                AdaptiveAlvavioConf();
                CreateGraphics().DrawRectangle(Pens.White, Bounds);
                Refresh();
                await fwUpdater.ExecuteAsync();
                // 1,000,000,000 ms is about 11.5 days, which in practice keeps tooltips open until
                // the pointer leaves.
                GSMConf.FormHelper.ControlHelper.ToolTipController.AutoPopDelay = 1000000000;
                srvState6.Visibility = BarItemVisibility.Never;
                barItemProgress.Visibility = BarItemVisibility.Never;
            }
            catch (Exception ex)
            {
                logger.LogDebug(ex, "Data processing error in the DevConfigRead method...");
            }
        }

        /// <summary>
        /// Runs before Shown. A dark stored theme is normalised to the Office 2022 dark skin name
        /// and the dark style is applied; any other value is replaced by the literal
        /// "LightSkinName".
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            if (AppTheme.IsDarkTheme(appConfig?.lastTheme))
            {
                appConfig.lastTheme = LookAndFeelHelper.Office22DarkSkinName;
                SetDarkStyle(null, null);
            }
            else
            {
                appConfig.lastTheme = "LightSkinName";
            }

            browserMainUserControl1.Initialize(appConfig, this, logger);
            // Called with null arguments to compute the initial DevActionBar offset and bar item
            // visibility.
            MainForm_ClientSizeChanged(null, null);
            InitHotBarsItems();
            ChangeFontIfNeed(null, null);
            barCheckUseLargeIcons_CheckedChanged(null, null);
        }

        /// <summary>
        /// Unsubscribes itself before acting, so each subscription shows the about form check only
        /// for the first completed read.
        /// </summary>
        private void FirstEndLoadConfig()
        {
            EndLoadConfigRead -= FirstEndLoadConfig;
            ShowAboutFormIfNeed();
        }

        /// <summary>
        /// Copies the embedded agreement RTF into the documents directory and shows it maximised as
        /// a modal dialog.
        /// </summary>
        private void ShowUserAgrement()
        {
            var filePath = Path.Combine(GSMConf.Domain.Session.StoragePath.documentsDir, $"{nameof(ResourcesFiles.UserAgreement)}.rtf");
            ResourceLoader.CopyResource(ResourcesFiles.UserAgreement, filePath);
            var user = new UserAgreeForm(filePath);
            user.WindowState = FormWindowState.Maximized;
            if ((int)user.ShowDialog() >= 0) 
                appConfig.userAgree = true;
        }

        /// <summary>
        /// Each tick runs the same non-forced update check as startup, passing false.
        /// </summary>
        private async void CheckUpdatesConfTimer_Tick(object sender, EventArgs e)
        {
            logger.LogDebug("ConfUpdate in period update timer invoke ...");
            await _updateAppSystem.CheckAndApplyUpdates(false);
        }

        /// <summary>
        /// Acts only on connected devices that are not the profile alias lc. The tree is enabled
        /// unless the security level is above 1 and the password is wrong. In that case focus moves
        /// to the Password node, the tree is disabled and the device is marked Disabled. When the
        /// tree goes from disabled to enabled with auto-load on, a read starts after two seconds,
        /// for example after a correct password follows a wrong one.
        /// </summary>
        public async void BlockTvModulesIfNeed(Devices.IAGDevice device)
        {
            if (!(device is lc)) //если это не логическое устройство - extension
                if (device?.isConnected == true)
                {
                    bool wasEnabled = tvModules.Enabled;
                    tvModules.Enabled = true;
                    if (device.secureLevel > 1 && device.passWrong)
                    {
                        lastModule = null;
                        tvModules.SetFocusedNode(tvModules.FindNodeByFieldValue(strings.Id, strings.Password));
                        tvModules.Enabled = false;
                        device.Disabled = true; //для пропуска getinfo
                    }
                    else
                        device.Disabled = false;
                    if (!wasEnabled && tvModules.Enabled && appConfig.autoLoadSettings)
                    {
                        await Task.Delay(2000);
                        InvokeReadSettings();
                    }
                }
        }
        /// <summary>
        /// Resetting to false first makes the true assignment a real change even when the button is
        /// already checked, so the read handler runs and sees Checked == true.
        /// </summary>
        private void InvokeReadSettings()
        {
            barCheckButtonRead.Checked = false;
            barCheckButtonRead.Checked = true;
        }

        /// <summary>
        /// Only for the gReader configurator type: hides server, licence, about and folder items,
        /// changes two captions and turns off the about form and reload parameter in appConfig.
        /// </summary>
        private void AdaptiveAlvavioConf()
        {
            if (GSMConf.Domain.Session.ApplicationParameter.TypeConfigurator == Domain.TypeConf.gReader)
            {
                barSubItemServer.Visibility = BarItemVisibility.Never;
                barBtnSelectLic.Visibility = BarItemVisibility.Never;
                SetLicense.Visibility = BarItemVisibility.Never;
                barButtonItem3.Visibility = BarItemVisibility.Never;
                watchLicense.Visibility = BarItemVisibility.Never;
                OpenAppNote.Visibility = BarItemVisibility.Never;
                About.Visibility = BarItemVisibility.Never;
                barBtnOpenAtgFolder.Visibility = BarItemVisibility.Never;
                barButtonBinDirOpen.Caption = ResourceTextUI.MainForm_AdaptiveGlonarusConf_barButtonBinDirOpen_Caption;
                barBtnOpenAtgFolder.Visibility = BarItemVisibility.Never;
                barButtonSms.Caption = ResourceTextUI.MainForm_AdaptiveGlonarusConf_barButtonSms_Caption;
                appConfig.showAboutForm = false;
                appConfig.IsReloadNewVersionParameter = false;
            }
        }

        /// <summary>
        /// Status colours depend on whether the active palette is dark. Only Success and Header
        /// differ between the branches; Warning and Error are the same, and Text is taken from the
        /// current skin's ControlText.
        /// </summary>
        private void CheckCustomColor()
        {
            if (AppTheme.IsDarkTheme(UserLookAndFeel.Default.ActiveSvgPaletteName))
            {
                dd.Instance.Success = System.Drawing.Color.FromArgb(77, 191, 77);
                dd.Instance.Warning = System.Drawing.Color.FromArgb(212, 78, 0);
                dd.Instance.Error = System.Drawing.Color.FromArgb(173, 0, 0);
                dd.Header = System.Drawing.Color.FromArgb(37, 37, 38);
            }
            else
            {
                dd.Instance.Success = System.Drawing.Color.Green;
                dd.Instance.Warning = System.Drawing.Color.FromArgb(212, 78, 0);
                dd.Instance.Error = System.Drawing.Color.FromArgb(173, 0, 0);
                dd.Header = System.Drawing.Color.FromArgb(240, 240, 240);
            }
            dd.Text = DevExpress.Skins.CommonSkins.GetSkin(LookAndFeel)
                             .Colors[DevExpress.Skins.CommonColors.ControlText];
        }

        /// <summary>
        /// Right-aligns DevActionBar in its dock control: a 1000-wide dock and a 600-wide bar give
        /// offset 400. Without a dock control the offset is left unchanged.
        /// </summary>
        private void MainForm_ClientSizeChanged(object sender, EventArgs e)
        {
            DevActionBar.Offset = DevActionBar.StandaloneBarDockControl != null ?
                DevActionBar.StandaloneBarDockControl.Size.Width - DevActionBar.Size.Width : DevActionBar.Offset;
            ShowBarTime();
        }

        /// <summary>
        /// Async void, started from Shown without being awaited. A null formSize makes Value throw,
        /// and the exception is logged, skipping the rest. A missing stored location falls back to
        /// the current one.
        /// </summary>
        private async void ApplySettingWindow()
        {
            try
            {
                Size = appConfig.formSize.Value;
                WindowState = (FormWindowState)appConfig.windowState;
                var targetLocation = appConfig.formLocation ?? Location;
                Location = targetLocation;
                await CheckCorrectPositionWindow(targetLocation);
            }
            catch (Exception ex)
            {
                logger.LogDebug(ex, "Error - Apply settings Window...");
            }
        }

        /// <summary>
        /// The user is asked only when the restored point is on no screen. Yes moves the window to
        /// the primary working area's top-left, and Invoke sets Location on the form's owning
        /// thread.
        /// </summary>
        private async Task CheckCorrectPositionWindow(System.Drawing.Point targetLocation)
        {
            if (IsPointOnAnyScreen(targetLocation)) return;

            var request = new DialogRequest(DialogKind.Question, ResourceTextUI.MainForm_CheckCorrectPositionWindow_DialogTitle, ResourceTextUI.MainForm_CheckCorrectPositionWindow_DialogMessage);
            var answer = await dd.DialogManager.DialogEnqueueSingleDetachedAsync(request, "Да", "Нет");
            if (answer.DialogResult != DialogResult.Yes) return;
            targetLocation = Screen.PrimaryScreen.WorkingArea.Location;
            Invoke(new Action(() => Location = targetLocation));
        }

        /// <summary>
        /// Tests a 300×200 rectangle anchored at the point. A point at (-100, 50) next to a screen
        /// at (0, 0) spans -100..200, intersects, and counts as on-screen.
        /// </summary>
        private static bool IsPointOnAnyScreen(System.Drawing.Point targetLocation) => Screen.AllScreens.Any(s => s.Bounds.IntersectsWith(new System.Drawing.Rectangle(targetLocation, new Size(300, 200))));

        /// <summary>
        /// The IMEI licence button is hidden when the form is narrower than 1070 pixels and shown
        /// otherwise; the time item is always shown.
        /// </summary>
        public void ShowBarTime()
        {
            bartime.Visibility = BarItemVisibility.Always;
            if (Size.Width < 1070)
            {
                barBtnLicenseByIMEI.Visibility = BarItemVisibility.Never;
            }
            else
            {
                barBtnLicenseByIMEI.Visibility = BarItemVisibility.Always;
            }
        }

        private void ShowWaitNewUrl(string url)
        {
            ShowAboutForm(false);
            WhatNewForm.HideSelectItem();
            WhatNewForm.DownloadAndOpen(url);
        }

        /// <summary>
        /// Checking starts a DevLogRead for the selected device, and with no selection the button
        /// is unchecked again. Unchecking stops any active log reader.
        /// </summary>
        private async void barCheckButtonReadLogs_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            try
            {
                var bsender = sender as BarCheckItem;
                logger.LogDebug($"Click on the {e.Item.Caption} - {bsender.Checked} ...");
                if (bsender.Checked == true)
                {
                    var currentConnectedDevice = cbDevices.EditValue as ConnectedDeviceItem;
                    if (currentConnectedDevice == null)
                    {
                        bsender.Checked = false;
                        return;
                    }
                    devLogRead = new DevLogRead(this, currentConnectedDevice.agDevice, bsender);
                    await devLogRead.Start(true, ResourceTextUI.MainForm_barCheckButtonReadLogs_ReadFiles, false, true, 10);
                }
                else
                {
                    devLogRead?.Stop(ResourceTextUI.MainForm_ReadingStopped);
                }
            }
            catch (Exception ex)
            {
                logger.LogDebug(ex, "Error in the thread read LogFile...");
            }
        }

        /// <summary>
        /// The directory is created first so the shell can open it; opening happens only on Windows
        /// NT platforms.
        /// </summary>
        private void barButtonShowDevLogPath_ItemClick(object sender, ItemClickEventArgs e)
        {
            logger.LogDebug($"Click on the {e.Item.Caption} ...");
            Directory.CreateDirectory(appConfig.devLogsPath);
            var psi = new System.Diagnostics.ProcessStartInfo { FileName = appConfig.devLogsPath, UseShellExecute = true };
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                System.Diagnostics.Process.Start(psi);
        }

        /// <summary>
        /// Acts only when the button becomes checked. With more than one entry and the default
        /// profile placeholder first, the placeholder is removed and the selection handler rerun
        /// before the current device is read. The caption falls back to a default when the event or
        /// its item is null.
        /// </summary>
        private async void barCheckButtonRead_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            try
            {
                string readCaption = e?.Item?.Caption != null ? e.Item.Caption : ResourceTextUI.MainForm_barCheckButtonRead_DefaultCaption;
                logger.LogDebug($"Click on the {readCaption} - {barCheckButtonRead.Checked} ...");
                if (barCheckButtonRead.Checked == true)
                {
                    if (connectedDevices.Count > 1 && connectedDevices[0].serialDefault == ResourceTextUI.Profile_Defualt)
                    {
                        connectedDevices.RemoveAt(0);
                        CbDevices_SelectedIndexChanged(null, null);
                    }

                    var currentConnectedDevice = cbDevices.EditValue as ConnectedDeviceItem;
                    if (currentConnectedDevice == null)
                    {
                        barCheckButtonRead.Checked = false;
                        return;
                    }
                    // Stops a running devConfigRestart operation, if any, before the new read starts.
                    devConfigRestart?.Stop("");
                    devConfigRead = new DevConfigRead(this, currentConnectedDevice.agDevice, barCheckButtonRead);
                    // The completion flag is cleared before the handler is attached and the read
                    // started, so a completion can only set it back to true afterwards.
                    StartLoadConfigReadFromProcess();
                    devConfigRead.EndLoadConfigRead += EndLoadConfigReadFromProcess; 
                    await devConfigRead.Start(false, ResourceTextUI.MainForm_barCheckButtonRead_ReadSettings, true, true, 15);
                }
            }
            catch (Exception ex)
            {
                logger.LogError(ResourceTextUI.MainForm_barCheckButtonRead_ReadSettingsError, ex.Message);
                logger.LogDebug("Ошибка при выполнении операции чтения настроек: " + ex.Message);
                devConfigRead.Stop(ResourceTextUI.MainForm_barCheckButtonRead_ReadError);
            }
        }

        void StartLoadConfigReadFromProcess()
        {
            IsEndLoadConfigRead = false;
        }

        void EndLoadConfigReadFromProcess()
        {
            IsEndLoadConfigRead = true;
           EndLoadConfigRead?.Invoke();
        }

        /// <summary>
        /// Returns at once if the form is disposed or the read has finished. On the UI thread it
        /// pumps messages with DoEvents and sleeps 30 ms between checks until EndLoadConfigRead
        /// fires; from another thread it blocks on the task.
        /// </summary>
        public void WaitEndLoadConfigRead()
        {
            if (IsDisposed) return;
            if(IsEndLoadConfigRead) return;
            var tcs = new TaskCompletionSource<bool>();
            EndLoadConfigRead += () => tcs.TrySetResult(true);
            if (InvokeRequired is false)
            {
                while (tcs.Task.IsCompleted is false)
                {
                    Application.DoEvents();
                    Thread.Sleep(30);
                }
            }
            else
            {
                tcs.Task.GetAwaiter().GetResult();
            }
        }

        /// <summary>
        /// Reaching 100 clears the srvState6 caption. The progress item is hidden after every value
        /// change.
        /// </summary>
        private void barItemProgress_EditValueChanged(object sender, EventArgs e)
        {
            if ((int)barItemProgress.EditValue == 100)
            {
                srvState6.Caption = string.Empty;
            }
            barItemProgress.Visibility = BarItemVisibility.Never;
        }
        
        /// <summary>
        /// Starts an update check with true, where startup and the timer pass false; errors are
        /// logged at debug level.
        /// </summary>
        private async void UpdateBtn_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                logger.LogDebug($"Click on the {e.Item.Caption} ...");
                await _updateAppSystem.CheckAndApplyUpdates(true);
            }
            catch (Exception ex)
            {
                logger.LogDebug(ex, "Error performing software updates from the repository...");
            }
        }
    }
}
