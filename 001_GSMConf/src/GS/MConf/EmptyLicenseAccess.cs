/*
 * Implements the license-access contract with nothing behind it: each license query returns an
 * empty list, null or false, and each async operation completes at once. Only GetDeviceRequestCode
 * does real work, producing a new random, encoded code on every call. Callers can use it without
 * calling InitializeAsync first, since no method here depends on earlier calls.
 */
using GSMConf.Domain.Device;
using GSMConf.Domain.License.Models;
using ServerKey;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace GS.MConf
{

    internal class EmptyLicenseAccess : LicenseAccessBase
    {
        internal override event Action LicenseChanged;

        internal override List<pm> GetLicenses()
        {
            return new List<pm>();
        }

        internal override List<pm> GetServerLicenses()
        {
            return new List<pm>();
        }

        internal override string GetDeviceRequestCode(IAGDeviceBase agdDevice)
        {
            Random random = new Random();
            // Combines two non-negative random ints into one 64-bit value, first in the high half
            // and second in the low half, always sets bit 0x80000, and takes its 8 bytes in
            // machine byte order.
            byte[] array = BitConverter.GetBytes((ulong)random.Next() << 32 | (uint)random.Next() | 0x80000);
            for (int i = 0; i < array.Length; i++)
            {
                // Each byte is XORed with 90, and applying the same XOR again restores the
                // original byte.
                array[i] ^= 90;
            }

            // Eight bytes encode to 12 Base64 characters ending in one '=', so after the reversal
            // every code starts with '='.
            return new string(Convert.ToBase64String(array).Reverse().ToArray());
        }

        internal override bool RenameLicense(int licenseNumber, string newLicenseName)
        {
            return false;
        }

        internal override bool CreateLicense(int licenseNumber, string newLicenseName)
        {
            return false;
        }

        internal override bool HasLicense()
        {
            return false;
        }

        internal override Task RefreshAsync()
        {
            return Task.CompletedTask;
        }

        internal override Task<bool> DeleteLicenseAsync(int licenseNumber)
        {
            return Task.FromResult(false);
        }

        internal override List<LicenseLog> GetLicenseLogs()
        {
            return new List<LicenseLog>();
        }

        internal override string GetActiveLicenseName()
        {
            // Null, not an empty string, is what callers get for the active license name.
            return null;
        }

        internal override ValueTask InitializeAsync()
        {
            return new ValueTask();
        }

        internal override List<pm> GetAvailableLicenses()
        {
            return new List<pm>();
        }

        internal override List<pm> GetExpiredLicenses()
        {
            return new List<pm>();
        }

        internal override JalvoNorServerKey GetServerKey(int licenseNumber)
        {
            return null;
        }

        internal override Task CheckUpdatesAsync(bool isManual)
        {
            return Task.CompletedTask;
        }
    }
}
