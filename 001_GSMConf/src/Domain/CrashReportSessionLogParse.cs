namespace GSMConf.Domain
{
    /// <summary>
    /// Registered per device scope by MainForm.RegisterModuleControls; no file resolves it.
    /// </summary>
    public class CrashReportSessionLogParse
    {
    }
}
