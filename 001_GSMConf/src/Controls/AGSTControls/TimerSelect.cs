/*
 * Holds a boolean flag and an integer as settable properties, with no logic.
 */
using System.Data.Common;

namespace GSMConf.Controls.AGSTControls
{
    public class TimerSelect
    {
        public bool select { get; set; }
        public int prop { get; set; }
    }
}
