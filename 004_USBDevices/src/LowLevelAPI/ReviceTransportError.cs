namespace LowLevelAPI
{
    /// <summary>
    /// Сообщение транспорта USB (ошибка или трассировка)
    /// </summary>
    public delegate void ReviceTransportError(string message);
}
