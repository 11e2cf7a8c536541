namespace GSMConf.Domain.Version.ChangeVersionHandler
{
    /// <summary>
    /// Преобразование сохранённых данных программы при переходе на другую её версию
    /// </summary>
    public interface IChangeVersionHandler
    {
        void Handle(VersionInformation current, VersionInformation last);
    }
}
