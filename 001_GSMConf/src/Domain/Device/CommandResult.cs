namespace GSMConf.Domain.Device
{
    /// <summary>
    /// Outcome of one command. The chat sets the device's answer code (NO_ERRORS,
    /// APPLIED_NOT_FULL, PARM_ERROR, ...) or its own (TIMEOUT, EMPTY_REPLY, NO_ANSWER, ...);
    /// the pages read these under their own names, which are members with the same value.
    /// Success is 0 and an aborted chat operation 1000, as some pages test the numbers.
    /// </summary>
    public enum CommandResult
    {
        NO_ERRORS = 0,
        None = NO_ERRORS,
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
        APPLIED_NOT_FULL = 1,
        StartConnection = APPLIED_NOT_FULL,
        DataSendFinished = APPLIED_NOT_FULL,
        OpenedSuperPassUsed = APPLIED_NOT_FULL,

        PARM_ERROR = 2,
        ErrorInCommand = PARM_ERROR,

        BAD_CONDITION = 3,

        PERMISSION_ERROR = 4,
        PasswordMismatch = PERMISSION_ERROR,
        Bug = PERMISSION_ERROR,

        ALREADY_EXISTS = 5,

        /// <summary>
        /// The device has no such command or part.
        /// </summary>
        NOT_EXISTS = 6,
        noSupportCommand = NOT_EXISTS,
        NotSupported = NOT_EXISTS,
        DEVICE_NOT_FOUND = NOT_EXISTS,

        DELIVERY_ERROR = 7,

        NO_ANSWER = 8,
        TIMEOUT = 9,
        EMPTY_REPLY = 10,

        CHAT_OPERATION_ABORTED = 1000,
        Abort = CHAT_OPERATION_ABORTED,
        aborted = CHAT_OPERATION_ABORTED,

        TxError = 11,
        ProfileNotFound = 12,
        Unkwnown = 13,
        PortClosed = 14,
        PortDisconnected = 15,
    }
}
