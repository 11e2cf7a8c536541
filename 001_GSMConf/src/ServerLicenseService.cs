/*
 * Runs license validation and a server update check over the keys of _keyManagerList and
 * _licenseKeyManagerUnlimited, merged into one list. Both start methods make sure the refresh
 * timer is running, validate, then check for updates. The timer's Action re-enters that path with
 * isManual false and then raises AutoCheckCompleted. The update check hands found keys to
 * _updaterLicenseFromServer, and when it holds any, the needUpdateLicense callback is awaited.
 * UpdateLicensesAsync calls dcn and cvv, refreshes key statuses and reruns the logical checks of
 * both key sources.
 */
using System.Collections.Generic;
using System.Linq;
using GSMConf;
using GSMConf.ApplicationLayer.ManagerLogic.LicenseLogic;
using GSMConf.Domain.Utils.Services.LicInfo.Interface;
using IntegrationService.Managers.License;
using Microsoft.Extensions.Logging;

internal partial class ServerLicenseService
{
    private readonly pz _keyManagerList;
    private readonly LicenseKeyLogic _licenseKeyManagerUnlimited;
    private readonly LicenseUpdatesChecker _inspectorUpdatesLicense;
    private readonly pj _updaterLicenseFromServer;
    private readonly InspectorUpdatesStatusLicense _inspectorUpdatesStatusLicense;
    private readonly LicenseRefreshManager _inspectorDateEndingLicense;
    private readonly LicenseRefreshTimerSystem _autoCheckUpdatesLicense;
    private readonly PrinterInformationLicense _printerInformationLicense;
    /// <summary>
    /// May be null; CheckUpdateLicenseAsync tests it before awaiting, so passing null simply skips
    /// the notification.
    /// </summary>
    private readonly System.Func<System.Threading.Tasks.Task> _needUpdateLicense;
    /// <summary>
    /// Replaced with a new source on every validation run and completed only when both validation
    /// steps finish without throwing.
    /// </summary>
    private System.Threading.Tasks.TaskCompletionSource<bool> _validationCompletion;
    /// <summary>
    /// Static, so each constructed instance overwrites the logger used by all instances.
    /// </summary>
    private static Microsoft.Extensions.Logging.ILogger _logger;

    public ServerLicenseService(
    pz keyManagerList,
    LicenseKeyLogic licenseKeyManagerUnlimited,
    LicenseUpdatesChecker inspectorUpdatesLicense,
    InspectorUpdatesStatusLicense inspectorUpdatesStatusLicense,
    LicenseRefreshManager inspectorDateEndingLicense,
    pj updaterLicenseFromServer,
    LicenseRefreshTimerSystem autoCheckUpdatesLicense,
    PrinterInformationLicense printerInformationLicense,
    System.Func<System.Threading.Tasks.Task> needUpdateLicense,
    Microsoft.Extensions.Logging.ILogger logger)
    {
        this._keyManagerList = keyManagerList;
        this._licenseKeyManagerUnlimited = licenseKeyManagerUnlimited;
        this._inspectorUpdatesLicense = inspectorUpdatesLicense;
        this._updaterLicenseFromServer = updaterLicenseFromServer;
        this._inspectorUpdatesStatusLicense = inspectorUpdatesStatusLicense;
        this._inspectorDateEndingLicense = inspectorDateEndingLicense;
        this._autoCheckUpdatesLicense = autoCheckUpdatesLicense;
        this._printerInformationLicense = printerInformationLicense;
        this._needUpdateLicense = needUpdateLicense;
        ServerLicenseService._logger = logger;
        // From here on, every timer tick runs OnAutoCheckUpdates on this instance.
        this._autoCheckUpdatesLicense.Action += new System.Action(this.OnAutoCheckUpdates);
    }

    /// <summary>
    /// True as soon as fwj holds at least one element; the last update check sets fwj through dcm.
    /// </summary>
    internal bool HasLicenseUpdates => this._updaterLicenseFromServer.fwj.Any<GSMConf.Domain.License.Models.UpdateByteLicenseKey>();

    internal event System.Action AutoCheckCompleted;

    /// <summary>
    /// StartLicensingAsync catches exceptions inside its try block, so the event is still raised
    /// after a failed validation or update check.
    /// </summary>
    private async void OnAutoCheckUpdates()
    {
        await this.StartLicensingAsync(false);
        // Copying the delegate to a local first means a handler removed between the null test and
        // the call cannot cause a null invocation.
        System.Action action = this.AutoCheckCompleted;
        if (action == null)
            return;
        action();
    }

    /// <summary>
    /// Same steps as StartLicensingAsync; only the logged start and stop texts differ.
    /// </summary>
    internal async System.Threading.Tasks.Task StartUpdatedLicensingAsync(bool isManual)
    {
        // RefreshInit runs only when the timer is off, so repeated calls do not restart a running
        // timer.
        if (!this._autoCheckUpdatesLicense.Enabled)
            this._autoCheckUpdatesLicense.RefreshInit();
        try
        {
            ServerLicenseService._logger.LogInformation(GSMConf.ResourceTextUI.ServerLicenseService_StartUpdatedLicensing_Start);
            await this.ValidateLicensesAsync();
            await this.CheckUpdateLicenseAsync(isManual);
            ServerLicenseService._logger.LogInformation(GSMConf.ResourceTextUI.ServerLicenseService_StartUpdatedLicensing_Stop);
        }
        catch (System.Threading.Tasks.TaskCanceledException)
        {
            // Cancellation is logged separately at debug level and, like any other exception, is
            // not rethrown, so callers always continue.
            ServerLicenseService._logger.LogDebug(afo.ftj(60721));
        }
        catch (System.Exception ex)
        {
            ServerLicenseService._logger.LogDebug(ex, GSMConf.ResourceTextUI.ServerLicenseService_StartUpdatedLicensing_Stop);
        }
    }

    internal async System.Threading.Tasks.Task StartLicensingAsync(bool isManual)
    {
        if (!this._autoCheckUpdatesLicense.Enabled)
            this._autoCheckUpdatesLicense.RefreshInit();
        try
        {
            ServerLicenseService._logger.LogInformation(GSMConf.ResourceTextUI.ServerLicenseService_StartLicensing_Start);
            await this.ValidateLicensesAsync();
            await this.CheckUpdateLicenseAsync(isManual);
            ServerLicenseService._logger.LogInformation(GSMConf.ResourceTextUI.ServerLicenseService_StartLicensing_Stop);
        }
        catch (System.Threading.Tasks.TaskCanceledException)
        {
            ServerLicenseService._logger.LogDebug(afo.ftj(61137));
        }
        catch (System.Exception ex)
        {
            ServerLicenseService._logger.LogDebug(ex, GSMConf.ResourceTextUI.ServerLicenseService_StartLicensing_Stop);
        }
    }

    private async System.Threading.Tasks.Task ValidateLicensesAsync()
    {
        this._validationCompletion = new System.Threading.Tasks.TaskCompletionSource<bool>();
        // cvv must finish before fzj starts; if either throws, SetResult is skipped and the source
        // stays incomplete.
        await this.cvv();
        await this.fzj();
        this._validationCompletion.SetResult(true);
    }

    private async System.Threading.Tasks.Task ExecuteUpdateStatusLicenseAsync(
    System.Collections.Generic.List<ILicenseKey> licenseKeys)
    {
        try
        {
            await this._inspectorUpdatesStatusLicense.UpdateLicenseStatus(licenseKeys);
            this._printerInformationLicense.PrintLicenseStatus(licenseKeys);
        }
        catch (System.Exception ex)
        {
            // On failure, ResetLicenseStatuses gets the same keys and PrintLicenseStatus is not
            // called for them.
            this._inspectorUpdatesStatusLicense.ResetLicenseStatuses(licenseKeys);
            ServerLicenseService._logger.LogError(GSMConf.ResourceTextUI.ServerLicenseService_ExecuteUpdateStatusLicense_Exception, new object[1]
            {
                (object) ex.Message
            });
            ServerLicenseService._logger.LogDebug(ex, afo.ftj(60996));
        }
    }

    /// <summary>
    /// An automatic run passes isManual false, so with IsBlockingInternetUpdates set it skips the
    /// server check, while a manual call with true still performs it.
    /// </summary>
    private async System.Threading.Tasks.Task CheckUpdateLicenseAsync(bool isManual)
    {
        if (GSMConf.Domain.Session.GlobalParamsBase.IsBlockingInternetUpdates && !isManual)
        {
            ServerLicenseService._logger.LogDebug(afo.ftj(61213));
            // The parameterless dcm call runs before the early return, so the updater is still
            // called when the server check is skipped.
            this._updaterLicenseFromServer.dcm();
            return;
        }
        ServerLicenseService._logger.LogInformation(GSMConf.ResourceTextUI.ServerLicenseService_CheckUpdateLicense_Start);
        try
        {
            List<ILicenseKey> licenseKeys = this.GetAllLicenseKeys();
            await this._inspectorUpdatesLicense.CheckUpdatesAsync(licenseKeys);
            // This feeds the inspector's UpdatedLicenseKeys into the updater, and HasLicenseUpdates
            // then reads the updater's fwj.
            this._updaterLicenseFromServer.dcm(this._inspectorUpdatesLicense.UpdatedLicenseKeys);
            if (this.HasLicenseUpdates)
            {
                // Awaited inside the try, so an exception from the callback is logged as a failed
                // update check.
                if (this._needUpdateLicense != null)
                    await this._needUpdateLicense();
            }
        }
        catch (System.Exception ex)
        {
            ServerLicenseService._logger.LogError(GSMConf.ResourceTextUI.ServerLicenseService_CheckUpdateLicense_Exception, new object[1]
            {
                (object) ex.Message
            });
            ServerLicenseService._logger.LogDebug(ex, afo.ftj(61383));
        }
    }

    internal async System.Threading.Tasks.Task UpdateLicensesAsync()
    {
        // Runs outside any try block, so exceptions from dcn or cvv reach the caller, while
        // failures in the status update are logged and swallowed.
        this._updaterLicenseFromServer.dcn();
        // The key list is built before cvv runs, so its membership is fixed at that point.
        List<ILicenseKey> licenseKeys = this.GetAllLicenseKeys();
        await this.cvv();
        await this.ExecuteUpdateStatusLicenseAsync(licenseKeys);
        // Logical checks run only after the statuses were updated or reset.
        this._licenseKeyManagerUnlimited.LogicalChecks();
        this._keyManagerList.LogicalChecks();
    }

    /// <summary>
    /// Returns the manager's own list object, not a copy, so changes by either side are shared.
    /// </summary>
    internal System.Collections.Generic.List<ILicenseKey> GetEndingLicenseKeys() => this._inspectorDateEndingLicense.successList;

    internal System.Collections.Generic.List<ILicenseKey> GetEndedLicenseKeys() => this._inspectorDateEndingLicense.failedList;

    /// <summary>
    /// Keys from _keyManagerList come first, then the unlimited ones; with two and one keys the new
    /// list holds three, in that order.
    /// </summary>
    private System.Collections.Generic.List<ILicenseKey> GetAllLicenseKeys() => this._keyManagerList.GetLicenseKeysInformation().Concat<ILicenseKey>((System.Collections.Generic.IEnumerable<ILicenseKey>)this._licenseKeyManagerUnlimited.GetLicenseKeysInformation()).ToList<ILicenseKey>();
}
