namespace GSMConf.Domain.Device
{
    /// <summary>
    /// Id of a parameter in a module record the device reports (a 16-bit number). The value goes
    /// to ConfigModule.confParams under this id; repeats of the same id go to ConfParamsExtended
    /// under int.MaxValue minus the id, which the last members name.
    /// </summary>
    public enum HardModuleParamType
    {
        /// <summary>
        /// No parameter: a count slot that is never reported.
        /// </summary>
        None = 0,
        NONE = None,
        Unidentified = None,
        EMPTY = None,

        // Item counts of settings lists and the flags that add a second set of items.
        ClassArray = 1,
        ClassList = 2,
        List = 3,
        CList = 4,
        TopLevel = 5,
        NMB = 6,
        Freq = 7,
        Send = 8,
        Receive = 9,
        FIX = 10,
        DataCount = 11,
        Disabled = 12,
        VG1 = 13,
        VGS2 = 14,
        FLAGSBIT = 15,
        ENABLEPRIO = 16,
        SupportUpdate = 17,
        SetFactorySettings = 18,
        CAN_COM_in = 19,
        HideDefOut = 20,
        MODULE_ID = 21,
        DEFAULT = 22,
        PARAM_HEADER = 23,
        PARAM_END = 24,
        Localization = 25,
        WIFINetworks = 26,
        WiegandInterfellConnected = 27,

        // Module properties read by the pages.
        ServersCount = 30,
        Amount = 31,
        P50_ACH = 32,
        LockUspMode = 33,
        ValidNav = 34,
        UM_ANALOG = 35,
        kInpOutCount = 36,
        kDevVer = 37,
        discr_offset = 38,
        discrNumber = 39,
        ConfParam_DbgStreams = 40,

        // Lists of supported CAN parameter ids.
        cmdSuppLevelParamsList = 41,
        AgCanLongParm = 42,
        DiscrParam = 43,
        /// <summary>
        /// Device model support text (level, generic, long, discrete parameters in turn).
        /// </summary>
        Iri8 = 44,

        // Parameters the device reports more than once; the first value goes to confParams.
        EcoEventParam = 50,
        BlackListParam = 51,

        // The later values of those.
        ECO_EVENT_PARAMS = int.MaxValue - EcoEventParam,
        Any = int.MaxValue - BlackListParam,
    }
}
