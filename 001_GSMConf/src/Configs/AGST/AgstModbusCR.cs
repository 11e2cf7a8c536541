/*
 * Holds the Modbus settings of one device: its address, firmware version, serial number and an id
 * taken from a status reply. VersionCmd returns the query text for GET. On GetParse it reads the
 * firmware version and serial number from the comma-separated reply and leaves both fields
 * unchanged for SET and other actions.
 */
using GSMConf.Domain;
using GSMConf.Domain.Command;
using GSMConf.Domain.Device;
using GSMConf.Domain.MyExtention;
using System;

namespace GSMConf.Configs.AGST
{
    public class AgstModbusCR : CustomConfClass
    {
        public string idbuffer;

        [CommandId("AGCR<id>", CmdIndexMinLen = 2, HEX = true)]
        [System.ComponentModel.DefaultValueAttribute("FF")]
        public string addr { get; set; }

        public string fwVersion { get; set; }

        public string serial { get; set; }

        [CommandId("AGCRVERSIONSN<id>", OverrideGetCmd = true, OnceLoadCmd = true, ConfModuleMinVer = 2, StatusCmd = true)]
        public string VersionCmd(int confModuleVer, CommandReplyEntry reply = null, CommandWorkActions action = CommandWorkActions.GET, bool isStatusCmd = false)
        {
            switch (action)
            {
                case CommandWorkActions.GET:
                    return string.Format("AGCRVERSIONSN=<id>;");
                case CommandWorkActions.SET:
                    break;
                case CommandWorkActions.GetParse:
                    if (reply is not null)
                    {
                        var parts = reply.reply.Split(',');
                        // A reply with fewer than three fields is ignored and earlier values stay.
                        // For example, "x,1.2,N/A" sets fwVersion to "1.2" and serial to "".
                        if (parts.Length < 3)
                        {
                            break;
                        }

                        this.fwVersion = parts[1] == "N/A" ? "" : parts[1];
                        this.serial = parts[2] == "N/A" ? "" : parts[2];
                    }

                    break;
                default:
                    break;
            }

            return null;
        }
        [CommandId("MODBUSIDCONTROL<id>", StatusCmd = true)]
        [System.ComponentModel.DefaultValueAttribute("FF")]
        public string id
        {
            get
            {
                return this.idbuffer;
            }
            set
            {
                // Only the third comma field is kept, so "a,b,05" stores "05". A null value or one
                // with fewer than three fields clears the buffer to null.
                var arr = value?.Split(',');
                if (arr?.Length > 2)
                {
                    idbuffer = arr[2];
                }
                else
                {
                    idbuffer = null;
                }
            }
        }
        public string nmb { get; set; }
    }
}
