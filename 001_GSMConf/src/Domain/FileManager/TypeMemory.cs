namespace GSMConf.Domain.FileManager
{
    /// <summary>
    /// Memories of the device's file system. SPI and MCU are also the names their paths begin with.
    /// </summary>
    public enum TypeMemory
    {
        [DescriptionResource(typeof(ResourceEnum), "TypeMemory_SPI")]
        SPI = 0,
        [DescriptionResource(typeof(ResourceEnum), "TypeMemory_MCU")]
        MCU = 1,
        [DescriptionResource(typeof(ResourceEnum), "TypeMemory_External")]
        External = 2
    }
}
