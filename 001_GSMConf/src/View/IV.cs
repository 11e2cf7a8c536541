namespace GSMConf.View
{
    /// <summary>
    /// The main window's view (MainForm.mainView).
    /// </summary>
    public interface IV
    {
    }
}
