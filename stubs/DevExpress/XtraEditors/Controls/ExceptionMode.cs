// Stand-in for DevExpress (not served by any registry): what a container does with a refused value: show the error and
// keep the editor, keep it silently, or drop the value.
namespace DevExpress.XtraEditors.Controls
{
    public enum ExceptionMode
    {
        DisplayError,
        NoAction,
        Ignore
    }
}
