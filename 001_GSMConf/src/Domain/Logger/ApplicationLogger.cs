using System.IO;
using GSMConf.Domain.Logger.LoggerSinkWriter;
using Serilog;
using Serilog.Events;
using Serilog.Extensions.Logging;

namespace GSMConf.Domain.Logger
{
    /// <summary>
    /// Builds the program's loggers: each writes to an on-screen log (Information and up) and to
    /// daily log files; the main one also keeps a debug file with every level.
    /// </summary>
    public class ApplicationLogger
    {
        private const string LogFileName = "log-.txt";
        private const string DebugLogFileName = "debug-.txt";

        private readonly LogTextSink _sink;
        private readonly string _progLogPath;
        private readonly string _progDebugLogPath;

        public ApplicationLogger(LogTextSink sink, string progLogPath, string progDebugLogPath)
        {
            _sink = sink;
            _progLogPath = progLogPath;
            _progDebugLogPath = progDebugLogPath;
        }

        /// <summary>
        /// Factory of the main logger, set by CreateLogger: loggers made from it (ILogger&lt;T&gt;
        /// of pages and devices) write where the main logger writes.
        /// </summary>
        public Microsoft.Extensions.Logging.ILoggerFactory LoggerFactory { get; private set; }

        public Microsoft.Extensions.Logging.ILogger CreateLogger()
        {
            var configuration = BaseConfiguration(_sink, _progLogPath);
            if (!string.IsNullOrEmpty(_progDebugLogPath))
            {
                configuration.WriteTo.File(Path.Combine(_progDebugLogPath, DebugLogFileName),
                    restrictedToMinimumLevel: LogEventLevel.Debug, rollingInterval: RollingInterval.Day);
            }
            LoggerFactory = new SerilogLoggerFactory(configuration.CreateLogger(), true);
            return LoggerFactory.CreateLogger(nameof(GSMConf));
        }

        /// <summary>
        /// A logger of its own for one part of the program (such as the server log window).
        /// </summary>
        public Microsoft.Extensions.Logging.ILogger CreateAdditationalLogger(LogTextSink sink, string progLogPath)
        {
            return ToMicrosoftLogger(BaseConfiguration(sink, progLogPath));
        }

        private static LoggerConfiguration BaseConfiguration(LogTextSink sink, string logPath)
        {
            var configuration = new LoggerConfiguration().MinimumLevel.Debug();
            if (sink != null)
            {
                configuration.WriteTo.Sink(sink, LogEventLevel.Information);
            }
            if (!string.IsNullOrEmpty(logPath))
            {
                configuration.WriteTo.File(Path.Combine(logPath, LogFileName),
                    restrictedToMinimumLevel: LogEventLevel.Information, rollingInterval: RollingInterval.Day);
            }
            return configuration;
        }

        private static Microsoft.Extensions.Logging.ILogger ToMicrosoftLogger(LoggerConfiguration configuration)
        {
            return new SerilogLoggerFactory(configuration.CreateLogger(), true).CreateLogger(nameof(GSMConf));
        }
    }
}
