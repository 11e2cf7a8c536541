namespace GSMConf.Domain
{
    /// <summary>
    /// Tags of the server password file (devDbf folder): the device's serial, then its server
    /// password.
    /// </summary>
    public static class UIConstant
    {
        public const string OpenTagSerial = "<serial>";
        public const string CloseTagSerialAndOpenDbfPassTag = "</serial><dbfpass>";
        public const string CloseTagDbfPass = "</dbfpass>";
    }
}
