namespace GSMConf.Domain.Device
{
    /// <summary>
    /// Тип пакета внутри кадра AGTP (первый байт заголовка пакета). The layout of each body is
    /// described at the top of AgtpFrame.
    /// </summary>
    public enum PacketRawTypeAG : byte
    {
        COMMAND_REQ = 0x01,
        INFO_REQ = 0x02,
        DIRECTORY_REQ = 0x03,
        FILE_OPEN_REQ = 0x04,
        FILE_PIECE_DATA_REQ = 0x05,

        ACK = 0x80,
        COMMAND_RESP = 0x81,
        INFO_RESP = 0x82,
        MODULES_RESP = 0x83,
        FILE_OPEN_RESP = 0x84,
        FILE_PIECE_DATA_RESP = 0x85
    }
}
