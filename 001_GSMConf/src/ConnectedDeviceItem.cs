using System;
using DryIoc;

using GSMConf.Devices;
using GSMConf.Domain.USB;
using USBDevices;


namespace GSMConf
{
    public class ConnectedDeviceItem: IDisposable, IEquatable<IUSBDevice>
    {
        public string serial { get; set; }
        public string serialDefault { get; set; }
        public IResolverContext deviceScope { get; set; }

        /// <summary>
        /// Each access resolves from the scope again.
        /// </summary>
        public IAGDevice agDevice => deviceScope.Resolve<IAGDevice>();

        internal IDeviceStatus devStatus => deviceScope.Resolve<IDeviceStatus>();
        public IDeviceTransport devTransport;

        /// <summary>
        /// The item's link in the main form's barLinkContainerItem1, removed when the item closes.
        /// </summary>
        public DevExpress.XtraBars.BarItemLink cbDevicesListControl { get; set; }

        /// <summary>
        /// The live device chosen last in the device list: an applied profile's values go to it.
        /// </summary>
        public bool selected { get; set; }

        public DeviceStatus Status => devTransport is USBTransport usb
            ? (usb.state == AGUsbState.Disconnected ? DeviceStatus.Disconnected : DeviceStatus.Operable)
            : DeviceStatus.Profile;


        private bool isDisposed;

        /// <summary>
        /// Safe to call more than once; the flag makes later calls do nothing. Disposing the scope
        /// releases what it owns.
        /// </summary>
        public void Dispose()
        {
            if (isDisposed)
            {
                return;
            }
            isDisposed = true;

            deviceScope?.Dispose();
        }

        #region IEquatable<USBDevice> Members
        /// <summary>
        /// Compares only the serial; other must not be null.
        /// </summary>
        public bool Equals(IUSBDevice other)

        {
            return other.serial == this.serial;
        }
        #endregion IEquatable<USBDevice> Members
    }
}
