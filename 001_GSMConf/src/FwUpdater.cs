/*
 * Keeps a local store of device firmware images in step with a stable and a beta update server,
 * and flashes connected devices by running an external USB loader program. ExecuteAsync loops once
 * a second and downloads firmware for a fixed set of device prefixes, but only after the start
 * timer or CheckFwUpdateOnServer has set a request flag; both flags are cleared after each pass.
 * The TryToUpdate methods sync the one prefix a device needs, find the newest local image by date,
 * ask the user or follow the auto-update setting, and then run the loader and wait for it. Images
 * are stored as .eraw files under a folder per update type and device, in the layout
 * MakeErawFileContent writes and getLocalAvailableVersions reads back. A busy flag lets only one
 * server sync run at a time, and a request made during a sync is skipped.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.Domain.DialogSystem;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
// A device made from a profile file has no firmware to update.
using aglogistics = GSMConf.Devices.ProfileDevice;

namespace GSMConf
{
    /// <summary>
    /// Owns two server clients, a one-shot start timer and the cancellation source; the
    /// ExecuteAsync loop ends only when Dispose is called.
    /// </summary>
    public class FwUpdater : IDisposable
    {
        /// <summary>
        /// Cancelled only by Dispose; its token stops the delay in the ExecuteAsync loop, which
        /// then ends through TaskCanceledException.
        /// </summary>
        private readonly System.Threading.CancellationTokenSource FwUpdateClientCancToken = new System.Threading.CancellationTokenSource();
        /// <summary>
        /// Client for STABLE_FW; GetServer maps every other update type to ServerWorkBeta.
        /// </summary>
        private readonly FwUpdateServerInteraction ServerWork;
        private readonly FwUpdateServerInteraction ServerWorkBeta;
        private readonly ILogger logger;
        /// <summary>
        /// Folder that holds the loader executable; the update type and device subfolders for .eraw
        /// files are created beneath it.
        /// </summary>
        private readonly string DevsUpdatesDir;
        /// <summary>
        /// SynchroLocalFwWithServer checks and sets this guard, so a sync started while another
        /// runs returns at once without syncing.
        /// </summary>
        private bool fwUpdateWork = false;//запущена синхронизация
        /// <summary>
        /// Set once by the start timer; makes the next loop pass sync every prefix, and is cleared
        /// after that pass.
        /// </summary>
        private bool isNeedAutoUpdate = false;
        /// <summary>
        /// Set by CheckFwUpdateOnServer; the next loop pass handles it and clears it.
        /// </summary>
        private bool isNeedManualUpdate = false;

        private readonly MainForm main;

        /// <summary>
        /// Path of the external loader program that flashes a device; an update is refused with an
        /// error log if the file is missing.
        /// </summary>
        private  readonly string UsbFwLoaderFile;
        /// <summary>
        /// One-shot timer that raises the auto-update request after construction.
        /// </summary>
        private readonly System.Timers.Timer timerStart;
        /// <summary>
        /// Incremented by every server sync; the value each sync takes is passed to all of its
        /// server calls.
        /// </summary>
        private int _numberLoad = 0;

        /// <summary>
        /// Key given with every dialog this class opens, so CloseAllOpenDialog can cancel them all
        /// together.
        /// </summary>
        private const string FwUpdateDialogKey = "FwUpdate";

        /// <summary>
        /// Holds canCloseFunc, which accepts every dialog result.
        /// </summary>
        private readonly Predicate<DialogResult> predicate = canCloseFunc;

        /// <summary>
        /// Both server clients log through the same logger. DevsUpdatesDir is taken from the loader
        /// path, so the loader's folder decides where firmware is stored.
        /// </summary>
        internal FwUpdater( ILogger logger, string UsbFwLoaderFile, MainForm windowOwner)
        {
            ServerWorkBeta = new FwUpdateServerInteraction(logger);
            ServerWork = new FwUpdateServerInteraction(logger);
            DevsUpdatesDir = Path.GetDirectoryName(UsbFwLoaderFile);
            this.logger = logger;
            this.main = windowOwner;
            this.UsbFwLoaderFile = UsbFwLoaderFile;
            // Enabled at once with AutoReset false, so Elapsed fires a single time, 3000 ms after
            // construction.
            timerStart = new System.Timers.Timer()
            {
                Enabled = true,
                Interval = 3000,
                AutoReset = false
            };

            timerStart.Elapsed += OnFwUpdateTimerElapsed;
        }

        /// <summary>
        /// Cancelling first makes the ExecuteAsync loop exit at its next delay; the server clients
        /// are disposed after that.
        /// </summary>
        public void Dispose()
        {
            FwUpdateClientCancToken.Cancel();
            ServerWork.Dispose();
            ServerWorkBeta.Dispose();
        }

        /// <summary>
        /// Only raises a flag; the download happens on the next pass of the ExecuteAsync loop, and
        /// only while that loop is running.
        /// </summary>
        internal void CheckFwUpdateOnServer()
        {
            isNeedManualUpdate = true;
        }

        /// <summary>
        /// Runs until Dispose cancels the token. If the stable server can't be reached at start, it
        /// logs the start and the finish and returns without ever syncing. The beta connection
        /// result only chooses which update type each pass syncs.
        /// </summary>
        internal async Task ExecuteAsync()
        {
            var cancToken = FwUpdateClientCancToken.Token;
            Ping ping = new Ping();
            logger?.LogInformation(ResourceTextUI.FwUpdater_ExecuteAsync_Start);
            try
            {
                // The beta server is tried first, but a failure there only turns beta syncing off.
                bool IsConnectedBetta = await GetServer(UpdatesType.BETA_FW).TryConnectToServer();
                // Beta firmware is synced only when the beta server answered and the application
                // runs in beta mode; otherwise stable is used.
                bool betaConnection = IsConnectedBetta && Session.ApplicationParameter.IsBeta;
                if (await GetServer(UpdatesType.STABLE_FW).TryConnectToServer())
                {
                    // A pass does work only when a request flag is set, and then clears both
                    // flags, so one request gives one sync.
                    while (!cancToken.IsCancellationRequested)
                    {
                        if (betaConnection)
                            await SyncUpdates(UpdatesType.BETA_FW);
                        else
                            await SyncUpdates(UpdatesType.STABLE_FW);
                        isNeedAutoUpdate = false;
                        isNeedManualUpdate = false;
                        // Throws TaskCanceledException once Dispose cancels; the exception is
                        // caught below so the loop ends with a debug log.
                        await Task.Delay(1000 , cancToken);
                    }
                }
            }
            catch (TaskCanceledException)
            {
                logger?.LogDebug(ResourceTextUI.FwUpdater_ExecuteAsync_TaskCanceledException);
            }
            logger?.LogInformation(ResourceTextUI.FwUpdater_ExecuteAsync_Finish);
        }

        /// <summary>
        /// The configurator type picks the prefix list: AGSynotro syncs only ATXX, and every other
        /// type syncs the full list.
        /// </summary>
        private async Task SyncUpdates(UpdatesType typeFw)
        {

			if (Session.ApplicationParameter.TypeConfigurator != TypeConf.AGSynotro)
			{
                await SyncUpdatesAuthograph(typeFw);
			}
			else
			{
                await SyncUpdatesSynotro(typeFw);
            }	
        }

        /// <summary>
        /// Builds one task per device prefix for the pending request. The automatic request covers
        /// eight prefixes, including ATMB; the manual one covers seven, without ATMB. With neither
        /// flag set it returns without syncing.
        /// </summary>
        private async Task SyncUpdatesAuthograph(UpdatesType typeFw)
        {
            List<UpdateFWTask> list = new List<UpdateFWTask>();
            if (isNeedAutoUpdate)
            {
                list.Add(new UpdateFWTask(typeFw, "AGXX"));
                list.Add(new UpdateFWTask(typeFw, "AGLX"));
                list.Add(new UpdateFWTask(typeFw, "ATXX"));
                list.Add(new UpdateFWTask(typeFw, "ASXX"));
                list.Add(new UpdateFWTask(typeFw, "ATGX"));
                list.Add(new UpdateFWTask(typeFw, "ASGX"));
                list.Add(new UpdateFWTask(typeFw, "ATMB"));
                list.Add(new UpdateFWTask(typeFw, "INDR"));
            }
            else
            {
                if (!isNeedManualUpdate)
                {
                    return;
                }
                list.Add(new UpdateFWTask(typeFw, "AGXX"));
                list.Add(new UpdateFWTask(typeFw, "AGLX"));
                list.Add(new UpdateFWTask(typeFw, "ATXX"));
                list.Add(new UpdateFWTask(typeFw, "ASXX"));
                list.Add(new UpdateFWTask(typeFw, "ATGX"));
                list.Add(new UpdateFWTask(typeFw, "ASGX"));
                list.Add(new UpdateFWTask(typeFw, "INDR"));
            }
            if (list.Count > 0)
            {
                await MakeExecuteLoadFW(list);
            }
        }

        /// <summary>
        /// Syncs the prefixes one after another; each sync awaits the previous one, so they never
        /// overlap each other.
        /// </summary>
        private async Task MakeExecuteLoadFW(List<UpdateFWTask> updateFwTasks)
        {
            foreach (UpdateFWTask item in updateFwTasks)
            {
                await SynchroLocalFwWithServer(item.UpdatesType, item.DevicePrefix);
            }
        }

        /// <summary>
        /// Both kinds of request sync the same single prefix.
        /// </summary>
        private async Task SyncUpdatesSynotro(UpdatesType typeFw)
        {
            if (isNeedAutoUpdate)
                await SynchroLocalFwWithServer(typeFw, "ATXX");
            else if (isNeedManualUpdate)
                await SynchroLocalFwWithServer(typeFw, "ATXX");
        }

        /// <summary>
        /// STABLE_FW maps to ServerWork; BETA_FW and any other value map to ServerWorkBeta.
        /// </summary>
        private FwUpdateServerInteraction GetServer(UpdatesType typeFw)
        {
            switch (typeFw)
            {
                case UpdatesType.STABLE_FW:
                    return ServerWork;
                default:
                    return ServerWorkBeta;
            }
        }

        /// <summary>
        /// Downloads the newest server image for the device's own firmware prefix, then runs the
        /// same local check as TryToUpdateDeviceFromLocalFw. If another sync is already running,
        /// the download is skipped and only images already on disk are offered. Returns true only
        /// when the loader was started.
        /// </summary>
        internal async Task<bool> TryToUpdateDeviceFromServerFw(ConnectedDeviceItem devItem, bool isManual)
        {
            // Hidden before any dialog of this check can appear.
            main.waitControl.Visible = false;
            if (devItem.agDevice is aglogistics)
                return false;
            // The application's beta mode decides which local store is searched.
            UpdatesType typeFw = Session.ApplicationParameter.IsBeta ? UpdatesType.BETA_FW : UpdatesType.STABLE_FW;
            string fwName = devItem.agDevice.fw.GetPrefix();
            await SynchroLocalFwWithServer(typeFw, fwName);
            string CurrDevVer = devItem.agDevice.fw.sourceVersion;
            return await CheckLockalUpdateFWToUpdate(devItem, isManual, CurrDevVer, typeFw);
        }

       

        /// <summary>
        /// Same check without contacting the server; only images already on disk are considered.
        /// </summary>
        internal async Task<bool> TryToUpdateDeviceFromLocalFw(ConnectedDeviceItem devItem, bool isManual)
        {
            main.waitControl.Visible = false;
            if (devItem.agDevice is aglogistics)
                return false;
            
            string CurrDevVer = devItem.agDevice.fw.sourceVersion;
            UpdatesType typeFw = Session.ApplicationParameter.IsBeta ? UpdatesType.BETA_FW : UpdatesType.STABLE_FW;
            return await CheckLockalUpdateFWToUpdate(devItem, isManual, CurrDevVer, typeFw);
        }

        /// <summary>
        /// Passes the shared key, which targets every dialog opened by this class.
        /// </summary>
        internal void CloseAllOpenDialog()
        {
            dd.DialogManager.DialogCancelByKey(FwUpdateDialogKey);
        }

        /// <summary>
        /// Compares the device's version with the newest local image of its prefix, and in beta
        /// mode with the newest stable image as well. It decides through a dialog or the
        /// AutoUpdateDeviceSoft setting, then flashes the chosen image. Returns true once the
        /// loader process was started, whatever its exit code; returns false when nothing was
        /// started or the dialog returned None.
        /// </summary>
        private async Task<bool> CheckLockalUpdateFWToUpdate(ConnectedDeviceItem devItem, bool isManual , string CurrDevVer, UpdatesType typeFw)
        {
            // For exactly this version string the automatic path offers nothing; only a manual
            // request goes on.
            if (CurrDevVer == "ATGX-13.30-a1" && !isManual)
            {
                return false;
            }
            bool isUpdateFwWasStarted = false;
            // The first four characters of the version pick the folder; a version shorter than
            // four characters makes Substring throw.
            string devFwPref = getFwPref(CurrDevVer);

            FirmwareHeader latestLocalFw = getLatestLocalFw(devFwPref , typeFw);
            // In beta mode the stable store is searched too, so the user can pick either; in
            // stable mode this stays null.
            FirmwareHeader latestLocalFwstable = typeFw == UpdatesType.BETA_FW ? getLatestLocalFw(devFwPref, UpdatesType.STABLE_FW) : null;

            // With no local image of the requested type nothing is offered, even if a stable image
            // exists.
            if (latestLocalFw != null)
            {
                // True when IsVerNewest finds the local image newer than the device's version.
                bool isMostNewVersion = new DeviceFirmware(CurrDevVer).IsVerNewest(latestLocalFw.fwVersion);
                bool isMostNewVersionStable = false;

                if (latestLocalFwstable != null)
                {
                    isMostNewVersionStable = typeFw == UpdatesType.BETA_FW ? new DeviceFirmware(CurrDevVer).IsVerNewest(latestLocalFwstable.fwVersion) : false;
                }                

                // Defaults to No. With no newer image and no manual request, or with an
                // AutoUpdateDeviceSoft value other than 0, 1 or 2, nothing is flashed.
                DialogResult dialogResult = DialogResult.No;

                if ( isMostNewVersion || isMostNewVersionStable || isManual)
                {
                    // AutoUpdateDeviceSoft 0 asks the user; 1 picks stable when stable is newer
                    // and otherwise the requested type; 2 always picks the requested type without
                    // asking.
                    if (dd.Instance.AutoUpdateDeviceSoft == 0)
                    {
                        var buttonRequests = new List<FlyoutCommand>();
                        var prop = new FlyoutProperties();

                        prop.ButtonSize = new Size(300, 40);
                        prop.AppearanceCaption.Options.UseTextOptions = true;
                        prop.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        prop.AppearanceDescription.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        prop.AppearanceDescription.Options.UseTextOptions = true;
                        prop.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        prop.Appearance.Options.UseTextOptions = true;
                        prop.Style = FlyoutStyle.Skin;

                        // The stable button returns Yes. It appears when stable is newer or, on a
                        // manual request, whenever a stable image exists. Without it the remaining
                        // buttons are widened to 350.
                        if (isMostNewVersionStable || (latestLocalFwstable != null && isManual))
                        {
                            FlyoutCommand flyoutCommandUpdateStable = new FlyoutCommand()
                            {
                                Text = string.Format(ResourceTextUI.FwUpdater_CheckLockalUpdateFWToUpdate_DialogButtonStable, latestLocalFwstable.fwVersion.sourceVersion),
                                Result = DialogResult.Yes
                            };
                            buttonRequests.Add(flyoutCommandUpdateStable);
                        }
                        else
                        {
                            prop.ButtonSize = new Size(350, 40);
                        }
                        // The requested-type button returns OK and is labelled with the version
                        // and its release or beta tag.
                        if (isMostNewVersion || isManual)
                        {
                            FlyoutCommand flyoutCommandUpdate = new FlyoutCommand()
                            {
                                Text = AddPrefixUpdateType(latestLocalFw.fwVersion.sourceVersion, typeFw) ?? "",
                                Result = DialogResult.OK
                            };
                            buttonRequests.Add(flyoutCommandUpdate);
                        }
                        buttonRequests.Add(new FlyoutCommand()
                        {
                            Text = GSMConf.Domain.GlobalText.No,
                            Result = DialogResult.No
                        });
                        // Title and message depend on whether a newer image was found; on a manual
                        // request with nothing newer, the message shows the current version.
                        var dialogTitle = string.Format(ResourceTextUI.FwUpdater_CheckLockalUpdateFWToUpdate_DialogTitle, (isMostNewVersion || isMostNewVersionStable) ? null : "      ");
                        var dialogMessage = (isMostNewVersion || isMostNewVersionStable) ? ResourceTextUI.FwUpdater_CheckLockalUpdateFWToUpdate_DialogMessage : string.Format(ResourceTextUI.FwUpdater_CheckLockalUpdateFWToUpdate_DialogMessageNotUpdated, CurrDevVer);
                        var dialogRequest = new DialogRequest(DialogKind.QuestionFullScreenCustomButton, title: dialogTitle, message: dialogMessage, dialogDataRequest: new FullScreanCustomButtonDialogDataRequest(buttonRequests, prop));

                        var res = await dd.DialogManager.DialogEnqueueSingleOneKeyDetachedAsync(dialogRequest, FwUpdateDialogKey);
                        dialogResult = res.DialogResult;
                        // A result of None ends the check without flashing and returns false.
                        if(res.DialogResult == DialogResult.None)
                        {
                            return false;
                        }                        
                    }
                    else if (dd.Instance.AutoUpdateDeviceSoft == 1)
                        dialogResult = isMostNewVersionStable ? DialogResult.Yes : DialogResult.OK;
                    else if(dd.Instance.AutoUpdateDeviceSoft == 2)
                        dialogResult = DialogResult.OK;                       
                }

                // OK selects the requested-type image; any other result that is not No selects the
                // stable image.
                if (dialogResult != DialogResult.No)
                {
                    string fileName = dialogResult == DialogResult.OK ? Path.Combine(latestLocalFw.filePath, latestLocalFw.fileName) : Path.Combine(latestLocalFwstable.filePath, latestLocalFwstable.fileName);
                    if (File.Exists(fileName))
                    {
                        if (File.Exists(UsbFwLoaderFile))
                        {
                            // Status polling stops, the device is told to enter its boot loader,
                            // and its chat is closed before the loader program starts.
                            devItem.devStatus.Stop();

                            logger?.LogInformation(ResourceTextUI.FwUpdater_CheckLockalUpdateFWToUpdate_StartUpdated);
                            await devItem.agDevice.chat.ProcessCommandBlocked("START_BOOT_LOADER;", 5, new ChatContext(routineName: nameof(CheckLockalUpdateFWToUpdate)), true);
                            await devItem.agDevice.chat.Close();
                            using (Process proc = new Process())
                            {
                                proc.StartInfo.FileName = UsbFwLoaderFile;
                                // Each argument is quoted so paths with spaces stay whole; the
                                // flags are passed to the loader program as they are.
                                proc.StartInfo.Arguments = "\"" + fileName + "\" \"-autowrite\" \"-disableftdi\" \"-autoclose\" \"-startapp\"";
                                proc.Start();
                                isUpdateFwWasStarted = true;
                                // Blocks the calling thread until the loader exits, so this call
                                // does not return while flashing runs.
                                proc.WaitForExit();

                                // Exit code 1 is logged as success and any other code as an
                                // interrupted update; true is returned in both cases.
                                if (proc.ExitCode == 1)
                                    logger?.LogInformation(ResourceTextUI.FwUpdater_CheckLockalUpdateFWToUpdate_FinfishUpdated);
                                else
                                    logger?.LogWarning(ResourceTextUI.FwUpdater_CheckLockalUpdateFWToUpdate_updateWasInterrupted);
                            }
                        }
                        else
                            logger?.LogError(ResourceTextUI.FwUpdater_CheckLockalUpdateFWToUpdate_NotFindFile, UsbFwLoaderFile);
                    }
                    else
                        logger?.LogError(ResourceTextUI.FwUpdater_CheckLockalUpdateFWToUpdate_NotFindFile, fileName);
                }
            }
            else
                logger?.LogInformation(ResourceTextUI.FwUpdater_CheckLockalUpdateFWToUpdate_NotExistFileFW);
            
            return isUpdateFwWasStarted;
        }

        /// <summary>
        /// Flashes a device whose CurrDevVer equals one of the loader codes below, so the user must
        /// say which product it is. After a confirmation it shows product buttons for the AT, AG or
        /// AS loader family, maps the choice to a firmware prefix, syncs that prefix from the
        /// server and flashes the newest local image. Returns false on cancel, on None, for an
        /// unknown loader code or for an unmapped choice.
        /// </summary>
        internal async Task<bool> TryToUpdateDevFw(UpdatesType typeFw, string CurrDevVer, bool isManual, MainForm main)
        {
            bool isUpdateFwWasStarted = false;
            var dialogLoader = new DialogRequest(DialogKind.QuestionFullScreen, title:ResourceTextUI.FwUpdater_TryToUpdateDevFw_DialogLoaderTitle, message:ResourceTextUI.FwUpdater_TryToUpdateDevFw_DialogLoaderMessage);
            var loaderResult = await dd.DialogManager.DialogEnqueueSingleOneKeyDetachedAsync(dialogLoader, FwUpdateDialogKey);
            // None and any answer other than Yes both stop here; only the second case is logged.
            if (loaderResult.DialogResult == DialogResult.None)
            {
                return false;
            }
            else if (loaderResult.DialogResult != DialogResult.Yes)
            {
                logger?.LogInformation(ResourceTextUI.FwUpdater_CheckLockalUpdateFWToUpdate_NotExistFileFW);
                return false;
            }

            // CurrDevVer must equal one of these codes exactly; a full version string matches none
            // of them and is rejected with a warning.
            string[] bootlodaerAT = { "ATBL", "ATST" };
            string[] bootlodaerAG = { "BLF4", "AGBL", "AGST", "STF4" };
            string[] bootlodaerAS = { "ASBL", "ASST" };

            var buttonRequests = new List<FlyoutCommand>();
            // Each button's DialogResult only marks a slot; the mapping below turns it back into a
            // firmware prefix for this loader family.
            if ((bootlodaerAT).Contains(CurrDevVer))
            {
                buttonRequests.Add(new FlyoutCommand() { Text = "GX", Result = DialogResult.Yes });
                buttonRequests.Add(new FlyoutCommand() { Text = "SX", Result = DialogResult.No });
                buttonRequests.Add(new FlyoutCommand() { Text = "LX", Result = DialogResult.Ignore });
                buttonRequests.Add(new FlyoutCommand() { Text = "LogistiX", Result = DialogResult.Abort });
                buttonRequests.Add(new FlyoutCommand() { Text = "Mobile", Result = DialogResult.Retry });
                buttonRequests.Add(new FlyoutCommand() { Text = "Indoor", Result = DialogResult.OK });
            }
            else if ((bootlodaerAG).Contains(CurrDevVer))
            {
                buttonRequests.Add(new FlyoutCommand() { Text = "SX", Result = DialogResult.Yes });
                buttonRequests.Add(new FlyoutCommand() { Text = "LX", Result = DialogResult.No });
                buttonRequests.Add(new FlyoutCommand() { Text = "SL gen. 2", Result = DialogResult.Ignore });
            }
            else if ((bootlodaerAS).Contains(CurrDevVer))
            {
                buttonRequests.Add(new FlyoutCommand() { Text = "GX", Result = DialogResult.Yes });
                buttonRequests.Add(new FlyoutCommand() { Text = "SX", Result = DialogResult.No });
                buttonRequests.Add(new FlyoutCommand() { Text = "LX", Result = DialogResult.Ignore });
            }
            else
            {
				logger?.LogWarning(ResourceTextUI.FwUpdater_TryToUpdateDevFw_LoaderNotSupported, CurrDevVer);
				
                return false;
            }
            // Cancel, like None, ends the flow without flashing.
            buttonRequests.Add(new FlyoutCommand() { Text = GSMConf.Domain.GlobalText.FwUpdater_TryToUpdateDevFw_Exit, Result = DialogResult.Cancel });
            
            var prop = new FlyoutProperties();

            prop.ButtonSize = new Size(100, 40);
            prop.Style = FlyoutStyle.Skin;

            var dialogSelected = new DialogRequest(DialogKind.QuestionFullScreenCustomButton, title: ResourceTextUI.FwUpdater_TryToUpdateDevFw_DialogSelectedTitle, message: ResourceTextUI.FwUpdater_TryToUpdateDevFw_DialogSelectedMessage, new FullScreanCustomButtonDialogDataRequest(buttonRequests, prop));
            var SelectResult = await dd.DialogManager.DialogEnqueueSingleOneKeyDetachedAsync(dialogSelected, FwUpdateDialogKey);
            var SelectResultNum = SelectResult.DialogResult;
            if (SelectResultNum == DialogResult.Cancel || SelectResultNum == DialogResult.None)
            {
                return false;
            }
            else
            {
                string versionFirmware = string.Empty;

                // For example, an ATBL device with the Mobile button (Retry) maps to ATMB, while
                // SX, LX and LogistiX all map to ATXX.
                if ((bootlodaerAT).Contains(CurrDevVer))
                {
                    if (SelectResultNum == DialogResult.Yes)
                        versionFirmware = "ATGX";
                    else if (SelectResultNum == DialogResult.No || SelectResultNum == DialogResult.Ignore || SelectResultNum == DialogResult.Abort)
                        versionFirmware = "ATXX";
                    else if (SelectResultNum == DialogResult.Retry)
                        versionFirmware = "ATMB";
                    else if (SelectResultNum == DialogResult.OK)
                        versionFirmware = "INDR";
                }
                else if ((bootlodaerAG).Contains(CurrDevVer))
                {
                    // SX and SL gen. 2 both map to AGXX; LX maps to AGLX.
                    if (SelectResultNum == DialogResult.Yes || SelectResultNum == DialogResult.Ignore)
                        versionFirmware = "AGXX";
                    else if (SelectResultNum == DialogResult.No)
                        versionFirmware = "AGLX";
                }
                else if ((bootlodaerAS).Contains(CurrDevVer))
                {
                    if (SelectResultNum == DialogResult.Yes)
                        versionFirmware = "ASGX";
                    else if (SelectResultNum == DialogResult.No || SelectResultNum == DialogResult.Ignore)
                        versionFirmware = "ASXX";
                }

                // Catches any result that no branch maps to a prefix.
                if (String.IsNullOrWhiteSpace(versionFirmware))
                {
                    logger?.LogWarning(ResourceTextUI.FwUpdater_TryToUpdateDevFw_UncorrectedSelectedDevice);
                    logger?.LogDebug("Не корректный выбор устройства {CurrDevVer} {result}", CurrDevVer, SelectResult);
                    return false;
                }

                // If another sync is already running this returns at once, and the newest image
                // already on disk is used.
                await SynchroLocalFwWithServer(typeFw, versionFirmware);

                // getFwPref returns the same four-character prefix here.
                FirmwareHeader latestLocalFw = getLatestLocalFw(getFwPref(versionFirmware), typeFw);

                if (latestLocalFw != null)
                    isUpdateFwWasStarted = UpdateFwWithLoaderMode(isUpdateFwWasStarted, latestLocalFw);
                else
                    logger?.LogInformation(ResourceTextUI.FwUpdater_CheckLockalUpdateFWToUpdate_NotExistFileFW);
            }
            return isUpdateFwWasStarted;
        }

        /// <summary>
        /// Flashes a device that is already in its boot loader, so unlike
        /// CheckLockalUpdateFWToUpdate no command is sent and no chat is closed first. Returns true
        /// once the loader has started; otherwise returns the flag passed in.
        /// </summary>
        private bool UpdateFwWithLoaderMode(bool isUpdateFwWasStarted, FirmwareHeader latestLocalFw)
        {
            string path = Path.Combine(latestLocalFw.filePath, latestLocalFw.fileName);
            if (File.Exists(path))
            {
                if (File.Exists(UsbFwLoaderFile))
                {
                    logger?.LogInformation(ResourceTextUI.FwUpdater_CheckLockalUpdateFWToUpdate_StartUpdated);
                    using (Process process = new Process())
                    {
                        process.StartInfo.FileName = UsbFwLoaderFile;
                        process.StartInfo.Arguments = "\"" + path + "\" \"-autowrite\" \"-disableftdi\" \"-autoclose\" \"-startapp\"";
                        process.Start();
                        isUpdateFwWasStarted = true;
                        // Blocks until the loader exits; exit code 1 only decides which message is
                        // logged.
                        process.WaitForExit();

                        if (process.ExitCode == 1)
                            logger?.LogInformation(ResourceTextUI.FwUpdater_CheckLockalUpdateFWToUpdate_FinfishUpdated);
                        else
                            logger?.LogWarning(ResourceTextUI.FwUpdater_CheckLockalUpdateFWToUpdate_updateWasInterrupted);
                    }
                }
                else
                    logger?.LogError(ResourceTextUI.FwUpdater_UpdateFwWithLoaderMode_NotFindFile, UsbFwLoaderFile);
            }
            else
                logger?.LogError(ResourceTextUI.FwUpdater_UpdateFwWithLoaderMode_NotFindFile, path);
            return isUpdateFwWasStarted;
        }

        /// <summary>
        /// Accepts every result.
        /// </summary>
        private static bool canCloseFunc(DialogResult parameter)
        {
            return true;
        }

        /// <summary>
        /// Builds the .eraw image. It holds a 4-byte total length with the top bit set, a 2-byte
        /// checksum slot, a 2-byte version length with the ASCII version, a 2-byte date length with
        /// the ASCII date, then the raw firmware. Numbers use BitConverter byte order. The checksum
        /// is computed while the slot is still zero and is then written into bytes 4 and 5.
        /// </summary>
        internal byte[] MakeErawFileContent(FirmwareHeader fwFileHeader)
        {
            List<byte> resArr = new List<byte>();
            // fwDate counts seconds from 1970-01-01; it becomes text with no time zone conversion,
            // in the fixed format that getLocalAvailableVersions parses back.
            var dt = new DateTime(1970, 1, 1);
            dt = dt.AddSeconds(fwFileHeader.fwDate);
            var fwDate = dt.ToString("dd.MM.yyyy HH:mm:ss");

            // The length counts the 10 header bytes plus both strings and the binary size, then
            // ORs in 0x80000000. For example, a version length of 8, a date length of 19 and 1000
            // data bytes give 1037, stored as 0x8000040D.
            resArr.AddRange(BitConverter.GetBytes((UInt32)((4 + 2 + 2 + 2) + fwFileHeader.fwVersion.sourceVersion.Length + fwDate.Length + fwFileHeader.fwSize | 0x80000000)));
            // Checksum placeholder, filled in at the end.
            resArr.AddRange(new byte[2]);
            resArr.AddRange(BitConverter.GetBytes((UInt16)fwFileHeader.fwVersion.sourceVersion.Length));
            resArr.AddRange(Domain.Device.EncodingDevice.ASCII.GetBytes(fwFileHeader.fwVersion.sourceVersion));
            
            resArr.AddRange(BitConverter.GetBytes((UInt16)fwDate.Length));
            resArr.AddRange(Domain.Device.EncodingDevice.ASCII.GetBytes(fwDate));

            resArr.AddRange(fwFileHeader.fwBinData);
            byte[] fileContent = resArr.ToArray();
            // Only the first two bytes of the checksum value are copied, to offset 4.
            Array.Copy(BitConverter.GetBytes(GSMConf.Domain.CRC.cheksumm(fileContent, (UInt16)fileContent.Length)), 0, fileContent, 4, 2);
            return fileContent;
        }

        /// <summary>
        /// Returns the first four characters; a null or shorter string throws.
        /// </summary>
        public string getFwPref(string devVer)
        {
            return devVer.Substring(0, 4);
        }

        /// <summary>
        /// Runs on a thread-pool thread and only raises the flag that the ExecuteAsync loop reads.
        /// </summary>
        private void OnFwUpdateTimerElapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                timerStart.Stop();
                isNeedAutoUpdate = true;
            }
            catch { }
        }

        /// <summary>
        /// Picks the image with the greatest fwDate. Because the test is &gt;=, the last of several
        /// images with the same date, in directory order, wins. Returns null when the folder has no
        /// readable image.
        /// </summary>
        private FirmwareHeader getLatestLocalFw(string verPref, UpdatesType typeFw)
        {
            var FwList = getLocalAvailableVersions(verPref, typeFw);
            var getFw = FwList.FirstOrDefault();
            if(getFw != null)
                foreach (FirmwareHeader fw in FwList)
                {
                    if (fw.fwDate >= getFw.fwDate)
                    {
                        getFw = fw;
                    }
                }
            return getFw;
        }

        /// <summary>
        /// Only one sync runs at a time: a call made while another is running returns at once
        /// without syncing. Every exception is logged at debug level, and the flag is cleared
        /// afterwards.
        /// </summary>
        private async Task SynchroLocalFwWithServer(UpdatesType typeFw, string devicePrefix)
        {
            if (!fwUpdateWork)
            {
                fwUpdateWork = true;
                try
                {
                    await TrySynchroLocalFwWithServer(typeFw, devicePrefix);
                }
                catch (Exception exception)
                {
                    logger?.LogDebug(exception, "Исключение в SynchroLocalFwWithServer");
                }
                fwUpdateWork = false;
            }
        }
        
        /// <summary>
        /// Always asks the stable server and, in beta mode, also the beta server, which gives one
        /// or two LoaderFW entries. Entries the server doesn't know and entries whose local copy
        /// already matches are dropped; the rest are downloaded and saved. Any step that would
        /// leave no entry ends the sync early.
        /// </summary>
        private async Task TrySynchroLocalFwWithServer(UpdatesType typeFw, string devicePrefix)
        {
            // Post-increment: the first sync uses 0, the next 1, and so on.
            int numberLoad = _numberLoad++;
            
            // Label with the release or beta tag, used in logs and kept in each LoaderFW.
            string fwPrefName = AddPrefixUpdateType(devicePrefix, typeFw);
            List<FirmwareHeader> LookalFWHeadersStable = getLocalAvailableVersions(devicePrefix, UpdatesType.STABLE_FW);
            FirmwareHeader remoteFWHeaderStable = await GetServer(UpdatesType.STABLE_FW).GetAvailableVersionOnServer(numberLoad, devicePrefix, UpdatesType.STABLE_FW, (uint)0, devicePrefix);
            List<LoaderFW> loaders = new List<LoaderFW>()
            {
                new LoaderFW(devicePrefix, fwPrefName, UpdatesType.STABLE_FW, LookalFWHeadersStable, remoteFWHeaderStable),
            };
            if(typeFw == UpdatesType.BETA_FW)
            {
                List<FirmwareHeader> LookalFWHeadersBetta = getLocalAvailableVersions(devicePrefix, UpdatesType.BETA_FW);
                FirmwareHeader remoteFWHeaderBetta = await GetServer(UpdatesType.BETA_FW).GetAvailableVersionOnServer(numberLoad, devicePrefix, UpdatesType.BETA_FW, (uint)0, devicePrefix);
                loaders.Add(new LoaderFW(devicePrefix, fwPrefName, UpdatesType.BETA_FW, LookalFWHeadersBetta, remoteFWHeaderBetta));
            }

            // With two entries and one of them unknown to the server, that one is removed. With a
            // single entry, one miss already equals the total and ends the sync.
            var notFindOnServerv = loaders.Where(x => x.RemoteFirmwareHeader == null).ToList();
            if (notFindOnServerv.Count() == loaders.Count())
            {
                logger?.LogInformation(ResourceTextUI.FwUpdater_TrySynchroLocalFwWithServer_NotFindServer, fwPrefName);
                return;
            }
            else if(notFindOnServerv.Count() == 1)
            {
                loaders.Remove(notFindOnServerv[0]);
            }

            // Stops when no remaining entry has a usable version string.
            if (loaders.Count(x => x.IsUncorrectServerFW()) == loaders.Count())
            {
                logger?.LogInformation(ResourceTextUI.FwUpdater_TrySynchroLocalFwWithServer_NotTackeInformation);
                return;
            }
            // Collects the entries whose local copy already matches. If all match, nothing is
            // downloaded; if one of two matches, only the other is downloaded.
            var needFwLoad = loaders.Where(x => !x.IsNeedLoad()).ToList();
			if (needFwLoad.Count()== loaders.Count)
			{
                logger?.LogInformation(ResourceTextUI.FwUpdater_TrySynchroLocalFwWithServer_NotNeedDownload, devicePrefix);
                return;
            }
            else if (needFwLoad.Count() == 1)
            {
                loaders.Remove(needFwLoad[0]);
            }
            var devices = string.Join(", ", loaders.Select(x => x.GetPrefix()));
			logger?.LogInformation(ResourceTextUI.FwUpdater_TrySynchroLocalFwWithServer_StartLoad, devices);

			foreach (var loader in loaders)
            {
                // A failed download skips saving for that entry, but the other entry is still
                // tried.
                if (!await GetServer(loader.UpdatesType).DownloadFwFromServer(numberLoad, loader.RemoteFirmwareHeader, 0, loader.UpdatesType))
                {
					logger?.LogWarning(ResourceTextUI.FwUpdater_TrySynchroLocalFwWithServer_FiledLoad);
                    continue;
                }
                // saveNewFwFile logs its own failures, so only a success is logged here.
                if (saveNewFwFile(loader.RemoteFirmwareHeader))
				{
					logger?.LogInformation(ResourceTextUI.FwUpdater_TrySynchroLocalFwWithServer_FinishLoad, loader.GetPrefix());
                }
            }
        }

        /// <summary>
        /// State of one update type for a single prefix: the images on disk and the one the server
        /// offers.
        /// </summary>
        private class LoaderFW
        {
            internal string DevFwPref;
            internal string FwPrefName;
            internal UpdatesType UpdatesType;

            internal List<FirmwareHeader> LacalFirmwareHeaders;
            internal FirmwareHeader RemoteFirmwareHeader;

            internal LoaderFW(string devFwPref, string fwPrefName, UpdatesType updatesType, List<FirmwareHeader> lacalFirmwareHeaders, FirmwareHeader remoteFirmwareHeader)
            {
                DevFwPref = devFwPref;
                FwPrefName = fwPrefName;
                UpdatesType = updatesType;
                LacalFirmwareHeaders = lacalFirmwareHeaders;
                RemoteFirmwareHeader = remoteFirmwareHeader;
            }

            /// <summary>
            /// True unless some local header Equals the server header; an empty local list always
            /// needs a load.
            /// </summary>
            internal bool IsNeedLoad()
            {
                foreach (var header in LacalFirmwareHeaders)
                {
                    if (header.Equals(RemoteFirmwareHeader))
                        return false;
                }
                return true;
            }

            /// <summary>
            /// True when the server header, its version or the version string is missing or blank.
            /// </summary>
            internal bool IsUncorrectServerFW()
            {
                return string.IsNullOrWhiteSpace(RemoteFirmwareHeader?.fwVersion?.sourceVersion);
            }
            /// <summary>
            /// Dereferences the server header and its version; the label joins the version with the
            /// release or beta tag.
            /// </summary>
            internal string GetPrefix()
            {
                return AddPrefixUpdateType(RemoteFirmwareHeader.fwVersion.sourceVersion, UpdatesType);
            }
        }

        /// <summary>
        /// BETA_FW uses the beta format and every other value the release format; the name is
        /// placed into the resource format string.
        /// </summary>
        private static string AddPrefixUpdateType(string name, UpdatesType typeFw)
        {
            switch (typeFw)
            {
                case UpdatesType.BETA_FW:
                    return string.Format(ResourceTextConfig.FwUpdater_AddPrefixUpdateType_Beta, name);
                default:
                    return string.Format(ResourceTextConfig.FwUpdater_AddPrefixUpdateType_Release, name);
            }
        }

        /// <summary>
        /// Deletes every .eraw file in the header's folder except the one the header names, and
        /// creates the folder if it is absent. Does nothing when the folder or the file name is
        /// empty. The extension check repeats the search pattern as an exact, case-sensitive match.
        /// </summary>
        private void dellOldFwFiles(FirmwareHeader remoteFwHeader)
        {
            if (!String.IsNullOrEmpty(remoteFwHeader.filePath) && !String.IsNullOrEmpty(remoteFwHeader.fileName))
            {
                DirectoryInfo info = Directory.CreateDirectory(remoteFwHeader.filePath);
                var eraws = info.GetFiles("*.eraw");
                foreach (FileInfo file in eraws)
                {
                    if (file.Name != remoteFwHeader.fileName && Path.GetExtension(file.FullName) == ".eraw")
                        File.Delete(file.FullName);
                }
            }
        }

        /// <summary>
        /// Writes the downloaded image under DevsUpdatesDir, in a folder for the update type with a
        /// subfolder for the device class, and returns true on success. A missing header, missing
        /// data or missing file name gives false. Any exception also gives false and is logged as a
        /// warning.
        /// </summary>
        private bool saveNewFwFile(FirmwareHeader fileheader)
        {
            if (fileheader != null && fileheader.fwBinData != null && !String.IsNullOrEmpty(fileheader.fileName))
            {
                try
                {
                    string typeDir = Path.Combine(DevsUpdatesDir, fileheader.type.GetDescription());
                    string filePath = Path.Combine(typeDir, fileheader.fwVersion.deviceClass);
                    string fullFileName = Path.Combine(filePath, fileheader.fileName);
                    // A file name such as ..\..\x.eraw would resolve outside the update type
                    // folder; it is refused by throwing into the catch below.
                    if (!IsPathInsideDirectory(typeDir, fullFileName))
                        throw new IOException("The firmware file path is outside the updates folder.");
                    // Set before writing, so code that later joins filePath and fileName finds the
                    // saved file.
                    fileheader.filePath = filePath;
                    File.WriteAllBytes(fullFileName, MakeErawFileContent(fileheader));
                    return true;
                }
                catch (Exception e)
                {
                    logger?.LogWarning(ResourceTextUI.FwUpdater_saveNewFwFile_Exception, e.Message);
                }
            }
            return false;
        }

        /// <summary>
        /// Turns the base into a full path ending in one separator, so a sibling like C:\fw2 is not
        /// accepted for the base C:\fw. An empty base means the current directory, and the
        /// comparison ignores case.
        /// </summary>
        private static bool IsPathInsideDirectory(string baseDir, string path)
        {
            string root = Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? "." : baseDir)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Reads the header of each .eraw file in the prefix folder for this update type, creating
        /// the folder if it is missing so that an empty list comes back. Files of 100 bytes or less
        /// are logged and skipped, and so are files whose date can't be parsed. Files with a string
        /// length over 20 are skipped. An exception stops the scan and is logged, and the headers
        /// found so far are returned.
        /// </summary>
        private List<FirmwareHeader> getLocalAvailableVersions(string devFwPref, UpdatesType typeFw)
        {
            List<FirmwareHeader> resHeadArr = new List<FirmwareHeader>();
            try
            {
                string dir = Path.Combine(DevsUpdatesDir, typeFw.GetDescription(), devFwPref);
                DirectoryInfo info = Directory.CreateDirectory(dir);
                var eraws = info.GetFiles("*.eraw");
                foreach (FileInfo file in eraws)
                {
                    string fileName = file.FullName;
                    using (FileStream fs = File.OpenRead(fileName))
                    {
                        if (fs.Length > 100)
                        {
                            // Only the first 100 bytes are read; the limit of 20 on each string
                            // length keeps every field inside them (at most 10 + 20 + 20 bytes).
                            byte[] buffer = new byte[100];
                            fs.Read(buffer, 0, buffer.Length);
                            // Offsets follow MakeErawFileContent: version length at 6, version
                            // from 8, date length at 8 + version length, date from 10 + version
                            // length.
                            var verSrcLen = BitConverter.ToInt16(buffer, 6);
                            if (verSrcLen <= 20)
                            {
                                var dateSrcLen = BitConverter.ToInt16(buffer, 8 + verSrcLen);
                                if (dateSrcLen <= 20)
                                {
                                    // Trailing NUL characters are trimmed before the date is
                                    // parsed in the invariant culture.
                                    string dateStr = Domain.Device.EncodingDevice.ASCII.GetString(buffer, 10 + verSrcLen, dateSrcLen).Trim('\0');
                                    if (DateTime.TryParseExact(dateStr, "dd.MM.yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var dateTimeSrs))
                                    {
                                        // Converted back to seconds since 1970, matching the
                                        // fwDate that MakeErawFileContent wrote; the size is the
                                        // file length minus the header bytes.
                                        var timespan = (long)(dateTimeSrs- new DateTime(1970, 1, 1)).TotalSeconds;
                                        resHeadArr.Add(new FirmwareHeader(dir, Domain.Device.EncodingDevice.ASCII.GetString(buffer, 8, verSrcLen), (int)(fs.Length - (10 + verSrcLen + dateSrcLen)), typeFw, (UInt32)timespan));
                                    }
                                    else
                                    {
                                        logger?.LogWarning(ResourceTextUI.FwUpdater_getLocalAvailableVersions_UncorrectedDate, file.FullName, dateStr);
                                    }
                                }
                            }
                        }
                        else
                        {
                            logger?.LogWarning(ResourceTextUI.FwUpdater_getLocalAvailableVersions_UncorrectedFileSize, file.FullName);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logger?.LogError(ResourceTextUI.FwUpdater_getLocalAvailableVersions_ExceptionFindLockalFile);
                logger?.LogDebug(ex, ResourceTextUI.FwUpdater_getLocalAvailableVersions_ExceptionFindLockalFile);
            }
            return resHeadArr;
        }
    }
}
