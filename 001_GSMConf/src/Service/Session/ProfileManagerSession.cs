namespace GSMConf.Service.Session
{
    /// <summary>
    /// Данные сеанса работы с устройствами и профилями, общие для страниц главного окна
    /// </summary>
    public class ProfileManagerSession
    {
        /// <summary>
        /// Панели контроля связи подключённых устройств
        /// </summary>
        public CommunicationControlSession CommunicationControlSession { get; } = new CommunicationControlSession();
    }
}
