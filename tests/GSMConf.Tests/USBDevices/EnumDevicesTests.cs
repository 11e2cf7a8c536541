using USBDevices;
using Xunit;

namespace GSMConf.Tests.USBDevices
{
    [Collection(GSMConf.Tests.Devices.TrackerCollection.Name)]
    public class EnumDevicesTests
    {
        /// <summary>
        /// The attached tracker (the simulated one on the AG bridge, as the test run sets it up) is
        /// listed with its serial and opens by it.
        /// </summary>
        [Fact]
        public void TheAttachedTrackerIsListedAndOpensBySerial()
        {
            var device = Assert.Single(USBDeviceAG.EnumDevices());
            Assert.Equal(TestEnvironment.TrackerSerial, device.serial);

            Assert.True(device.Open());
            Assert.True(device.isOpen);
            Assert.True(device.Close());
            Assert.False(device.isOpen);
        }
    }
}
