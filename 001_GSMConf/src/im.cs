/*
 * Small internal types: window show states, a settings scope, a serializable WINDOWPLACEMENT
 * struct of placement fields, and a firmware update channel whose members carry ResourceEnum
 * description keys. Every enum value is set explicitly, so stored or compared integers stay the
 * same if members are reordered.
 */
using System;

namespace GSMConf
{
    internal enum ShowWindowCommands : int
    {
        Hide = 0,
        Normal = 1,
        Minimized = 2,
        Maximized = 3,
    }
    internal enum TypeSettings : int
    {
        Inside = 0,
        Outside = 1,
        All = 2,
    }

    [Serializable]
    internal struct WINDOWPLACEMENT
    {
        public int length;
        public int flags;
        public ShowWindowCommands showCmd;
        public System.Drawing.Point ptMinPosition;
        public System.Drawing.Point ptMaxPosition;
        public System.Drawing.Rectangle rcNormalPosition;
    }
    internal enum UpdatesType : int
    {
        [Domain.DescriptionResource(typeof(ResourceEnum), "UpdatesType_STABLE_FW")]
        STABLE_FW = 0,

        [Domain.DescriptionResource(typeof(ResourceEnum), "UpdatesType_ALFA_FW")]
        ALFA_FW = 1,

        [Domain.DescriptionResource(typeof(ResourceEnum), "UpdatesType_BETA_FW")]
        BETA_FW = 2,
    }
}
