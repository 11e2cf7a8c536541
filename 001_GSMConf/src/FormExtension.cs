using System.Windows.Forms;

namespace GSMConf;

public static class FormExtension
{
    /// <summary>
    /// Окно свёрнуто в панель задач
    /// </summary>
    public static bool IsFormMinimized(this Form form) => form.WindowState == FormWindowState.Minimized;
}
