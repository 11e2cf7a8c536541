namespace GSMConf.Forms.RemoteDeviceConfiguration.RemoteFile
{
    /// <summary>Which bound of the serial range search the edited field holds.</summary>
    public enum EnumTypeFilterSearch
    {
        From,
        To
    }
}
