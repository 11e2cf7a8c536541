/*
 * Holds a public MainForm field that stays null until assigned.
 */
namespace GSMConf
{
    public class InvokeContainer
    {
        public MainForm mainForm;
        public InvokeContainer()
        {
        }
    }
}
