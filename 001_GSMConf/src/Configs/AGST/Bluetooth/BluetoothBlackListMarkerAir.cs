/*
 * Stores one integer serial number and converts it to and from the LABELSLIST command text.
 * BlueBlackListMarkerAir creates its BlackListMarkerAir in the constructor, and
 * BlackListMarkerAirPin reads and writes that same SerialNumber field. GetBluetoothBlackList
 * parses a read reply into the number, builds the write command from it, or builds the bare query,
 * depending on the action passed in.
 */
using GSMConf.Domain;
using GSMConf.Domain.Command;
using GSMConf.Domain.Device;
using System.ComponentModel;

namespace GSMConf.Configs.AGST.Bluetooth
{
    public class BlackListMarkerAir
    {
        public int SerialNumber { get; set; }
    }
    public class BlueBlackListMarkerAir
    {
        public BlackListMarkerAir BlackListMarkerAir { get; set; }
        public int BlackListMarkerAirPin
        {
            get
            {
                return BlackListMarkerAir.SerialNumber;
            }
            set
            {
                BlackListMarkerAir.SerialNumber = value;
            }
        }
        public BlueBlackListMarkerAir()
        {
            // Created here so that BlackListMarkerAirPin and GetBluetoothBlackList have an object
            // to work on from the start.
            BlackListMarkerAir = new BlackListMarkerAir();
        }

        [CommandId("LABELSLIST<id>",CmdIndexMinLen =2, ConfModuleMinVer =7)]
        [DefaultValue("0")]
        public string GetBluetoothBlackList(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.None,
            bool isStatusCmd = false)
        {
            // Only a Read that has a non-null reply text updates the number; a Read without one
            // falls through to return null.
            if (action == CommandWorkActions.Read && reply != null && reply.reply!=null)
            {
                if (int.TryParse(reply.reply, out int a))
                {
                    BlackListMarkerAir.SerialNumber = a;
                }
                else
                {
                    // A reply that is not an integer, including empty text, stores -1 rather than
                    // keeping the previous value.
                    BlackListMarkerAir.SerialNumber = -1;
                }
            }
            else if (action == CommandWorkActions.Write)
            {
                // For example, SerialNumber 42 gives "LABELSLIST<id>=42;", with the <id> text kept
                // exactly as written.
                return $"LABELSLIST<id>={BlackListMarkerAir.SerialNumber};";
            }
            else if (action == CommandWorkActions.MakeRead)
            {
                return $"LABELSLIST<id>";
            }
            return null;
        }
    }
}
