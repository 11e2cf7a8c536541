using GSMConf.Domain.Logger.LoggerSinkWriter;
using Serilog.Events;

namespace GSMConf.CustomControl.LogRealization;

/// <summary>
/// A list of log lines on screen: lines are added, or added and later rewritten (progress lines).
/// </summary>
public interface ILogWriter
{
    void AddLogItem(LogEventLevel level, string message);

    BoxLogItem? CreateLogItem(LogEventLevel level, string message);

    void UpdateTextItem(BoxLogItem boxLogItem, string message);
}
