namespace GSMConf.Domain.Device
{
    public static class AGDeviceBaseExtension
    {
        public static bool DevTypeIs(this IAGDeviceBase device, TypeDevevice type)
        {
            // True when every bit of type is set, so one device can match several types. A type of
            // 0 always matches.
            return device.TypeDevevice.HasFlag(type);
        }
    }
}
