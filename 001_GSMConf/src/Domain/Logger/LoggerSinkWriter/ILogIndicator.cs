namespace GSMConf.Domain.Logger.LoggerSinkWriter
{
    /// <summary>
    /// Shows how many errors and warnings were logged.
    /// </summary>
    public interface ILogIndicator
    {
        int ErrorCount { get; set; }

        int WarningCount { get; set; }
    }
}
