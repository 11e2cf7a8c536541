namespace GSMConf.Domain.Device.AGST
{
    /// <summary>
    /// Код результата в ответе устройства на команду (третий байт тела COMMAND_RESP)
    /// </summary>
    public enum PacketResponseAG : byte
    {
        NO_ERRORS = 0,
        APPLIED_NOT_FULL = 1,
        PARM_ERROR = 2,
        BAD_CONDITION = 3,
        PERMISSION_ERROR = 4,
        ALREADY_EXISTS = 5,
        NOT_EXISTS = 6,
        DELIVERY_ERR = 7
    }
}
