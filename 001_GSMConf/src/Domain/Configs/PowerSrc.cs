using System;

namespace GSMConf.Domain.Configs
{
    /// <summary>
    /// Power sources as bits of the POWERSRCAVL and POWERSRCUSED replies (hex).
    /// </summary>
    [Flags]
    public enum PowerSrc
    {
        ExtPower = 0x01,
        IntBat = 0x02,
        ExtBat1 = 0x04,
        ExtBat2 = 0x08,
        External = 0x10,
        Battery = 0x20,
        Reserve = 0x40,
    }
}
