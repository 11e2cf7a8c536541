/*
 * Holds one temperature entry of the device: a sensor address sent through the indexed
 * TEMPSINGLEADDR setting, and status read through TEMPPARAMS that fills isGood and currVal.
 * CommandWork acts only when asked to parse a reply and always returns null.
 */
using GSMConf.Domain;
using GSMConf.Domain.Device;
using System;
using System.ComponentModel;
using Command = GSMConf.Domain.Command;

namespace GSMConf.Configs.AGST
{
    public class Agst1WireTemp : CustomConfClass //Temperature
    {
        public bool isGood { get; set; }
        public string currVal { get; set; }

        [DefaultValue("0")]
        public string nmb { get; set; } //Порядковый номер конфигурации

        [CommandId("TEMPPARAMS<id>", StatusCmd = true)]
        [DefaultValue("0")]
        public string CommandWork(int confModuleVer, CommandReplyEntry reply = null, Command.CommandWorkActions action = Command.CommandWorkActions.None, bool isStatusCmd = false)
        {
            if (action == Command.CommandWorkActions.Parse && reply != null)
            {

                string[] str = reply.reply.Split(',');
                // Only a reply with exactly three comma-separated fields is used. For example,
                // "x,1,23.5" sets isGood to true and currVal to "23.5". Any other field count
                // leaves both values as they were.
                if (str.Length == 3)
                {
                    isGood = str[1] == "1";
                    currVal = str[2];
                }
            }
            return null;
        }

        [CommandId("TEMPSINGLEADDR<id>")]
        [DefaultValue("FFFFFFFFFFFF")]
        public string addr { get; set; } = "FFFFFFFFFFFF";

    }

}
