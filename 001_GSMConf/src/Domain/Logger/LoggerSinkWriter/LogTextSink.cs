using GSMConf.CustomControl.LogRealization;
using Serilog.Core;
using Serilog.Events;

namespace GSMConf.Domain.Logger.LoggerSinkWriter
{
    /// <summary>
    /// Serilog sink that writes each event as a line of an on-screen log and counts errors
    /// (Error and Fatal) and warnings on the indicator, when there is one.
    /// </summary>
    public class LogTextSink : ILogEventSink
    {
        private readonly ILogWriter _logWriter;
        private readonly ILogIndicator _logIndicator;

        public LogTextSink(ILogWriter logWriter, ILogIndicator logIndicator)
        {
            _logWriter = logWriter;
            _logIndicator = logIndicator;
        }

        public void Emit(LogEvent logEvent)
        {
            string text = logEvent.RenderMessage();
            if (logEvent.Exception != null && string.IsNullOrEmpty(text))
            {
                text = logEvent.Exception.Message;
            }
            _logWriter?.AddLogItem(logEvent.Level, text);

            if (_logIndicator == null)
            {
                return;
            }
            if (logEvent.Level >= LogEventLevel.Error)
            {
                _logIndicator.ErrorCount++;
            }
            else if (logEvent.Level == LogEventLevel.Warning)
            {
                _logIndicator.WarningCount++;
            }
        }
    }
}
