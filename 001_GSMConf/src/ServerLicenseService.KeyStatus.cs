using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GSMConf;
using GSMConf.Domain.Utils.Services.LicInfo.Interface;
using Microsoft.Extensions.Logging;

internal partial class ServerLicenseService
{
    /// <summary>
    /// Counts the days each stored key has left and sorts out the keys that end soon or have
    /// ended. Until this has run, a freshly loaded key counts no days left.
    /// </summary>
    internal async Task cvv()
    {
        try
        {
            List<ILicenseKey> licenseKeys = this.GetAllLicenseKeys();
            this._inspectorDateEndingLicense.ClearList();
            await this._inspectorDateEndingLicense.CopySuccessListForPublic(licenseKeys);
        }
        catch (Exception ex)
        {
            ServerLicenseService._logger.LogError(ResourceTextUI.ServerLicenseService_UpdateDateLicenseEnding_Exception);
            ServerLicenseService._logger.LogDebug(ex, ResourceTextUI.ServerLicenseService_UpdateDateLicenseEnding_Exception);
        }
    }

    /// <summary>
    /// Asks the licence server for the status of every stored key.
    /// </summary>
    private async Task fzj()
    {
        await this.ExecuteUpdateStatusLicenseAsync(this.GetAllLicenseKeys());
    }

    /// <summary>
    /// Waits until the running validation has finished, so the key states read afterwards are
    /// those it left.
    /// </summary>
    internal async Task SynchronizeLicense()
    {
        if (this._validationCompletion == null)
        {
            ServerLicenseService._logger.LogInformation(ResourceTextUI.ServerLicenseService_UpdateValidationLicenseIsNotStarted_IsProcessed);
            return;
        }

        await this._validationCompletion.Task;
    }
}
