/*
 * Maps script-related device commands to and from a configuration object: a scripts-enable flag,
 * two lists of numbered script parameters and a script status record. The config creates one
 * ScriptStatusModel and hands it to a ScriptStatusParser. Parsing a SCRIPTSSTATUS reply therefore
 * fills that model in place, and building the command reads the same model back through the
 * parser's ToString. Each command method branches on CommandWorkActions: Parse stores reply text,
 * Create builds a "NAME=value;" string, and Get, where it is handled, returns the bare name.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using GSMConf.Domain;
using GSMConf.Domain.Command;
using GSMConf.Domain.Device;
using GSMConf.Domain.MyExtention;
using Microsoft.Extensions.Logging;

namespace GSMConf.Configs.AGST
{
    public class AgstTScriptConfig : AgstBaseConfig
    {
        ScriptStatusParser _scriptStatusParser;
        /// <summary>
        /// The parser keeps the model instance passed here. Assigning a new ScriptStatusModel
        /// through the public setter later does not change where Parse writes or what Create reads.
        /// </summary>
        public AgstTScriptConfig(ILogger<AgstTScriptConfig> logger) : base(logger)
        {
            this.ScriptStatusModel = new ScriptStatusModel();
            _scriptStatusParser = new ScriptStatusParser(this.ScriptStatusModel);
        }

        /// <summary>
        /// Text form of IsScriptsEnable for the command layer. The getter and setter convert
        /// through ToIntToString and ToIntToBoolean, so both properties reflect one stored bool.
        /// </summary>
        [CommandId("SCRIPTSENABLE"), DefaultValue("0")]
        public string ScriptsEnable { get => this.IsScriptsEnable.ToIntToString(); set => this.IsScriptsEnable = value.ToIntToBoolean(); }
        public bool IsScriptsEnable { get; set; }
        public ScriptStatusModel ScriptStatusModel { get; set; }
        [CommandList(HardModuleParamType.SupportUpdate, HardModuleParamType.SetFactorySettings)]
        public BindingList<ScriptConfigUintValue> ScriptConfigUintValue { get; set; } = new BindingList<ScriptConfigUintValue>();
        [CommandList(HardModuleParamType.SupportUpdate, HardModuleParamType.SetFactorySettings)]
        public BindingList<ScriptConfigIntValue> ScriptConfigIntValue { get; set; } = new BindingList<ScriptConfigIntValue>();


        /// <summary>
        /// Only Create, and Parse with a non-null reply, are handled. Convert (the default action),
        /// Get, and Parse without a reply throw ArgumentOutOfRangeException. Create serialises the
        /// current model; Parse overwrites it and returns null.
        /// </summary>
        [CommandId("SCRIPTSSTATUS"), DefaultValue("")]
        public string GetCanLevelParam(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.Convert,
                                bool isStatusCmd = false)
        {
            if (action == CommandWorkActions.Create)
            {
                return $"SCRIPTSSTATUS={_scriptStatusParser};";
            }
            else if (action == CommandWorkActions.Parse && reply != null)
            {
                SetScriptStatusCommand(reply.reply);
            }
            else
                throw new ArgumentOutOfRangeException();
            return null;
        }

        public void SetScriptStatusCommand(string reply)
        {
            _scriptStatusParser.Parse(reply);
        }

    }

    public class ScriptConfigIntValue
    {
        /// <summary>
        /// Parse stores the raw reply only when both the entry and its text are non-null. Create
        /// reads that text as a float only when the command is built, so the text is not checked
        /// when it is stored. The &lt;id&gt; token stays literal in the returned strings, and other
        /// actions return null.
        /// </summary>
        [CommandId("SCRIPTCONFIGSIGNED<id>", CmdIndexMinLen = 2, ConfModuleMinVer = 3)]
        [DefaultValue("0")]
        public string GetScriptIntValue(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.Convert,
                                bool isStatusCmd = false)
        {
            if (action == CommandWorkActions.Parse && reply != null && reply.reply != null)
            {
                this.ScriptIntValueText = reply.reply;
            }
            else if (action == CommandWorkActions.Create)
            {
                float val = FloatExtention.Parse(ScriptIntValueText);
                return $"SCRIPTCONFIGSIGNED<id>={val};";
            }
            else if (action == CommandWorkActions.Get)
            {
                return $"SCRIPTCONFIGSIGNED<id>";
            }
            return null;
        }

        public string ScriptIntValueText { get; set; }
    }

    public class ScriptConfigUintValue
    {
        /// <summary>
        /// Equals uint.MaxValue, the largest value a uint holds.
        /// </summary>
        public const string SCRIPT_UINT_VALUE_DEFUALT = "4294967295";
        /// <summary>
        /// Same pattern as ScriptConfigIntValue, but the text is read back as a uint. The Get form
        /// starts with G while the Create form does not, so the two are distinct command names.
        /// </summary>
        [CommandId("SCRIPTCONFIG<id>", CmdIndexMinLen = 2), DefaultValue("0")]
        public string GetScriptUintValue(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.Convert,
                                bool isStatusCmd = false)
        {
            if (action == CommandWorkActions.Parse && reply != null && reply.reply != null)
            {
                this.ScriptUintValueText = reply.reply;
            }
            else if (action == CommandWorkActions.Create)
            {
                uint val = UintExtention.Parse(ScriptUintValueText);
                return $"SCRIPTCONFIG<id>={val};";
            }
            else if (action == CommandWorkActions.Get)
            {
                return $"GSCRIPTCONFIG<id>";
            }
            return null;
        }

        public string ScriptUintValueText { get; set; }
    }

    /// <summary>
    /// Holder for one script status reply. The plain fields come from the part before the colon and
    /// the Max fields from the part after it. Each *Text property is a display string set by Parse
    /// from the matching flag or status. StackUsed starts at 100 until a reply is parsed.
    /// </summary>
    public class ScriptStatusModel
    {
        public string Name { get; set; }
        public bool IsExecute { get; set; }
        public string ExecuteText { get; set; }
        public ScriptStatus Status { get; set; }
        public string StatusName { get; set; }
        public int MemSize { get; set; }
        public float MemUsed { get; set; }

        public int StackUsed { get; set; } = 100;
        public int HeapUsed { get; set; }

        public bool IsWarning { get; set; }
        public string WarningText { get; set; }

        public bool IdAbort { get; set; }
        public string AbortText { get; set; }

        public int MaxMemSize { get; set; }
        public float MaxMemUsed { get; set; }
        public int MaxStackUsed { get; set; }
        public int MaxHeapUsed { get; set; }
        public bool IsTotalWarning { get; set; }
        public string TotalWarningText { get; set; }
    }
    
    public class ScriptStatusParser
    {
        ScriptStatusModel _scriptStatusModel;
        public ScriptStatusParser(ScriptStatusModel scriptStatusModel)
        {
            _scriptStatusModel = scriptStatusModel; 
        }
        /// <summary>
        /// Expects nine comma fields before the first ':' and five after it. For
        /// "main,1,2,1024,12.5,30,40,0,0:2048,25.5,60,80,1" this sets Name "main", IsExecute from
        /// "1", Status (ScriptStatus)2, MemSize 1024, MemUsed 12.5, StackUsed 30, HeapUsed 40,
        /// MaxMemSize 2048 and so on. Nothing is caught: a missing ':' or field throws
        /// IndexOutOfRangeException, non-numeric text throws FormatException, and fields assigned
        /// before the failure stay changed.
        /// </summary>
        public void Parse(string text)
        {
            string[] text1 = text.Split(':');
            string[] text2 = text1[0].Split(',');
            string[] text3 = text1[1].Split(',');
            _scriptStatusModel.Name = text2[0];
            _scriptStatusModel.IsExecute = text2[1].ToIntToBoolean();
            _scriptStatusModel.ExecuteText = BooleanTextFormating.ToStatusExecuted(_scriptStatusModel.IsExecute);
            // The number is cast to ScriptStatus without a range check, so an unlisted value is
            // stored as is.
            _scriptStatusModel.Status = (ScriptStatus)int.Parse(text2[2]);
            _scriptStatusModel.StatusName = EnumHelper.GetDescription(_scriptStatusModel.Status);
            _scriptStatusModel.MemSize = int.Parse(text2[3]);
            // Float fields use the invariant culture, so a '.' decimal separator parses the same
            // on any locale. The integer fields use int.Parse with the current culture.
            _scriptStatusModel.MemUsed = float.Parse(text2[4], CultureInfo.InvariantCulture);
            _scriptStatusModel.StackUsed = int.Parse(text2[5]);
            _scriptStatusModel.HeapUsed = int.Parse(text2[6]);
            _scriptStatusModel.IsWarning = text2[7].ToIntToBoolean();
            _scriptStatusModel.WarningText = BooleanTextFormating.ToStatusYesNo (_scriptStatusModel.IsWarning);
            _scriptStatusModel.IdAbort = text2[8].ToIntToBoolean();
            _scriptStatusModel.AbortText = BooleanTextFormating.ToStatusYesNo(_scriptStatusModel.IdAbort);

            _scriptStatusModel.MaxMemSize = int.Parse(text3[0]);
            _scriptStatusModel.MaxMemUsed = float.Parse(text3[1], CultureInfo.InvariantCulture);
            _scriptStatusModel.MaxStackUsed = int.Parse(text3[2]);
            _scriptStatusModel.MaxHeapUsed = int.Parse(text3[3]);
            _scriptStatusModel.IsTotalWarning = text3[4].ToIntToBoolean();
            _scriptStatusModel.TotalWarningText = BooleanTextFormating.ToStatusYesNo(_scriptStatusModel.IsTotalWarning);
        }

        /// <summary>
        /// Rebuilds the colon-and-comma layout that Parse reads from the model's current values;
        /// the *Text display properties are not written. Floats go out in the invariant culture, so
        /// MemUsed 12.5 is written as "12.5" on every locale.
        /// </summary>
        public override string ToString()
        {
            return $"{string.Empty}{_scriptStatusModel.Name}{ ","}{_scriptStatusModel.IsExecute.ToIntToString()}" +
                   $"{ ","}{_scriptStatusModel.Status.ToIntToString()}" +
                   $"{string.Format(",{0}", _scriptStatusModel.MemSize)}{ ","}{_scriptStatusModel.MemUsed.ToString(CultureInfo.InvariantCulture)}" +
                   $"{string.Format(",{0}", _scriptStatusModel.StackUsed)}{string.Format(",{0}",_scriptStatusModel.HeapUsed)}" +
                   $"{ ","}{_scriptStatusModel.IsWarning.ToIntToString()}" +
                   $"{ ","}{_scriptStatusModel.IdAbort.ToIntToString()}" +
                   $"{string.Format(":{0}", _scriptStatusModel.MaxMemSize)}{ ","}{_scriptStatusModel.MaxMemUsed.ToString(CultureInfo.InvariantCulture)}" +
                   $"{string.Format(",{0}", _scriptStatusModel.MaxStackUsed)}{string.Format(",{0}", _scriptStatusModel.MaxHeapUsed)}" +
                   $"{ ","}{_scriptStatusModel.IsTotalWarning.ToIntToString()}";
        }


    }


}
