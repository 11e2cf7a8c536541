namespace GSMConf
{
    /// <summary>
    /// Field and value that find the security (password) page in the module tree.
    /// </summary>
    internal static class strings
    {
        public const string Id = "devModuleId";
        public const string Password = "12";
    }
}
