using System;
using System.Threading.Tasks;

namespace GSMConf.Domain.ComPort
{
    /// <summary>
    /// Выполняет операцию с портом в фоне с ограничением по времени и запоминает ошибку
    /// </summary>
    public class ComRunTaskTracker
    {
        public bool IsError { get; private set; }
        public string ErrorMessage { get; private set; }
        public Exception Exception { get; private set; }

        /// <summary>
        /// Returns the result, or default with IsError set when the work throws or takes longer
        /// than timeoutMs.
        /// </summary>
        public async Task<T> Run<T>(Func<T> work, int timeoutMs)
        {
            IsError = false;
            ErrorMessage = null;
            Exception = null;

            var task = Task.Run(work);
            if (await Task.WhenAny(task, Task.Delay(timeoutMs)) != task)
            {
                IsError = true;
                ErrorMessage = $"timeout {timeoutMs} ms";
                return default;
            }

            try
            {
                return await task;
            }
            catch (Exception e)
            {
                IsError = true;
                ErrorMessage = e.Message;
                Exception = e;
                return default;
            }
        }
    }
}
