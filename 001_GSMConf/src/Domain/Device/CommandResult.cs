namespace GSMConf.Domain.Device
{
    /// <summary>
    /// Outcome of one command. The chat sets the device's answer code (NO_ERRORS,
    /// APPLIED_NOT_FULL, PARM_ERROR, ...) or its own (TIMEOUT, EMPTY_REPLY, NO_ANSWER, ...);
    /// the pages read these under their own names, which are members with the same value.
    /// </summary>
    public enum CommandResult
    {
        None = 0,

        NO_ERRORS = 1,
        SUCCESSFULLY = NO_ERRORS,
        SUCCESS = NO_ERRORS,
        OK = NO_ERRORS,
        Ok = NO_ERRORS,
        ok = NO_ERRORS,
        success = NO_ERRORS,
        Success = NO_ERRORS,
        ResultOK = NO_ERRORS,
        CommandOk = NO_ERRORS,
        Complete = NO_ERRORS,
        Completed = NO_ERRORS,

        /// <summary>
        /// Accepted, the effect follows later (restart, reconnection, sending, unlocking).
        /// </summary>
        APPLIED_NOT_FULL = 2,
        StartConnection = APPLIED_NOT_FULL,
        DataSendFinished = APPLIED_NOT_FULL,
        OpenedSuperPassUsed = APPLIED_NOT_FULL,

        PARM_ERROR = 3,
        ErrorInCommand = PARM_ERROR,

        BAD_CONDITION = 4,

        PERMISSION_ERROR = 5,
        PasswordMismatch = PERMISSION_ERROR,
        Bug = PERMISSION_ERROR,

        ALREADY_EXISTS = 6,

        /// <summary>
        /// The device has no such command or part.
        /// </summary>
        NOT_EXISTS = 7,
        noSupportCommand = NOT_EXISTS,
        NotSupported = NOT_EXISTS,
        DEVICE_NOT_FOUND = NOT_EXISTS,

        DELIVERY_ERROR = 8,

        NO_ANSWER = 9,
        TIMEOUT = 10,
        EMPTY_REPLY = 11,

        CHAT_OPERATION_ABORTED = 12,
        Abort = CHAT_OPERATION_ABORTED,
        aborted = CHAT_OPERATION_ABORTED,

        TxError = 13,
        ProfileNotFound = 14,
        Unkwnown = 15,
        PortClosed = 16,
        PortDisconnected = 17,
    }
}
