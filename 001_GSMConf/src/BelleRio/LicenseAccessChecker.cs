using GSMConf.Domain;
using GSMConf.Domain.Device;
namespace BelleRio
{
    /// <summary>
    /// Grants access when the device is on the free list, or when a usable key from the matching
    /// storage passes its access check. Keys are looked up by LicenseNumber, and the unlimited
    /// storage is checked first.
    /// </summary>
    class LicenseAccessChecker
    {
        readonly qa licenseKeyStorageList;
        readonly pt licenseKeyStorageUnlimited;
        readonly px accessLicenseKeyList;
        readonly pr accessLicenseKeyUnlimited;
        internal LicenseAccessChecker(qa licenseKeyStorageList, pt licenseKeyStorageUnlimited, px accessLicenseKeyList, pr accessLicenseKeyUnlimited)
        {
            this.licenseKeyStorageList = licenseKeyStorageList;
            this.licenseKeyStorageUnlimited = licenseKeyStorageUnlimited;
            this.accessLicenseKeyList = accessLicenseKeyList;
            this.accessLicenseKeyUnlimited = accessLicenseKeyUnlimited;
        }
        /// <summary>
        /// Free devices pass without any key. For other devices, only keys from the list storage
        /// count.
        /// </summary>
        internal bool IsDeviceAllowed(IAGDeviceBase device)
        {
            if (this.IsDeviceFree(device))
                return true;
            return this.HasListAccess(device);
        }
        /// <summary>
        /// Free devices pass. Otherwise any usable key in the unlimited storage grants access,
        /// whichever device is attached.
        /// </summary>
        internal bool IsDeviceAllowedUnlimited(IAGDeviceBase device)
        {
            if (this.IsDeviceFree(device))
                return true;
            return this.HasUnlimitedAccess();
        }
        /// <summary>
        /// Two fixed device classes, and any device with the uusb flag, need no license.
        /// </summary>
        bool IsDeviceFree(IAGDeviceBase device)
        {
            if (device.fw.deviceClass == afo.ftj(4331))
                return true;
            if (device.fw.deviceClass == afo.ftj(4334))
                return true;
            return device.TypeDevevice.HasFlag(TypeDevevice.uusb);
        }
        bool HasUnlimitedAccess()
        {
            // The first usable key that passes the check decides the result. An empty storage
            // gives false.
            foreach (var lik in licenseKeyStorageUnlimited.fxh)
            {
                if (IsKeyUsable(lik) && accessLicenseKeyUnlimited.__na6e6d93557fd8f8dac766a7b(lik))
                    return true;
            }
            return false;
        }
        bool HasListAccess(IAGDeviceBase device)
        {
            // The device is handed to accessLicenseKeyList before any key is checked against it.
            accessLicenseKeyList.dfk(device);
            foreach (var lik in licenseKeyStorageList.fxh)
            {
                if (IsKeyUsable(lik) && accessLicenseKeyList.__na6e6d93557fd8f8dac766a7b(lik))
                    return true;
            }
            return false;
        }
        internal System.Collections.Generic.List<po> GetUnusableUnlimitedKeys()
        {
            return GetUnusableKeys(licenseKeyStorageUnlimited.fxh);
        }
        internal System.Collections.Generic.List<po> GetUnusableListKeys()
        {
            return GetUnusableKeys(licenseKeyStorageList.fxh);
        }
        /// <summary>
        /// This is the complement of GetUsableKeys over the same list, so each key lands in exactly
        /// one of the two results.
        /// </summary>
        System.Collections.Generic.List<po> GetUnusableKeys(System.Collections.Generic.List<po> licenseKeys)
        {
            System.Collections.Generic.List<po> lst = new System.Collections.Generic.List<po>();
            foreach (var lik in licenseKeys)
            {
                if (IsKeyUsable(lik))
                    continue;
                lst.Add(lik);
            }
            return lst;
        }
        internal System.Collections.Generic.List<po> GetGrantedUnlimitedKeys()
        {
            return GetGrantedKeys(licenseKeyStorageUnlimited.fxh);
        }
        internal System.Collections.Generic.List<po> GetGrantedListKeys()
        {
            return GetGrantedKeys(licenseKeyStorageList.fxh);
        }
        System.Collections.Generic.List<po> GetGrantedKeys(System.Collections.Generic.List<po> licenseKeys)
        {
            System.Collections.Generic.List<po> lst = new System.Collections.Generic.List<po>();
            foreach (var lik in licenseKeys)
            {
                if (!IsKeyGranted(lik))
                    continue;
                lst.Add(lik);
            }
            return lst;
        }
        internal System.Collections.Generic.List<po> GetUsableUnlimitedKeys()
        {
            return GetUsableKeys(licenseKeyStorageUnlimited.fxh);
        }
        internal System.Collections.Generic.List<po> GetUsableListKeys()
        {
            return GetUsableKeys(licenseKeyStorageList.fxh);
        }
        System.Collections.Generic.List<po> GetUsableKeys(System.Collections.Generic.List<po> licenseKeys)
        {
            System.Collections.Generic.List<po> lst = new System.Collections.Generic.List<po>();
            foreach (var lik in licenseKeys)
            {
                if (!IsKeyUsable(lik))
                    continue;
                lst.Add(lik);
            }
            return lst;
        }

        /// <summary>
        /// A key found in the unlimited storage that fails the unlimited check falls through to the
        /// list storage, so a number held in both is tried twice. A number in neither storage is
        /// never granted. IsKeyValid, IsKeyCurrent and IsKeyEnabled follow the same order.
        /// </summary>
        internal bool IsKeyGranted(po licenseKey)
        {
            if (this.licenseKeyStorageUnlimited.__n63af4b98098c7671d356ce63(licenseKey.fxc.LicenseNumber)
                && this.accessLicenseKeyUnlimited.__n42bd1dde214cb91c1c829313(licenseKey))
                return true;
            if (this.licenseKeyStorageList.__n63af4b98098c7671d356ce63(licenseKey.fxc.LicenseNumber))
                return this.accessLicenseKeyList.__n42bd1dde214cb91c1c829313(licenseKey);
            return false;
        }
        internal bool IsKeyUsable(po licenseKey)
        {
            // The non-short-circuit & runs IsKeyCurrent even when IsKeyValid is already false.
            return IsKeyValid(licenseKey) & IsKeyCurrent(licenseKey);
        }
        internal bool IsKeyValid(po licenseKey)
        {
            if (this.licenseKeyStorageUnlimited.__n63af4b98098c7671d356ce63(licenseKey.fxc.LicenseNumber)
                && this.accessLicenseKeyUnlimited.__n71394a12a41de5bfdcc1a7e6(licenseKey))
                return true;
            if (this.licenseKeyStorageList.__n63af4b98098c7671d356ce63(licenseKey.fxc.LicenseNumber))
                return this.accessLicenseKeyList.__n71394a12a41de5bfdcc1a7e6(licenseKey);
            return false;
        }
        internal bool IsKeyCurrent(po licenseKey)
        {
            if (this.licenseKeyStorageUnlimited.__n63af4b98098c7671d356ce63(licenseKey.fxc.LicenseNumber)
                && this.accessLicenseKeyUnlimited.__nbc4142b606ddbf000b649052(licenseKey))
                return true;
            if (this.licenseKeyStorageList.__n63af4b98098c7671d356ce63(licenseKey.fxc.LicenseNumber))
                return this.accessLicenseKeyList.__nbc4142b606ddbf000b649052(licenseKey);
            return false;
        }
        internal bool IsKeyEnabled(po licenseKey)
        {
            if (this.licenseKeyStorageUnlimited.__n63af4b98098c7671d356ce63(licenseKey.fxc.LicenseNumber)
                && this.accessLicenseKeyUnlimited.__n31f3e944208936b5ff53cfaf(licenseKey))
                return true;
            if (this.licenseKeyStorageList.__n63af4b98098c7671d356ce63(licenseKey.fxc.LicenseNumber))
                return this.accessLicenseKeyList.__n31f3e944208936b5ff53cfaf(licenseKey);
            return false;
        }
    }
}
