/*
 * Sorts license keys by how many whole days remain until their server key expires, and stores that
 * count in OriginalServersCount. Keys with no days left go to failedList, and keys with one to
 * SuccessBufferSeconds days left go to successList. Both lists keep growing across calls until
 * ClearList empties them.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GSMConf.Domain.Utils.Services.LicInfo.Interface;
using GSMConf.SystemUtils.Other;

class LicenseRefreshManager
{
    /// <summary>
    /// Compared against a day count from CalcRemainingDays: keys with 1 to 13 days left land in
    /// successList.
    /// </summary>
    private const int SuccessBufferSeconds = 13;

    internal readonly List<ILicenseKey> successList;
    internal readonly List<ILicenseKey> failedList;
    private readonly GSMConfLicense myLicenseKeyController;

    internal LicenseRefreshManager(GSMConfLicense requestingLicenseForServer)
    {
        successList = [];
        failedList = [];
        myLicenseKeyController = requestingLicenseForServer;
    }

    internal void ClearList()
    {
        successList.Clear();
        failedList.Clear();
    }

    /// <summary>
    /// Both entry points read DateTime.Now once per call, so every key in the list is measured
    /// against the same moment.
    /// </summary>
    internal async Task CopySuccessListForPublic(List<ILicenseKey> licenseKeyList)
    {
        var currentDateTime = DateTime.Now;
        CopySuccessList(licenseKeyList, currentDateTime);
    }

    internal async Task CopySuccessListForInternal(List<ILicenseKey> licenseKeyList)
    {
        var currentDateTime = DateTime.Now;
        CopySuccessList(licenseKeyList, currentDateTime);
    }

    private void CopySuccessList(List<ILicenseKey> licenseKeyList, DateTime currentDateTime)
    {
        foreach (var keyInfo in licenseKeyList)
        {
            var serverKey = keyInfo?.ServerKey;
            // Null entries and keys without a ServerKey are skipped and left unchanged.
            if (serverKey == null) continue;

            if (serverKey.ValidUntil is not { } validUntil)
            {
                // A key without an expiry date gets int.MaxValue and joins neither list.
                keyInfo.OriginalServersCount = int.MaxValue;
                continue;
            }

            var remainingDays = CalcRemainingDays(currentDateTime, validUntil);
            keyInfo.OriginalServersCount = remainingDays;
            // Keys with more than 13 days left match no case and stay out of both lists.
            switch (keyInfo.OriginalServersCount)
            {
                case <= 0:
                    failedList.Add(keyInfo);
                    continue;
                case <= SuccessBufferSeconds:
                    successList.Add(keyInfo);
                    break;
            }
        }
    }

    /// <summary>
    /// Time of day is dropped before subtracting, and negative results are clamped to zero. From
    /// 23:00 to 01:00 the next day gives 1, and an end three days in the past gives 0.
    /// </summary>
    internal static int CalcRemainingDays(DateTime currentDateTime, DateTime endDateTime)
    {
        var timeSpan = endDateTime.Date - currentDateTime.Date;
        var remainingDays = timeSpan.Days;
        remainingDays = Math.Max(0, remainingDays);
        return remainingDays;
    }

}
