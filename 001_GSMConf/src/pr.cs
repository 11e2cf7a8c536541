using GSMConf.Domain.Utils.Services.LicInfo.Interface;
using GSMConf.Repositories.License;

/// <summary>
/// Rules of the unlimited keys: the same status and units checks as the list keys, but a key is
/// not bound to device serials, so it covers whichever device is attached.
/// </summary>
internal class pr : RulesWorAgDevice
{
    internal override bool IsFoundDevice(ILicenseKey licenseKey)
    {
        return true;
    }
}
