namespace GSMConf.Domain.Command
{
    /// <summary>
    /// What a setting method is asked to do. BaseConfig passes Get (build the read text of an
    /// OverrideGetCmd setting), Write (build the write text), Apply (take reply.reply into the
    /// settings) and GetBaseCommand (the base command of an OverrideBaseCommand list item). The
    /// settings files name these four in their own words; every other member is one of those
    /// words and has the value of the action it stands for.
    /// </summary>
    public enum CommandWorkActions
    {
        None = 0,
        NONE = None,
        none = None,
        noAction = None,
        Check = None,
        Default = None,
        Active = None,
        ToPanel = None,
        UseOrConf = None,
        SmartUpdate = None,
        GetDefVal = None,
        Convert = None,
        ReadControl = None,
        HandleCommandReply = None,
        IsStatusCmd = None,

        Get = 1,
        GET = Get,
        GET_QUERY = Get,
        Status = Get,
        STATUS = Get,
        GetOut = Get,
        MakeRead = Get,
        GetCommand = Get,
        GetCmdFromDevice = Get,
        DefaultValueToDevice = Get,

        Write = 2,
        write = Write,
        set = Write,
        Set = Write,
        SET = Write,
        SAVE = Write,
        Save = Write,
        SetConf = Write,
        SetCmd = Write,
        SET_QUERY = Write,
        send = Write,
        getCommandString = Write,
        Writing = Write,
        WriteControl = Write,
        CurValueToDevice = Write,
        Create = Write,
        GetSetting = Write,

        Apply = 3,
        Read = Apply,
        Parse = Apply,
        PARSE = Apply,
        parseReply = Apply,
        parcer = Apply,
        ParceReply = Apply,
        GetParse = Apply,
        ResponseOut = Apply,
        Reading = Apply,
        DeviceToCurValue = Apply,
        GetCurVal = Apply,
        Load = Apply,
        ReadReply = Apply,
        HandleCommandStatus = Apply,
        GetCmd = Apply,
        ParsingReply = Apply,
        AnyWriteDevice = Apply,

        GetBaseCommand = 4,
        NON_COMFIG_WORK = GetBaseCommand,
        ReadAllControl = GetBaseCommand,
    }
}
