using System;

namespace GSMConf
{
    /// <summary>
    /// The device functions a licence opens, as bits of the message LicenseManager.GetMessage
    /// gives for a device.
    /// </summary>
    [Flags]
    internal enum AvailableFunctions : ulong
    {
        /// <summary>
        /// Bit 19: writing and reading settings and records, erasing and formatting the device
        /// memory, loading files into it, factory reset and protection.
        /// </summary>
        LicFormatCommandFLASH = 1UL << 19,
    }
}
