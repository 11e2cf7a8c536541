namespace GSMConf
{
    /// <summary>
    /// Registered per device scope by MainForm.RegisterModuleControls; no file resolves it.
    /// </summary>
    public class ModuleControlFactory
    {
    }
}
