namespace GSMConf.Domain.Device
{
    /// <summary>
    /// Тип чтения, с которым создано устройство
    /// </summary>
    public class DeviceReadTypeClass
    {
        public DeviceReadType Type { get; }

        public DeviceReadTypeClass(DeviceReadType type)
        {
            Type = type;
        }

        public override string ToString()
        {
            return Type.ToString();
        }
    }
}
