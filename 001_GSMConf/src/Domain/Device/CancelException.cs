using System;

namespace GSMConf.Domain.Device
{
    /// <summary>
    /// Обмен с устройством прерван отменой
    /// </summary>
    public class CancelException : Exception
    {
        public CancelException(string message) : base(message)
        {
        }
    }
}
