namespace GSMConf.Domain.Device.Protocol
{
    /// <summary>
    /// Правила ответов устройства по USB
    /// </summary>
    public static class ProtocolUsb
    {
        /// <summary>
        /// No reply, or one the device answered with an error code.
        /// </summary>
        public static bool IsErrorCommand(CommandReplyEntry reply)
        {
            return reply == null || reply.status != CommandResult.NO_ERRORS;
        }
    }
}
