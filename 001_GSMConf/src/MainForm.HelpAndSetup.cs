/*
 * Handles the main window's Help and Setup menus, its keyboard shortcuts, the close sequence and
 * the startup wiring. Folders and documents open in external processes. The help file, the shared
 * command documents and the app note each keep one tracked process field, so while that field is
 * set, a later click focuses the existing window instead of starting another. Closing is two-pass:
 * FormClosing cancels, awaits TryClosing to save layout and settings, then calls Close again
 * behind the closingConfirmed flag. Startup helpers register module controls and device services
 * in the DryIoc container and build the loggers, the update system and the security service.
 */
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Nodes;
using DryIoc;
using GSMConf.CustomControl.CollapseRealization;
using GSMConf.CustomControl.LogRealization;
using GSMConf.Controls.AuxiliaryUserControl;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.Domain.Logger;
using LoggerSinkWriter = GSMConf.Domain.Logger.LoggerSinkWriter;
using GSMConf.Domain.Session;
using GSMConf.Domain.UpdateApp;
using GSMConf.Forms;
using GSMConf.Forms.MainFormRealization;
using GSMConf.Forms.MainFormRealization.MainAssistant;
using Microsoft.Extensions.Logging;
using Microsoft.Win32;
using Serilog.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using System.Windows.Automation;
using System.Windows.Forms;
using WinFormAnimation;
using static DevExpress.XtraEditors.Mask.MaskSettings;
using Object = System.Object;
using Timer = System.Windows.Forms.Timer;

namespace GSMConf;

public partial class MainForm : XtraForm
{
    public void About_ItemClick(object sender, ItemClickEventArgs e)
    {
        // A menu click has an object sender, so needAutoSelect is true; code that calls this
        // handler with a boolean as sender gets false.
        ShowAboutForm((sender is not bool));
    }

    /// <summary>
    /// Async void, so every failure is caught and logged here rather than escaping to the UI
    /// thread. The flag is cleared only after the form is shown, so an exception in ShowAboutForm
    /// leaves it set.
    /// </summary>
    private async void ShowAboutFormIfNeed()
    {
        try
        {
            if (appConfig.showAboutForm)
            {
                // The form appears 5000 ms after this is called, not at once.
                await Task.Delay(5000);
                ShowAboutForm(true);
                appConfig.showAboutForm = false;
            }
        }
        catch (Exception e)
        {
            logger.LogInformation(ResourceTextUI.MainForm_ShowAboutFormIfNeed_Error);
            logger.LogDebug(e, @"MainForm(Main.Form.Thread)");
        }
    }

    /// <summary>
    /// Keeps at most one WhatNewForm. While the field is set, a second request only focuses the
    /// existing window. Show(this) opens it non-modal and owned by the main form.
    /// </summary>
    public void ShowAboutForm(bool needAutoSelect)
    {
        if (WhatNewForm == null)
        {
            WhatNewForm = new WhatNewForm(this);
            WhatNewForm.FormClosed += WhatNewFormClosedEvent;
            WhatNewForm.Show(this);
            WhatNewForm.BringToFront();
        }
        else
        {
            WhatNewForm.Focus();
        }
    }

    private void barButtonShowProgLog_ItemClick(object sender, ItemClickEventArgs e)
    {
        logger.LogDebug(@"Событие открытия папки с логами программы Button_Click{item}", e.Item.Caption);
        // CreateDirectory does nothing if the folder exists, so starting a process on the path
        // always has a folder to open. The process is started only on Windows NT platforms.
        Directory.CreateDirectory(appConfig.progLogPath);
        if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            Process.Start(appConfig.progLogPath);
    }

    private void barButtonShowDevProfilesPath_ItemClick(object sender, ItemClickEventArgs e)
    {
        logger.LogDebug(@"Событие открытия папки с профилями устройств Button_Click{item}", e.Item.Caption);
        Directory.CreateDirectory(appConfig.devicesConfigsPath);
        if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            Process.Start(appConfig.devicesConfigsPath);
    }

    private void barButtonBinDirOpen_ItemClick(object sender, ItemClickEventArgs e)
    {
        logger.LogDebug(@"Событие открытия обычного бинарного файла Button_Click{item}", e.Item.Caption);
        Directory.CreateDirectory(appConfig.devBinDataPath);
        if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            Process.Start(appConfig.devBinDataPath);
    }

    /// <summary>
    /// Uses the same single-process pattern as OpenSmsCommand and OpenAppNote_ItemClick.
    /// EnableRaisingEvents is set after both handlers are attached so Exited is raised.
    /// </summary>
    public void MainForm_HelpRequested(string help = null)
    {
        try
        {
            if (helpFileProcess == null)
            {
                helpFileProcess = Process.Start(help);
                helpFileProcess.Exited += HelpFileClose;
                helpFileProcess.Disposed += HelpFileClose;
                helpFileProcess.EnableRaisingEvents = true;
            }
            else
            {
                // Focuses the already running viewer through UI Automation; ?. skips the call when
                // no element is returned.
                AutomationElement.FromHandle(helpFileProcess.MainWindowHandle)?.SetFocus();
            }
        }
        catch (Exception exception)
        {
            logger.LogError(ResourceTextUI.MainForm_HelpFile_Error, exception.Message);
            logger.LogDebug(exception, @"MainForm(MainFormHelp)");
            // Any process that was started before the failure is killed so no untracked viewer
            // window stays open.
            helpFileProcess?.Kill();
        }
    }

    private void btnHelp_ItemClick(object sender, ItemClickEventArgs e)
    {
        MainForm_HelpRequested(StoragePath.helpPath);
    }

    private void barButtonSms_ItemClick(object sender, ItemClickEventArgs e)
    {
        // These four menu items share OpenSmsCommand and its single commandsFileProcess field.
        // While one of these documents is open, clicking another focuses the open one and does not
        // start the new path.
        OpenSmsCommand(StoragePath.commandsXSL2Path);
    }

    private void bbiMobile_ItemClick(object sender, ItemClickEventArgs e)
    {
        OpenSmsCommand(StoragePath.commandsMobileXPath);
    }

    private void bbiDocumentationTScript_ItemClick(object sender, ItemClickEventArgs e)
    {
        OpenSmsCommand(StoragePath.DocumentationTScript);
    }

    private void bbiInternalEvents_ItemClick(object sender, ItemClickEventArgs e)
    {
        OpenSmsCommand(StoragePath.InternalEventsPath.FullName);
    }

    private void OpenSmsCommand(string path)
    {
        try
        {
            if (commandsFileProcess == null)
            {
                commandsFileProcess = Process.Start(path);
                commandsFileProcess.Exited += CommandsFileClose;
                commandsFileProcess.Disposed += CommandsFileClose;
                commandsFileProcess.EnableRaisingEvents = true;
            }
            else
            {
                AutomationElement.FromHandle(commandsFileProcess.MainWindowHandle)?.SetFocus();
            }
        }
        catch (Exception exception)
        {
            logger.LogError(ResourceTextUI.MainForm_OpenSmsCommand_Error, exception.Message);
            logger.LogDebug(exception, @"MainForm(Commands.File)");
            commandsFileProcess?.Kill();
        }
    }

    private void MainForm_Paint(object sender, PaintEventArgs e)
    {
        // Runs on every repaint of the form, so this call should stay cheap.
        UpdateLogCheckValue();
    }

    private void OpenAppNote_ItemClick(object sender, ItemClickEventArgs e)
    {
        try
        {
            // Tracked separately from the help and command documents, so the app note can be open
            // alongside them.
            if (appNoteProcess == null)
            {
                appNoteProcess = Process.Start(StoragePath.appNotePath);
                appNoteProcess.Exited += AppNoteFileClose;
                appNoteProcess.Disposed += AppNoteFileClose;
                appNoteProcess.EnableRaisingEvents = true;
            }
            else
            {
                AutomationElement.FromHandle(appNoteProcess.MainWindowHandle)?.SetFocus();
            }
        }
        catch (Exception exception)
        {
            logger.LogError(ResourceTextUI.MainForm_OpenAppNote_Error, exception.Message);
            logger.LogDebug(exception, @"MainForm(AppNote)");
            appNoteProcess?.Kill();
        }
    }

    private void MainForm_KeyDown(object sender, KeyEventArgs e)
    {
        // lastTimeEventKeyDown is updated only in the Ctrl+B branch, so only Ctrl+B is throttled
        // to one toggle per 300 ms. Other keys are ignored only within 300 ms after a Ctrl+B. The
        // default value lets the first press through.
        if (lastTimeEventKeyDown.AddMilliseconds(300) < DateTime.Now || lastTimeEventKeyDown == default)
        {
            // ModifierKeys is compared for equality, so Ctrl+Shift+F1 does not match. Ctrl+F1 and
            // Ctrl+F2 are tested before plain F1 and the F2..F9 range, so they resize the window
            // instead of opening help or a quick tab.
            if ((e.KeyCode == Keys.F1) && (Control.ModifierKeys == Keys.Control))
            {
                Size = new Size(1024, 768);
                e.Handled = true;
            }
            else if ((e.KeyCode == Keys.F2) && (Control.ModifierKeys == Keys.Control))
            {
                Size = new Size(1280, 720);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.F1)
            {
                // Reached for F1 with any modifier combination other than Ctrl alone.
                e.Handled = true;
                btnHelp.PerformClick();
            }
            else if ((e.KeyCode == Keys.F4) && e.Alt)
            {
                Close();
                e.Handled = true;
            }
            else if ((e.KeyCode == Keys.B) && (Control.ModifierKeys == Keys.Control))
            {
                ChangeCollapseBrowser();
                e.Handled = true;
                lastTimeEventKeyDown = DateTime.Now;
            }
            else if ((e.KeyCode == Keys.Down) && ((Control.ModifierKeys == Keys.Control) || (Control.ModifierKeys == Keys.Alt)))
            {
                // Ctrl/Alt+Down and Ctrl/Alt+Up move focus in the module tree but do not set
                // Handled.
                GetNextNode(tvModules.FocusedNode, true);
            }
            else if ((e.KeyCode == Keys.Up) && ((Control.ModifierKeys == Keys.Control) || (Control.ModifierKeys == Keys.Alt)))
            {
                GetNextNode(tvModules.FocusedNode, false);
            }
            else if ((e.KeyCode == Keys.F12) && appConfig.screenshot)
            {
                ScrenshotAllpage();
                e.Handled = true;
            }
            else if ((e.KeyCode == Keys.O) && (Control.ModifierKeys == Keys.Control))
            {
                // Ctrl+O and Ctrl+L both read a configuration from file; only Ctrl+L marks the key
                // as handled.
                barBtnReadConfFromFile_ItemClick(null, null);
            }
            else if (((e.KeyCode == Keys.R) && (Control.ModifierKeys == Keys.Control)) || ((e.KeyCode == Keys.R) && (Control.ModifierKeys == Keys.Alt)))
            {
                barCheckButtonRead.PerformClick();
                e.Handled = true;
            }
            else if (((e.KeyCode == Keys.Return) && (Control.ModifierKeys == Keys.Control)) || ((e.KeyCode == Keys.Return) && (Control.ModifierKeys == Keys.Alt)))
            {
                barCheckButtonWrite.PerformClick();
                e.Handled = true;
            }
            else if (((e.KeyCode == Keys.Delete) && (Control.ModifierKeys == Keys.Control)) || ((e.KeyCode == Keys.Delete) && (Control.ModifierKeys == Keys.Alt)))
            {
                barButtonClrRecords.PerformClick();
                e.Handled = true;
            }
            else if (((e.KeyCode == Keys.L) && (Control.ModifierKeys == Keys.Control)) || ((e.KeyCode == Keys.L) && (Control.ModifierKeys == Keys.Alt)))
            {
                barBtnReadConfFromFile_ItemClick(null, null);
                e.Handled = true;
            }
            else if ((e.KeyCode >= Keys.F2) && (e.KeyCode <= Keys.F9))
            {
                // F2..F9 map to quick tab indexes 0..7; for example F5 gives 116 - 113 = 3. F1 and
                // Ctrl+F2 never get here because earlier branches take them.
                OpenQuickTab((int) e.KeyCode - (int) Keys.F2);
                e.Handled = true;
            }
        }
    }

    /// <summary>
    /// Deletes at most one file per call: the oldest by last write time among files whose Extension
    /// equals filter exactly, including the dot. With count 5 and 7 matching files, one file is
    /// removed and 6 remain. With a null filter every file counts. Errors such as a missing folder
    /// are swallowed.
    /// </summary>
    internal static void DeleteOldestFileOverCount(int count, string path, string filter = null)
    {
        try
        {
            var folderInfo = new DirectoryInfo(path);
            var files = folderInfo.GetFiles().OrderByDescending(f => f.LastWriteTime).Where(file => filter is null || file.Extension == filter);
            if (files.Count() > count)
            {
                File.Delete(files.Last().FullName);
            }
        }
        catch (Exception)
        {
            // ignored
        }
    }

    public async Task ChangeTypeReplaceConf()
    {
        await _updateAppSystem.ChangeTypeReplaceConf();
    }

    /// <summary>
    /// Set once TryClosing has allowed closing, so the second Close call passes through FormClosing
    /// without cancelling.
    /// </summary>
    private bool closingConfirmed;

    private async void MainForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (closingConfirmed) return;
        // Cancel must be set before the first await, because the handler returns to WinForms at
        // that point. Close is then called again after the asynchronous checks finish.
        e.Cancel = true;
        // TryClosing returns true when closing must be aborted. In that case the form stays open
        // and closingConfirmed stays false.
        if (!await TryClosing(sender is bool))
        {
            closingConfirmed = true;
            Close();
        }
 
    }
    /// <summary>
    /// Returns true to mean "do not close". That happens when serverForm cannot reset its
    /// authorization, which is logged as remote configuration still in progress. Otherwise it saves
    /// everything and returns false.
    /// </summary>
    public async Task<bool> TryClosing(bool isFocused)
    {
        IsClosing = true;
        if (!await serverForm.SetAuthToDefault(isFocused))
        {
            logger.LogWarning(ResourceTextUI.MainForm_TryClosing_RemoteConfigInProgress);
            serverForm.BringToFront();
            return true;
        }

        // Runs only after the server check has passed. The updater is disposed and the form hidden
        // before the slower saving steps.
        fwUpdater.Dispose();
        Visible = false;

        //Export layout from controls
        _storageControlUserManipulation.SaveControlSetting();
        // tvModules.Nodes holds only root nodes, so only top-level module controls save their
        // settings here.
        foreach (TreeListNode node in tvModules.Nodes)
        {
            ModuleTreeItem module = tvModules.GetDataRecordByNode(node) as ModuleTreeItem;
            if (module != null) ((Controls.BaseControl) module.control).SaveControlSetting();
        }

        //Export application settings
        barManager.AutoSaveInRegistry = false;
        // Automatic registry saving is turned off and the bar layout is written once explicitly.
        barManager.SaveLayoutToRegistry();
        UpdateHotBarsSource();
        appConfig.lastTheme = LookAndFeel.ActiveSvgPaletteName;
        // A height under 50 is treated as a collapsed window, and the previously saved size is
        // kept.
        appConfig.formSize = Size.Height < 50 ? appConfig.formSize : Size;
        // A minimized state is never stored; the earlier saved state is kept, so the next start
        // does not open minimized.
        appConfig.windowState = (int) (WindowState == FormWindowState.Minimized ? (FormWindowState) appConfig.windowState : WindowState);
        appConfig.Servers = serverForm.GetServers();
        // A location that is on no connected screen is replaced with the top-left corner of the
        // primary screen's working area.
        appConfig.formLocation = IsPointOnAnyScreen(Location) ? Location : Screen.PrimaryScreen.WorkingArea.Location;
        // Called after every field has been updated, so listeners see the complete set of values.
        appConfig.NotifyConfigChanged();
        return false;
    }

    /// <summary>
    /// Copies the hot-bar editor values with tags 2..9 into hotKeys[0..7]. Tag.Equals(i) compares a
    /// boxed int, so a tag stored as another numeric type would not match.
    /// </summary>
    private void UpdateHotBarsSource()
    {
        for (var i = 2; i <= 9; i++)
        {
            if (second.ItemLinks.FirstOrDefault(link => link.Item.Tag.Equals(i))?.Item is BarEditItem hotBarItem)
            {
                appConfig.hotKeys[i - 2] = (int) hotBarItem.EditValue;
            }
        }
    }

    /// <summary>
    /// Down goes to the first child, else the next visible node, else the parent's next visible
    /// node, else wraps to the first root. Up goes to the previous visible node or wraps to the
    /// last root node. Does nothing while the tree is disabled; exceptions are only logged at
    /// Debug.
    /// </summary>
    private void GetNextNode(TreeListNode node, bool down)
    {
        if (tvModules.Enabled)
        {
            try
            {
                var items = new LinkedList<TreeListNode>(tvModules.Nodes);
                if (down)
                {
                    var node1 = node.HasChildren ? node.Nodes.FirstNode : node.NextVisibleNode;
                    node1 ??= node.ParentNode?.NextVisibleNode;
                    node1 ??= items.First!.Value;
                    tvModules.SetFocusedNode(node1);
                }
                else
                {
                    tvModules.SetFocusedNode(node.PrevVisibleNode ?? items.Last!.Value);
                }
            }
            catch (Exception exception)
            {
                logger.LogDebug(exception, @"MainForm(TreeView>Node)");
            }
        }
    }

    private void barCheckUseLargeFont_CheckedChanged(object sender, ItemClickEventArgs e)
    {
        // The config flag is set first because ChangeFontIfNeed reads it to choose the default
        // fonts.
        appConfig.largeFont = barCheckUseLargeFont.Checked;
        ChangeFontIfNeed(null, null);
        // The wait control is recreated after the default fonts change.
        waitControl = overlay.CreateWaitControl(this);
        BigFontChanged?.Invoke(barCheckUseLargeFont.Checked);
        // The resize logic runs through Invoke on the form's thread after subscribers of
        // BigFontChanged have been notified.
        Invoke(new Action(() =>
        {
            MainForm_SizeChanged(null, null);
        }));
        // Both status bar items get fixed 11 pt Segoe UI whatever the large-font setting.
        barFwVer.ItemAppearance.SetFont(new Font(new FontFamily(@"Segoe UI"), 11, FontStyle.Regular));
        bartime.ItemAppearance.SetFont(new Font(new FontFamily(@"Segoe UI"), 11, FontStyle.Regular));
        serverForm?.SetLargeFont(appConfig.largeFont.Value);
    }

    /// <summary>
    /// Removes two trees: one under Software\&lt;current user name&gt;\Applications\, and one
    /// directly under HKEY_CURRENT_USER. Passing false means a missing subtree is not an error. The
    /// local appConfig hides the field of the same name.
    /// </summary>
    public void ClearRegistry()
    {
        try
        {
            using RegistryKey appConfig = Registry.CurrentUser.OpenSubKey(@"Software\" + Environment.UserName + @"\Applications\", true);
            appConfig?.DeleteSubKeyTree(ConfiguratorTypeConstant.NameFolderConf, false);
            Registry.CurrentUser.DeleteSubKeyTree(ConfiguratorTypeConstant.NameConf, false);
        }
        catch (Exception e)
        {
            logger.LogWarning(ResourceTextUI.MainForm_ClearRegistry_Error, e.Message);
        }
    }

    private void barBtnOpenAtgFolder_ItemClick(object sender, ItemClickEventArgs e)
    {
        logger.LogDebug(@"Событие открытия папки с профилями бинарных файлов Button_Click{item}", e.Item.Caption);
        Directory.CreateDirectory(appConfig.devDbfPath);
        if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            Process.Start(appConfig.devDbfPath);
    }

    private void barButtonCheckFwUpdata_ItemClick(object sender, ItemClickEventArgs e)
    {
        logger.LogInformation(ResourceTextUI.MainForm_barButtonCheckFwUpdata_CheckUpdate);
        fwUpdater.CheckFwUpdateOnServer();
    }

    private void bbiUpdateRemoteResource_ItemClick(object sender, ItemClickEventArgs e)
    {
        ResourceLoader.RestartUpdateRemoteResource();
    }

    private async void barButtonUpdateFwToStable_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Acts only when the selected combo item is a ConnectedDeviceItem. The device transport is
        // closed after the update attempt finishes.
        var item = cbDevices.EditValue;
        if (item is ConnectedDeviceItem it)
        {
            await fwUpdater.TryToUpdateDeviceFromServerFw(it, true);
            it.devTransport.Close();
        }
    }
    

    /// <summary>
    /// Shows the unhandled exception's message and stack trace through the dialog queue. If
    /// enqueuing throws, a plain MessageBox with the same text is used instead.
    /// </summary>
    private static void UnhandledExceptionHandle(object sender, UnhandledExceptionEventArgs args)
    {
        var e = (Exception) args.ExceptionObject;
        try
        {
            var dialogRequest = new Domain.DialogSystem.DialogRequest(Domain.DialogSystem.DialogKind.Info, ResourceTextUI.MainForm_UnhandledException_DialogTitle, e.Message +  ' ' + e.StackTrace);
            dd.DialogManager.DialogEnqueueDetachedAsync(dialogRequest);
        }
        catch (Exception _)
        {
            MessageBox.Show(e.Message + ' ' + e.StackTrace);
        }
    }

    /// <summary>
    /// Scans this assembly for IModuleControl types, skipping MyLeftControlUpdate by name. Only
    /// types with a ControlIdAttribute are registered, keyed by the first attribute's id.
    /// RegisterInterfaces and FormRegister are invoked with a null target, so they must be public
    /// static methods taking the container.
    /// </summary>
    private void RegisterModuleControls()
    {
        var module = Assembly.GetExecutingAssembly().GetTypes();

        IContainer container = DryContainer.GetInstance().Container;
        // Placeholders declare these services with no implementation so that each can be supplied
        // later.
        container.RegisterPlaceholder<Domain.USB.IDeviceTransport>();
        container.RegisterPlaceholder<Devices.IAGDevice>();
        container.RegisterPlaceholder<IDeviceChat>();
        container.RegisterPlaceholder<Devices.IDeviceStatus>();
        // What DeviceFactory resolves in a device scope.
        container.Register(typeof(Devices.DeviceChat), typeof(Devices.AgtpDeviceChat), Reuse.Scoped);
        // Reuse.Scoped gives one shared instance per opened scope for each of these registrations.
        container.Register(typeof(DeviceChatProfiler), typeof(DeviceChatProfiler), Reuse.Scoped);
        container.Register(typeof(Devices.Impl.DeviceStatusMonitor), typeof(Devices.Impl.DeviceStatusMonitor), Reuse.Scoped);
        container.Register(typeof(Devices.AGDevice), typeof(AGgs.AGstStandartDevice), Reuse.Scoped);
        container.Register(typeof(Devices.ProfileDevice), typeof(Devices.ProfileDevice), Reuse.Scoped);
        container.Register<CrashReportIo>(Reuse.Scoped);
        container.Register<CrashReportDevice>(Reuse.Scoped);
        container.Register<CrashReportSessionLogParse>(Reuse.Scoped);
        container.Register<ModuleTreeItem>(Reuse.Scoped);
        container.Register<ModuleControlFactory>(Reuse.Scoped);
        // Modules that resolve the config get this same appConfig object.
        container.UseInstance(appConfig);
        // InvokeContainer hands the main form to anything resolved from the container.
        var invokeContainer = new InvokeContainer()
        {
            mainForm = this
        };
        container.RegisterInstance(invokeContainer);
        foreach (var t in module)
        {
            // IsAssignableFrom also accepts abstract classes and the interface itself. Such types,
            // like any others, are registered only if they carry the attribute, but their static
            // methods are still looked up.
            if (typeof(BaseControls.IModuleControl).IsAssignableFrom(t) && (t.Name != "MyLeftControlUpdate"))
            {
                var attribute = (ControlIdAttribute[]) t.GetCustomAttributes(typeof(ControlIdAttribute));
                if (attribute.Any())
                {
                    container.Register(typeof(BaseControls.IModuleControl), t, Reuse.Scoped, serviceKey: attribute.First().id);
                }

                // Types without RegisterInterfaces are only logged at Debug, and FormRegister is
                // still checked for them.
                var processMethod = t.GetMethod("RegisterInterfaces");
                if (processMethod == null)
                {
                    logger.LogDebug(@"Класс {controlName} не может быть зарегистрирован, отсутствует метод RegisterInterfaces", t.Name);
                }
                else
                {
                    processMethod.Invoke(null, new object[] { container });
                }

                var formRegister = t.GetMethod("FormRegister");
                if (formRegister != null)
                {
                    // The returned object is cast to ModuleTreeItem, and nodes are added in the
                    // order GetTypes returns the types.
                    AllControlsTreeNodes.Add((ModuleTreeItem) formRegister.Invoke(null, new object[] { container }));
                }
            }
        }
    }

    private UpdateAppSystem CreateUpdateAppSystem()
    {
        // The same VersionControllerForUpdates instance goes to both the loader and the installer.
        var versionController = new VersionControllerForUpdates(logger);
        // Download progress is written to listBoxLog.
        var progressLog = new ProgressScaleLog(listBoxLog, logger);
        var loaderNewVersionApp = new LoaderApplicationInstallation(appConfig, logger, progressLog, versionController);
        var installerNewVersionApp = new InstallerApplication(logger, appConfig, versionController);
        var cleanerOldAppVersions = new CleanerOldApplicationVersion(logger);
        var appSystem = new UpdateAppSystem();
        var deinstallerApp = new DeinstallerApplication(logger);
        appSystem.Initialize(logger, appConfig, loaderNewVersionApp, installerNewVersionApp, cleanerOldAppVersions, deinstallerApp);
        appSystem.ShowWaitNewUrl += ShowWaitNewUrl;
        return appSystem;
    }

    private Domain.SecurityDevice.SecurityService CreateSecurityService()
    {
        // Builds the device security service from a new password generator, the logger and
        // appConfig.
        var generatorPassword = new Domain.SecurityDevice.GeneratorPassword();
        var securitySettings = new Domain.SecurityDevice.SecurityService(logger, generatorPassword, appConfig);
        return securitySettings;
    }

    private ILogger CreateLogger()
    {
        // Sets the process-wide ApplicationParameter.ApplicationLogger, which the public
        // CreateLogger overload depends on, so this method must run first. Output goes to
        // listBoxLog, with cicLog as the collapse indicator.
        ApplicationParameter.ApplicationLogger = new ApplicationLogger(new LoggerSinkWriter.LogTextSink(listBoxLog, cicLog), appConfig.progLogPath, appConfig.progDebugLogPath);
        ProfilerDeviceChat.Initialize(appConfig);

        var loggerApp = ApplicationParameter.ApplicationLogger.CreateLogger();
        // The profiling warning is logged only when running as administrator with device-chat
        // profiling enabled.
        if (ApplicationParameter.IsAdministrator && appConfig.IsProfilingDeviceChat)
        {
            loggerApp.LogWarning(ResourceTextUI.MainForm_CreateLogger_ProfilingEnabled);
        }

        return loggerApp;
    }

    /// <summary>
    /// path is combined with StoragePath.appDataDir, so a relative name ends up under the app data
    /// folder. A collapseIndicator that does not implement ILogIndicator makes the cast throw
    /// InvalidCastException; null passes through.
    /// </summary>
    public ILogger CreateLogger(CustomControl.LogRealization.ILogWriter logWriter, string path, CustomControl.CollapseRealization.ICollapseIndicator collapseIndicator = null)
    {
        var progLogPath = Path.Combine(StoragePath.appDataDir, path);
        var sink = new LoggerSinkWriter.LogTextSink(logWriter, (LoggerSinkWriter.ILogIndicator) collapseIndicator);
        return ApplicationParameter.ApplicationLogger.CreateAdditationalLogger(sink, progLogPath);
    }

    /// <summary>
    /// Sets the process-wide DevExpress default fonts: 10 pt Segoe UI and a 14 pt Verdana menu font
    /// when large fonts are on, otherwise 8.25 pt and 10 pt. largeFont is nullable, so null gets
    /// the normal sizes.
    /// </summary>
    private void ChangeFontIfNeed(object sender, System.ComponentModel.PropertyChangedEventArgs e)
    {
        if (appConfig.largeFont == true)
        {
            AppearanceObject.DefaultFont = new Font(@"Segoe UI", 10, FontStyle.Regular);
            AppearanceObject.DefaultMenuFont = new Font(@"Verdana", 14, FontStyle.Regular);
        }
        else
        {
            AppearanceObject.DefaultFont = new Font(@"Segoe UI", 8.25f, FontStyle.Regular);
            AppearanceObject.DefaultMenuFont = new Font(@"Verdana", 10, FontStyle.Regular);
        }

        // The focused control's splitter is resized so it fits the new font sizes.
        if (Focusctrl != null) GSMConf.Controls.AuxiliaryUserControl.ControlExtention.SplitContainerExtention.AutoSizeSplitter(Focusctrl, EventArgs.Empty);
    }
}
