using System;

namespace GSMConf.Domain.Language
{
    /// <summary>
    /// Выбранный язык интерфейса (сохраняется в настройках программы); действует после перезапуска
    /// </summary>
    public class LanguageItem
    {
        private const string CultureRu = "ru-RU";
        private const string CultureEn = "en-US";

        /// <summary>
        /// Имя культуры интерфейса
        /// </summary>
        public string Culture { get; set; } = CultureRu;

        public LanguageType GetLanguageType()
        {
            return Culture != null && Culture.StartsWith("en", StringComparison.OrdinalIgnoreCase)
                ? LanguageType.En
                : LanguageType.Ru;
        }

        /// <summary>
        /// Переключает язык на другой (русский - английский)
        /// </summary>
        public void ChangeType()
        {
            Culture = GetLanguageType() == LanguageType.Ru ? CultureEn : CultureRu;
        }
    }
}
