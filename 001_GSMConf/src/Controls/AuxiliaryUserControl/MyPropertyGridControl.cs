using System.Windows.Forms;
using DevExpress.XtraVerticalGrid;

namespace GSMConf.Controls.AuxiliaryUserControl
{
    /// <summary>
    /// Сетка свойств, которой страница сама задаёт курсор (рука над ссылками, стрелка в остальном месте)
    /// </summary>
    public class MyPropertyGridControl : PropertyGridControl
    {
        public void setCursor(Cursor cursor)
        {
            Cursor = cursor;
        }
    }
}
