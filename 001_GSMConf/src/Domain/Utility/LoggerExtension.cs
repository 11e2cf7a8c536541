using System;
using Microsoft.Extensions.Logging;

namespace GSMConf.Domain.Utility
{
    public static class LoggerExtension
    {
        /// <summary>
        /// Пишет сообщение в журнал ошибок, а исключение целиком - в отладочный журнал
        /// </summary>
        public static void LogDouble(this ILogger logger, string message, Exception exception)
        {
            logger.LogError("{Message}", message);
            logger.LogDebug(exception, "{Message}", message);
        }
    }
}
