namespace GSMConf.Domain
{
    /// <summary>
    /// The kind of configurator this build runs as (product line or special build). It selects
    /// update addresses, default folders and which settings some forms show.
    /// </summary>
    public enum TypeConf
    {
        GsmConf,
        Alvavio,
        AlvavioTest,
        AGSynotro,
        ARM,
        Bootloader,
        DevEvaluation,
        DeveloperServer,
        General,
        GLONAS,
        GLONASS,
        Glonass,
        gReader,
        Predefault,
        Simply,
        Small,
        SmartSaas,
        turkish,
        Universal,
        Ust
    }
}
