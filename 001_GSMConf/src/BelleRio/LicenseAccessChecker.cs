/*
 * Decides whether a device may be used under licence keys from two storages: a list storage
 * checked through a RulesWorAgDevice object and an unlimited storage checked through a pr object.
 * A device matched by IsDeviceFree passes at once. Otherwise the list path asks the list checker
 * about that device for each usable key. The unlimited path needs only one usable key that its
 * checker accepts. Per-key tests look a key up by licence number in the unlimited storage first,
 * then fall back to the list storage, and the Get methods filter a storage's keys with those same
 * tests.
 */
using GSMConf;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.Domain.Utils.Services.LicInfo.Interface;
using GSMConf.Repositories.License;
namespace BelleRio
{
    class LicenseAccessChecker
    {
        readonly PropertyBag licenseKeyStorageList;
        readonly PropertyBag licenseKeyStorageUnlimited;
        readonly RulesWorAgDevice accessLicenseKeyList;
        readonly pr accessLicenseKeyUnlimited;
        /// <summary>
        /// Stores the four references as given; every later call reads them, and nothing here
        /// checks them for null.
        /// </summary>
        internal LicenseAccessChecker(PropertyBag licenseKeyStorageList, PropertyBag licenseKeyStorageUnlimited, RulesWorAgDevice accessLicenseKeyList, pr accessLicenseKeyUnlimited)
        {
            this.licenseKeyStorageList = licenseKeyStorageList;
            this.licenseKeyStorageUnlimited = licenseKeyStorageUnlimited;
            this.accessLicenseKeyList = accessLicenseKeyList;
            this.accessLicenseKeyUnlimited = accessLicenseKeyUnlimited;
        }
        /// <summary>
        /// Free devices skip key checks; otherwise access needs a usable key in the list storage
        /// whose checker finds this device, and an empty list storage gives false.
        /// </summary>
        internal bool IsDeviceAllowed(IAGDeviceBase device)
        {
            if (this.IsDeviceFree(device))
                return true;
            return this.HasListAccess(device);
        }
        /// <summary>
        /// The device is used only for the free test, so apart from that the result is the same
        /// whichever device is passed.
        /// </summary>
        internal bool IsDeviceAllowedUnlimited(IAGDeviceBase device)
        {
            if (this.IsDeviceFree(device))
                return true;
            return this.HasUnlimitedAccess();
        }
        /// <summary>
        /// A device is free if its deviceClass equals either of two fixed values or its
        /// TypeDevevice flags include uusb; HasFlag is true only when every bit of uusb is set.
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
            // No device is handed to the unlimited checker, so IsFoundDevice is asked about each
            // key alone; the loop stops at the first key that is usable and found.
            foreach (var lik in licenseKeyStorageUnlimited.KeyExpansions)
            {
                if (IsKeyUsable(lik) && accessLicenseKeyUnlimited.IsFoundDevice(lik))
                    return true;
            }
            return false;
        }
        bool HasListAccess(IAGDeviceBase device)
        {
            // The device is set on the shared list checker before the loop, so every IsFoundDevice
            // call below runs after it is set.
            accessLicenseKeyList.SetDevice(device);
            foreach (var lik in licenseKeyStorageList.KeyExpansions)
            {
                if (IsKeyUsable(lik) && accessLicenseKeyList.IsFoundDevice(lik))
                    return true;
            }
            return false;
        }
        /// <summary>
        /// These pairs differ only in which storage they pass to the helper; each call builds a new
        /// list in storage order, empty when no key matches.
        /// </summary>
        internal System.Collections.Generic.List<ILicenseKey> GetUnusableUnlimitedKeys()
        {
            return GetUnusableKeys(licenseKeyStorageUnlimited.KeyExpansions);
        }
        internal System.Collections.Generic.List<ILicenseKey> GetUnusableListKeys()
        {
            return GetUnusableKeys(licenseKeyStorageList.KeyExpansions);
        }
        System.Collections.Generic.List<ILicenseKey> GetUnusableKeys(System.Collections.Generic.List<ILicenseKey> licenseKeys)
        {
            System.Collections.Generic.List<ILicenseKey> lst = new System.Collections.Generic.List<ILicenseKey>();
            foreach (var lik in licenseKeys)
            {
                if (IsKeyUsable(lik))
                    continue;
                lst.Add(lik);
            }
            return lst;
        }
        internal System.Collections.Generic.List<ILicenseKey> GetGrantedUnlimitedKeys()
        {
            return GetGrantedKeys(licenseKeyStorageUnlimited.KeyExpansions);
        }
        internal System.Collections.Generic.List<ILicenseKey> GetGrantedListKeys()
        {
            return GetGrantedKeys(licenseKeyStorageList.KeyExpansions);
        }
        /// <summary>
        /// Granted is decided by IsKeyGranted, a separate test from IsKeyUsable, so these results
        /// are not derived from the usable ones.
        /// </summary>
        System.Collections.Generic.List<ILicenseKey> GetGrantedKeys(System.Collections.Generic.List<ILicenseKey> licenseKeys)
        {
            System.Collections.Generic.List<ILicenseKey> lst = new System.Collections.Generic.List<ILicenseKey>();
            foreach (var lik in licenseKeys)
            {
                if (!IsKeyGranted(lik))
                    continue;
                lst.Add(lik);
            }
            return lst;
        }
        internal System.Collections.Generic.List<ILicenseKey> GetUsableUnlimitedKeys()
        {
            return GetUsableKeys(licenseKeyStorageUnlimited.KeyExpansions);
        }
        internal System.Collections.Generic.List<ILicenseKey> GetUsableListKeys()
        {
            return GetUsableKeys(licenseKeyStorageList.KeyExpansions);
        }
        System.Collections.Generic.List<ILicenseKey> GetUsableKeys(System.Collections.Generic.List<ILicenseKey> licenseKeys)
        {
            System.Collections.Generic.List<ILicenseKey> lst = new System.Collections.Generic.List<ILicenseKey>();
            foreach (var lik in licenseKeys)
            {
                if (!IsKeyUsable(lik))
                    continue;
                lst.Add(lik);
            }
            return lst;
        }

        /// <summary>
        /// A key whose licence number is in the unlimited storage returns true if the unlimited
        /// checker accepts it. If that checker refuses, the key still falls through to the list
        /// storage, and the list checker's answer is returned as is. A number in neither storage
        /// gives false. Example: number in both storages, unlimited NotRuleHW false, list NotRuleHW
        /// true, so the result is true. IsKeyValid, IsKeyCurrent and IsKeyEnabled follow the same
        /// order.
        /// </summary>
        internal bool IsKeyGranted(ILicenseKey licenseKey)
        {
            if (this.licenseKeyStorageUnlimited.ContainsKey(licenseKey.ServerKey.LicenseNumber)
                && this.accessLicenseKeyUnlimited.NotRuleHW(licenseKey))
                return true;
            if (this.licenseKeyStorageList.ContainsKey(licenseKey.ServerKey.LicenseNumber))
                return this.accessLicenseKeyList.NotRuleHW(licenseKey);
            return false;
        }
        internal bool IsKeyUsable(ILicenseKey licenseKey)
        {
            // The non-short-circuit & evaluates IsKeyCurrent even when IsKeyValid is already
            // false; the result is true only when both are true.
            return IsKeyValid(licenseKey) & IsKeyCurrent(licenseKey);
        }
        internal bool IsKeyValid(ILicenseKey licenseKey)
        {
            if (this.licenseKeyStorageUnlimited.ContainsKey(licenseKey.ServerKey.LicenseNumber)
                && this.accessLicenseKeyUnlimited.IsNotLocked(licenseKey))
                return true;
            if (this.licenseKeyStorageList.ContainsKey(licenseKey.ServerKey.LicenseNumber))
                return this.accessLicenseKeyList.IsNotLocked(licenseKey);
            return false;
        }
        internal bool IsKeyCurrent(ILicenseKey licenseKey)
        {
            if (this.licenseKeyStorageUnlimited.ContainsKey(licenseKey.ServerKey.LicenseNumber)
                && this.accessLicenseKeyUnlimited.IsNotRule(licenseKey))
                return true;
            if (this.licenseKeyStorageList.ContainsKey(licenseKey.ServerKey.LicenseNumber))
                return this.accessLicenseKeyList.IsNotRule(licenseKey);
            return false;
        }
        /// <summary>
        /// Same lookup as IsKeyValid but with IsLocked, so the two need not be opposites: a key in
        /// both storages can pass one through the unlimited checker and the other through the list
        /// checker.
        /// </summary>
        internal bool IsKeyEnabled(ILicenseKey licenseKey)
        {
            if (this.licenseKeyStorageUnlimited.ContainsKey(licenseKey.ServerKey.LicenseNumber)
                && this.accessLicenseKeyUnlimited.IsLocked(licenseKey))
                return true;
            if (this.licenseKeyStorageList.ContainsKey(licenseKey.ServerKey.LicenseNumber))
                return this.accessLicenseKeyList.IsLocked(licenseKey);
            return false;
        }
    }
}
