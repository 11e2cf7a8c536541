/*
 * Applies license rules to a key for one device: status checks, whether units remain, and whether
 * the device's serial appears among the key's device serials. SetDevice has to be called before
 * IsFoundDevice, which reads the stored device on every call.
 */
using GSMConf.Domain.License.Models;
using GSMConf.Domain.Utils.Services.LicInfo.Interface;
using System;
using System.Linq;

namespace GSMConf.Repositories.License
{
    internal class RulesWorAgDevice : SateHwService
    {
        private Domain.Device.IAGDeviceBase _device;

        internal void SetDevice(Domain.Device.IAGDeviceBase device)
        {
            _device = device;
        }

        /// <summary>
        /// True when the key is blocked, not found, or has no units left (OriginalServersCount of 0 or
        /// below).
        /// </summary>
        internal override bool NotRuleHW(ILicenseKey licenseKey)
        {
            return !IsNotLocked(licenseKey) || !IsNotRule(licenseKey);
        }

        internal override bool IsLocked(ILicenseKey licenseKey)
        {
            return licenseKey.LicenseClientStatus == LicenseClientStatus.Blocked;
        }

        internal override bool IsNotLocked(ILicenseKey licenseKey)
        {
            var status = licenseKey.LicenseClientStatus;
            // NotFound and Blocked both count as locked here, while IsLocked treats only Blocked
            // as locked.
            return status != LicenseClientStatus.NotFound && status != LicenseClientStatus.Blocked;
        }

        internal override bool IsNotRule(ILicenseKey licenseKey)
        {
            return licenseKey.OriginalServersCount > 0;
        }

        internal override bool IsFoundDevice(ILicenseKey licenseKey)
        {
            int code;
            // A remote serial is path-like: the text after the last backslash is taken, then the
            // part before the first underscore, so a serial ending in "\1234_7" gives 1234. In
            // both branches int.Parse throws FormatException if the result is not a whole number.
            if (_device.DeviceReadType.Type == GSMConf.Domain.Device.DeviceReadType.Remote)
            {
                code = int.Parse(_device.serial.Split('\\').Last().Split('_').FirstOrDefault());
            }
            else
            {
                code = int.Parse(_device.serial);
            }

            // This is a linear scan that needs an exact integer match, and it returns false for an
            // empty serial array.
            var keys = licenseKey.ServerKey.Devices.Serials;
            for (int i = 0; i < keys.Length; i++)
            {
                if (code == keys[i])
                {
                    return true;
                }
            }
            return false;
        }
    }
}
