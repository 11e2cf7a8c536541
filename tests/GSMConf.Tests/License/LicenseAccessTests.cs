using System;
using System.IO;
using System.Linq;
using System.Text;
using GSMConf.Devices;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.License.Services;
using Microsoft.Extensions.Logging.Abstractions;
using Xunit;

namespace GSMConf.Tests.License
{
    /// <summary>
    /// The licence service as the licence manager of the main form opens it. No key is made here:
    /// the service starts with the licence keys it has loaded, which is none until ReloadLicenses.
    /// </summary>
    public class LicenseAccessTests
    {
        private static ILicenseService OpenLicenses()
        {
            return new LicenseValidateLocalRegister(new AppConfig(), NullLogger.Instance).OpenState(null, null);
        }

        private static IAGDeviceBase Device(string firmware, TypeDevevice typeDevevice)
        {
            return new ProfileDevice("123456", new DeviceFirmware(firmware), new DeviceReadTypeClass(DeviceReadType.Profile), null,
                NullLogger<ProfileDevice>.Instance)
            {
                TypeDevevice = typeDevevice
            };
        }

        /// <summary>
        /// The message read as the main form reads it: characters reversed, Base64, each byte XORed
        /// with 0x5A, bit 19 of the first eight bytes.
        /// </summary>
        private static bool OpensLicensedFunctions(string message)
        {
            byte[] pack = Convert.FromBase64String(new string(message.Reverse().ToArray()));
            for (int i = 0; i < pack.Length; i++)
            {
                pack[i] = (byte)(pack[i] ^ 0x5A);
            }
            return (BitConverter.ToUInt64(pack, 0) & (1 << 19)) != 0;
        }

        [Fact]
        public void DeviceOfAnotherClassWithoutAKeyDoesNotGetThem()
        {
            var licenses = OpenLicenses();
            var device = Device("ATGX-13.30", TypeDevevice.Allways);

            Assert.False(OpensLicensedFunctions(licenses.GetMessage(device)));
        }

        [Fact]
        public void DamagedKeyFileIsRefusedOnLoad()
        {
            string path = Path.Combine(Path.GetTempPath(), "damaged-" + Guid.NewGuid().ToString("N") + ".key");
            File.WriteAllBytes(path, Encoding.ASCII.GetBytes("JalvoNor Conf License Key V5.0").Concat(new byte[512]).ToArray());
            try
            {
                var licenses = OpenLicenses();

                Assert.False(licenses.AddLicenseList(path).GetAwaiter().GetResult());
                Assert.Empty(licenses.GetLicenseReport());
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
