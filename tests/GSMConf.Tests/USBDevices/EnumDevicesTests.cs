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
    }
}
