using System;

namespace GSMConf.Domain.DebugExpansion
{
    /// <summary>
    /// The outcome of a step that the caller writes to the log: a message, whether it tells of a
    /// fault, and the exception behind it, if any.
    /// </summary>
    public class DebugMessage
    {
        public string Message { get; }

        public bool IsExeption { get; }

        public Exception Exception { get; }

        public DebugMessage(string message, bool isError)
        {
            Message = message;
            IsExeption = isError;
        }

        public DebugMessage(string message, Exception exception)
        {
            Message = message;
            Exception = exception;
            IsExeption = true;
        }
    }
}
