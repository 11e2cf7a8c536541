/*
 * Holds one speed limit, exchanged through the indexed SPEEDPOROG command with a default of 100.
 */
using GSMConf.Domain;
using System.ComponentModel;

namespace GSMConf.Configs.AGST
{
    public class SpeedControl
    {
        //SPEEDPOROG2=100;
        [CommandId("SPEEDPOROG<id>")]
        [DefaultValue(100f)]
        public float speedLimit { get; set; }

    }
}
