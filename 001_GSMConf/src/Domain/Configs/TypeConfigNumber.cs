using System.ComponentModel;

namespace GSMConf.Domain.Configs
{
    /// <summary>
    /// What a level parameter's raw number measures.
    /// </summary>
    public enum TypeConfigNumber
    {
        [Description("Voltage")]
        Millivolts,

        [Description("Charge")]
        Percent,
    }
}
