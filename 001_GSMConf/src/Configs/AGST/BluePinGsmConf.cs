/*
 * Exposes a Bluetooth PIN through the indexed BLEPIN command, available from module version 6.
 * GetTagGroup returns the read request for Get, builds the write command from BluetoothPin.Pin for
 * Write, and stores a parsed reply back into the same BluetoothPin.
 */
using GSMConf.Domain;
using GSMConf.Domain.Device;
using System.ComponentModel;
using Command = GSMConf.Domain.Command;


namespace GSMConf.Configs.AGST
{
    public class BluePinCommand
    {
        public BluetoothPin BluetoothPin { get; set; }
        public BluePinCommand()
        {
            BluetoothPin = new BluetoothPin();
        }




        [CommandId("BLEPIN<id>", CmdIndexMinLen = 2, ConfModuleMinVer = 6)]
        [DefaultValue("0")]
        public string GetTagGroup(int confModuleVer, CommandReplyEntry reply = null, Command.CommandWorkActions action = Command.CommandWorkActions.None, bool isStatusCmd = false)
        {
            // The expression groups as (action test & reply != null) && reply.reply != null, so
            // reply.reply is read only when reply exists. A Parse with no reply text falls through
            // to the final return null.
            if (action == Command.CommandWorkActions.Parse & reply != null && reply.reply != null)
            {
                BluetoothPin.Pin = reply.reply;

            }
            else if (action == Command.CommandWorkActions.Write)
            {
                // Produces, for example, "BLEPIN<id>=1234;", with the <id> placeholder kept as it
                // is in the returned text.
                return "BLEPIN<id>=" + BluetoothPin.Pin + ";";
            }
            else if (action == Command.CommandWorkActions.Get)
            {
                return "BLEPIN<id>";
            }
            return null;
        }



    }

    public class BluetoothPin
    {
        public string Pin { get; set; }
    }
}
