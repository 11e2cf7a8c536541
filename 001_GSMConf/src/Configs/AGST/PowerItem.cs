/*
 * Describes one power source indicator: its on and off images, the level parameter it shows and
 * the text of its last reading. UpdateItem formats the reply and picks the image from the shared
 * AgstEconomyConfig.powerUsedIs flags.
 */
using System;
using DevExpress.Utils.Svg;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using static GSMConf.Domain.Device.CommandEntry;
using System.Globalization;
using GSMConf.Domain.Configs;

namespace GSMConf.Configs.AGST
{
    public class PowerItem
    { 
        /// <summary>
        /// On agstMobile devices, the millivolt battery parameter is replaced by the mobile battery
        /// one. This switches Type to Percent and sets a tooltip.
        /// </summary>
        public PowerItem (TypeDevevice typeDevevice, SvgImage on, SvgImage off, LevelParamID id)
        {
            imageOff = off;
            imageOn = on;
            Id = id;
            if (Id == LevelParamID.PovarBatteryVoltMillivolts && typeDevevice.HasFlag(TypeDevevice.agstMobile))
            {
                Id = LevelParamID.PovarMobileBattery;
                ToolTip = ResourceTextConfig.PowerItem_PowerItem_LevelBattaryMobile_ToolTip;
            }
        }
        private SvgImage imageOff;
        private SvgImage imageOn;
        public SvgImage currImage;
        public string Volt;
        public LevelParamID Id;
        public string ToolTip;
        public bool InStatusBar;

        /// <summary>
        /// Last raw reading of the level parameter.
        /// </summary>
        public int Value;

        public TypeConfigNumber Type => Id == LevelParamID.PovarMobileBattery ? TypeConfigNumber.Percent : TypeConfigNumber.Millivolts;

        public void UpdateItem(PowerSrc type,  CommandEntry cmd)
        {
            if (Id == LevelParamID.PovarMobileBattery) SetCharge(cmd);
            else 
                SetVolt(cmd);
            currImage = AgstEconomyConfig.powerUsedIs.HasFlag(type) ? imageOn : imageOff;
        }

        private void SetCharge(CommandEntry cmd)
        {          
            ParseCmd(cmd, "%");
        }

        private void SetVolt(CommandEntry cmd)
        {
            ParseCmd(cmd, GlobalText.Volt);
        }

        /// <summary>
        /// Reads the second comma-separated field in the invariant culture and shows it with one
        /// decimal in the current culture, so "1,12.34" becomes "12.3" plus the unit. A null, short
        /// or unreadable reply leaves Volt unchanged.
        /// </summary>
        private void ParseCmd(CommandEntry cmd, string modifier)
        {
            var m = cmd?.reply?.reply?.Split(',');
            if (m != null && m.Length > 1 && Single.TryParse(m[1], NumberStyles.Float, CultureInfo.InvariantCulture.NumberFormat, out float v))
            {
                this.Volt = v.ToString("0.0") + " " + modifier;
            }
        }
    }
}
