namespace USBDevices
{
    /// <summary>
    /// Технология подключения USB-устройства
    /// </summary>
    public enum DeviceKind
    {
        AGDevices,
        USBDeviceFTDI
    }
}
