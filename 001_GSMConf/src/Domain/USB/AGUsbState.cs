namespace GSMConf.Domain.USB
{
    /// <summary>
    /// Состояние USB-канала. Values from UsbRestoringAfterFault up are fault states.
    /// </summary>
    public enum AGUsbState
    {
        Closed,
        Opened,
        UsbRestoringAfterFault,
        Disconnected
    }
}
