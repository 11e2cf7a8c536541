/*
 * Binds the BLEADDSAFEGROUP<id> and BLEADDSAFETRESHOLD<id> commands to one BluetoothGroup created
 * in the constructor. Each handler loads its number into Tag or Rssi, saves it back as
 * "CMD=value;", or returns the query name prefixed with "G". The "<id>" text stays literal here.
 */
using System;
using System.ComponentModel;
using GSMConf.Domain;
using GSMConf.Domain.Command;
using GSMConf.Domain.Device;

namespace GSMConf.Configs.AGST.ModuleUwb
{
    public class BluetoothGroupCommandRequest
    {
        public BluetoothGroup BluetoothGroup { get; set; }
        public BluetoothGroupCommandRequest()
        {
            BluetoothGroup = new BluetoothGroup();
        }

        /// <summary>
        /// Load uses Convert.ToInt32, which throws on non-numeric text and is not caught here. It
        /// also skips the 0..255 bounding that TagText applies. Save gives, for example,
        /// "BLEADDSAFEGROUP&lt;id&gt;=3;".
        /// </summary>
        [CommandId("BLEADDSAFEGROUP<id>", CmdIndexMinLen = 1, ConfModuleMinVer = 4)]
        [DefaultValue("0")]
        public string GetTagGroup(int confModuleVer, CommandReplyEntry reply = null,
            CommandWorkActions action = CommandWorkActions.NONE, bool isStatusCmd = false)
        {
            if (action == CommandWorkActions.Load)
            {
                if (reply != null && reply.reply  != null)
                {
                    BluetoothGroup.Tag = Convert.ToInt32(reply.reply);
                }
            }
            else if (action == CommandWorkActions.Save)
            {
                return $"BLEADDSAFEGROUP<id>={BluetoothGroup.Tag};";
            }
            else if (action == CommandWorkActions.GetCmd)
            {
                return "GBLEADDSAFEGROUP<id>";
            }
            
            return null;
        }
        
        
        /// <summary>
        /// Load writes Rssi directly, bypassing the -255..-1 bounding in RssiText, and throws on
        /// non-numeric text. Save gives, for example, "BLEADDSAFETRESHOLD&lt;id&gt;=-70;".
        /// </summary>
        [CommandId("BLEADDSAFETRESHOLD<id>", CmdIndexMinLen = 1, ConfModuleMinVer = 4)]
        [DefaultValue("0")]
        public string GetSafeGroup(int confModuleVer, CommandReplyEntry reply = null,
            CommandWorkActions action = CommandWorkActions.NONE, bool isStatusCmd = false)
        {
            if (action == CommandWorkActions.Load)
            {
                if (reply != null && reply.reply  != null)
                {
                    BluetoothGroup.Rssi = Convert.ToInt32(reply.reply);
                }
            }
            else if (action == CommandWorkActions.Save)
            {
                return $"BLEADDSAFETRESHOLD<id>={BluetoothGroup.Rssi};";
            }
            else if (action == CommandWorkActions.GetCmd)
            {
                return "GBLEADDSAFETRESHOLD<id>";
            }
            
            return null;
        }
        
    }
    
    
}
