/*
 * Plain data holder pairing a settable string name with a CANidType value.
 */
using GSMConf.Configs.AGST;

namespace GSMConf.Controls.AGSTControls
{
    public class IdTypeEditorMember
    {
        public string name { get; set; } 
        public CANidType id { get; set; }
    }
}
