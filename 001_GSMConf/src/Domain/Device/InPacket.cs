namespace GSMConf.Domain.Device
{
    /// <summary>
    /// Пакет, принятый от устройства
    /// </summary>
    public class InPacket
    {
        public PacketRawTypeAG type { get; set; }

        /// <summary>
        /// The sender's own number of the packet; the device numbers its packets itself.
        /// </summary>
        public int UID { get; set; }

        public byte[] body { get; set; }

        public override string ToString()
        {
            return $"{type} UID={UID} len={body?.Length}";
        }
    }
}
