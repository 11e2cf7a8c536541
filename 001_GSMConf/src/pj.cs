/*
 * Holds a batch of UpdateByteLicenseKey entries and applies them, passing each to one of two
 * managers chosen by the runtime type of its key. Callers load a batch with dcm(list) and then
 * call dcn, which tries every entry and drops those that succeeded. Afterwards fwj holds only the
 * entries that failed, and one log line reports the outcome.
 */
using System;
using System.Collections.Generic;
using GSMConf;
using GSMConf.ApplicationLayer.ManagerLogic.LicenseLogic;
using GSMConf.Domain.License.Models;
using GSMConf.Domain.MyExtension;
using GSMConf.Repositories.License;
using Microsoft.Extensions.Logging;
using ServerKey;

internal class pj
{
    private readonly ILogger logger;
    private readonly LicenseKeyLogic unlimitedKeyManager;
    private readonly pz listKeyManager;

    /// <summary>
    /// Only the constructor assigns this list; after that it is only cleared or appended to.
    /// </summary>
    internal List<UpdateByteLicenseKey> fwj { get; private set; }

    internal pj(ILogger logger, LicenseKeyLogic licenseKeyManagerUnlimited,
        pz licenseKeyManagerList)
    {
        this.logger = logger;

        fwj = new List<UpdateByteLicenseKey>();

        this.unlimitedKeyManager = licenseKeyManagerUnlimited;
        this.listKeyManager = licenseKeyManagerList;
    }

    internal void dcm(List<UpdateByteLicenseKey> updateByteLicenses)
    {
        // Clearing first makes a new batch replace any failed entries left over from the previous
        // dcn.
        dcm();

        fwj.AddRange(updateByteLicenses);
    }

    internal void dcm()
    {
        fwj.Clear();
    }

    internal void dcn()
    {
        // Successes are gathered and removed after the loop, because removing items from fwj while
        // enumerating it would throw.
        var toRemove = new List<UpdateByteLicenseKey>();

        foreach (UpdateByteLicenseKey updateByteLicenseKey in this.fwj)
        {
            bool added = TryUpdateKey(updateByteLicenseKey);

            if (!added)
                continue;

            toRemove.Add(updateByteLicenseKey);
        }

        this.fwj.RemoveRange(toRemove);

        // Count is the number of entries not applied; for example, three entries with one success
        // give an error log with the value 2.
        if (this.fwj.Count > 0)
        {
            this.logger.LogError(ResourceTextUI.UpdaterLicenseFromServer_UpdateLicenseKeys_ErrorUpdateKey,
                this.fwj.Count);
        }
        else
        {
            this.logger.LogInformation(ResourceTextUI.UpdaterLicenseFromServer_UpdateLicenseKeys_successfully);
        }
    }

    /// <summary>
    /// Returns false for any key type other than WorksProxySateHw or DefaultLicenseKeyExpansion, and
    /// for any exception, so one bad entry never stops the loop in dcn. A null entry or null
    /// LicenseKey is still logged, with a null kind.
    /// </summary>
    private bool TryUpdateKey(UpdateByteLicenseKey updateByteLicenseKey)
    {
        bool result;
        try
        {
            if (updateByteLicenseKey.LicenseKey is WorksProxySateHw)
            {
                result = this.listKeyManager.UpdateByteLicenseKey(updateByteLicenseKey);

                return result;
            }

            if (updateByteLicenseKey.LicenseKey is DefaultLicenseKeyExpansion)
            {
                result = this.unlimitedKeyManager.UpdateByteLicenseKey(updateByteLicenseKey);

                return result;
            }

            // Keys of any other type fall through to false and remain in fwj, where dcn counts
            // them as failures.
            result = false;
        }
        catch (Exception ex)
        {
            UpdateByteLicenseKey key = updateByteLicenseKey;

            LicenseActivityKind? activityKind;
            if (key == null)
            {
                activityKind = null;
            }
            else
            {
                var licenseKey = key.LicenseKey;
                activityKind = licenseKey == null
                    ? (LicenseActivityKind?) null
                    : licenseKey.ActivityKind;
            }

            string kind = LicenseKeyEnumToString.GetLicenseTypeKeyString(activityKind);

            this.logger.LogDebug(ex, "{@kind}", kind);

            return false;
        }

        return result;
    }
}
