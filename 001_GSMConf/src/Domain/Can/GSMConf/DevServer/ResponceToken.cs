namespace GSMConf.Domain.Can.GSMConf.DevServer
{
    /// <summary>
    /// Ответ сервера CAN на "auth"
    /// </summary>
    public class ResponceToken
    {
        public string token { get; set; }
    }
}
