using System;
using DevExpress.LookAndFeel;

namespace GSMConf.Service
{
    /// <summary>
    /// Тема оформления программы: тёмная или светлая
    /// </summary>
    public static class AppTheme
    {
        /// <summary>
        /// Тёмная ли тема, выбранная сейчас
        /// </summary>
        public static bool IsDarkTheme()
        {
            return IsDarkTheme(UserLookAndFeel.Default.ActiveSvgPaletteName);
        }

        /// <summary>
        /// Тёмная ли тема с таким именем палитры или скина ("DevExpress Dark Style", "Office Dark");
        /// пустое имя - светлая
        /// </summary>
        public static bool IsDarkTheme(string paletteName)
        {
            return !string.IsNullOrEmpty(paletteName)
                   && paletteName.IndexOf("Dark", StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }
}
