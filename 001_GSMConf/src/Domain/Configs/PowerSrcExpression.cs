using DevExpress.Utils.Svg;
using GSMConf.Domain.Device;

namespace GSMConf.Domain.Configs
{
    /// <summary>
    /// What the power page shows for a source: its image and the level parameter that reads its
    /// voltage.
    /// </summary>
    public static class PowerSrcExpression
    {
        public static SvgImage GetSvgImageOffOn(PowerSrc source, bool on)
        {
            return on ? Resources.green : Resources.grey;
        }

        /// <summary>
        /// The battery gives the battery voltage id; PowerItem turns it into the charge id on
        /// mobile devices.
        /// </summary>
        public static LevelParamID GetLevelParameterID(PowerSrc source, IAGDeviceBase device)
        {
            switch (source)
            {
                case PowerSrc.IntBat:
                case PowerSrc.Battery:
                    return LevelParamID.PovarBatteryVoltMillivolts;
                case PowerSrc.ExtBat1:
                    return LevelParamID.PovarExtBat1VoltMillivolts;
                case PowerSrc.ExtBat2:
                case PowerSrc.Reserve:
                    return LevelParamID.PovarExtBat2VoltMillivolts;
                default:
                    return LevelParamID.PovarExtPowerVoltMillivolts;
            }
        }
    }
}
