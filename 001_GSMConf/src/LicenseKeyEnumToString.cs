/*
 * Maps license enum values to localized UI strings from ResourceTextUI. GetLicenseTypeKeyString
 * turns a nullable activity kind into a license-type label. GetLicenceStatusString looks up a
 * client status in a fixed table and throws for any value the table lacks.
 */
using System;
using System.Collections.Generic;
using GSMConf;
using GSMConf.Domain.License.Models;
using ServerKey;

internal static class LicenseKeyEnumToString
{
    internal static string GetLicenseTypeKeyString(LicenseActivityKind? licenseActivityKind)
    {
        if(licenseActivityKind == null)
        {
            return ResourceTextUI.LicenseKeyEnumToString_GetLiteraryNameTypeKey_EmptyPath;
        }
        var licenseActivityKindNotNull = licenseActivityKind;

        // Anything other than ExpireInDay or List, such as a future enum member, gets the
        // invalid-type text. So only those two values reach the checks below. For example, List
        // passes both tests and gets the unlimited text, while ExpireInDay gets the limited text.
        if (licenseActivityKindNotNull != LicenseActivityKind.ExpireInDay)
        {
            if (licenseActivityKind != LicenseActivityKind.List)
            {
                return ResourceTextUI.LicenseKeyEnumToString_GetLiteraryNameTypeKey_InvalidType;
            }
        }
       
        if (licenseActivityKind != LicenseActivityKind.ExpireInDay)
        {
            return ResourceTextUI.LicenseKeyEnumToString_GetLiteraryNameTypeKey_UnlimitedList;
        }
        
        return ResourceTextUI.LicenseKeyEnumToString_GetLiteraryNameTypeKey_LimitedList;
    }
    
    internal static string GetLicenceStatusString(LicenseClientStatus clientStatus)
    {
        // The table is rebuilt on every call and holds six statuses. Add would throw on a
        // duplicate key, so each status may appear only once.
        var container = new Dictionary<LicenseClientStatus, string>();
        container.Add(LicenseClientStatus.NotChecked, ResourceTextUI.LicenseKeyEnumToString_GetLicenceStatusString_NotChecked);
        container.Add(LicenseClientStatus.NotFound, ResourceTextUI.LicenseKeyEnumToString_GetLicenceStatusString_NotFound);
        container.Add(LicenseClientStatus.Ok, ResourceTextUI.LicenseKeyEnumToString_GetLicenceStatusString_Ok);
        container.Add(LicenseClientStatus.PreWarning, ResourceTextUI.LicenseKeyEnumToString_GetLicenceStatusString_PreWarning);
        container.Add(LicenseClientStatus.Warning, ResourceTextUI.LicenseKeyEnumToString_GetLicenceStatusString_Warning);
        container.Add(LicenseClientStatus.Blocked, ResourceTextUI.LicenseKeyEnumToString_GetLicenceStatusString_Blocked);

        // Unknown statuses, for example an integer cast to the enum, throw instead of returning a
        // fallback string.
        if (container.ContainsKey(clientStatus) == false)
        {
            throw new ArgumentOutOfRangeException();
        }

        return container[clientStatus];
    }
}
