/*
 * Holds a list of CAN service parameters that are filled from CANPARAMSERVICE replies. Two
 * handlers share that command id: the one marked as not a profile command fills the type, database
 * number, hardware number and control text, and the status handler refreshes only the control
 * text. Both return null for every action, so they only parse replies and never produce an
 * outgoing command.
 */
using System.ComponentModel;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.Domain.Command;
using Microsoft.Extensions.Logging;

namespace GSMConf.Configs.AGST
{
    public class AgstCanDBConf : AgstBaseConfig
    {
        /// <summary>
        /// dbParams has no initializer and stays null until something assigns it.
        /// </summary>
        [CommandListAttribute( InBlockCommand = CmdInBlockIndex.Control, ControlParamType = HardModuleParamType.Localization)]
        public BindingList<AgstCanServiceParam> dbParams { get; set; }

        public AgstCanDBConf(ILogger<AgstCanDBConf> logger) : base(logger)
        {
        }
    }
    public class AgstCanServiceParam : CustomConfClass
    {
        private const string command = "CANDISCRPARAM<id>=";
        public string nmb { get; set; }
        public int typeParam { get; set; }
        public int dbNumber { get; set; }
        public int hardNumber { get; set; }
        public string control { get; set; }
        public string param { get; set; }

        [CommandId("CANPARAMSERVICE<id>", NotProfileCmd = true), DefaultValue("")]
        public string GetCanDbParam(int confModuleVer,CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.ReadControl, bool isStatusCmd = false)
        {
            if (action == CommandWorkActions.ReadReply && reply != null)
            {
                // At least six fields are needed; fields 3 and 4 are not read, and a non-numeric
                // field leaves the previous value of that property in place.
                string[] parts = reply.reply.Split(',');
                if (parts.Length >= 6)
                {
                    if (int.TryParse(parts[0], out int res)) typeParam = res;
                    if (int.TryParse(parts[1], out res)) dbNumber = res;
                    if (int.TryParse(parts[2], out res)) hardNumber = res;
                    control = parts[5];
                }
            }
            return null;
        }

        [CommandId("CANPARAMSERVICE<id>", StatusCmd = true), DefaultValue("")]
        public string GetCanDbParamStatused(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.ReadControl, bool isStatusCmd = false)
        {
            if (action == CommandWorkActions.ReadReply && reply != null)
            {
                // Same six-field rule as the other handler, but only field 5 is taken, so status
                // polling updates the control text without touching the numbers.
                string[] parts = reply.reply.Split(',');
                if (parts.Length >= 6)
                {
                    control = parts[5];
                }
            }
            return null;
        }
    }

}
