using USBDevices;
using Xunit;

namespace GSMConf.Tests.USBDevices
{
    public class EnumDevicesTests
    {
        [Fact]
        public void BothTechnologiesEnumerateThroughTheirDrivers()
        {
            Assert.NotNull(USBDeviceAG.EnumDevices());
            Assert.NotNull(USBDeviceFTDI.EnumDevices());
        }

        /// <summary>
        /// The attached tracker (the simulated one, by default on the AG bridge) is listed with
        /// its serial and opens by it.
        /// </summary>
        [Fact]
        public void TheAttachedTrackerIsListedAndOpensBySerial()
        {
            var device = Assert.Single(USBDeviceAG.EnumDevices());
            Assert.False(string.IsNullOrEmpty(device.serial));

            Assert.True(device.Open());
            Assert.True(device.isOpen);
            Assert.True(device.Close());
            Assert.False(device.isOpen);
        }
    }
}
