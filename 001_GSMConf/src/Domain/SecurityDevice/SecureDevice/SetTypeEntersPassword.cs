namespace GSMConf.Domain.SecurityDevice.SecureDevice
{
    /// <summary>
    /// Команды ввода пароля устройства; the name of a member is the command sent.
    /// </summary>
    public enum SetTypeEntersPassword
    {
        ENTERSPASSWORD
    }
}
