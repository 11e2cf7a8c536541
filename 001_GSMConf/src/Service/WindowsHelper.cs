using System.Drawing;
using System.Windows.Forms;

namespace GSMConf.Service
{
    public static class WindowsHelper
    {
        /// <summary>
        /// Положение указателя мыши в координатах экрана
        /// </summary>
        public static Point GetCursorPosition()
        {
            return Cursor.Position;
        }
    }
}
