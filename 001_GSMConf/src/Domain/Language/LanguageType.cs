namespace GSMConf.Domain.Language
{
    /// <summary>
    /// Язык интерфейса
    /// </summary>
    public enum LanguageType
    {
        Ru,
        En
    }
}
