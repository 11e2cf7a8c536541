/*
 * Two plain data holders: one keeps three integer search positions, all set at once by its
 * constructor, and the other pairs a caption with a full path.
 */
using System.Windows.Forms;
using GSMConf.Domain;
using DevExpress.XtraEditors;

namespace GSMConf.Controls.AuxiliaryUserControl
{
    // Параметры поиска
    public class SearchParams
    {
        public int startIndex;
        public int lineIndex;
        public int lineStartIndex;

        /// <summary>
        /// Copies each argument into the field of the same name without checking ranges, so
        /// negative or out-of-order positions are stored as given.
        /// </summary>
        public SearchParams(int startIndex, int lineIndex, int lineStartIndex)
        {
            this.startIndex = startIndex;
            this.lineIndex = lineIndex;
            this.lineStartIndex = lineStartIndex;
        }

    }
    // Файлы и директории L9Level
    public class DirTreeItem
    {
        // Подпись каталога или файла
        public string Caption { get; set; }

        // Полный путь
        public string Fullpath { get; set; }

    }

}
