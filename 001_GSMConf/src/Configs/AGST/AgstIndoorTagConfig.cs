/*
 * Adds indoor-tag settings to the shared base config: UWB navigation on or off, the UWB channel,
 * and the indoor navigation filter mode and size. UWB navigation is kept as the bool IsUwbNav and
 * exposed to the UWBNAV command as a string through the ToIntToString and ToIntToBoolean
 * extensions. That command names Mobile as its Filter.
 */
using GSMConf.Domain;
using GSMConf.Domain.MyExtention;
using Microsoft.Extensions.Logging;
using System.ComponentModel;

namespace GSMConf.Configs.AGST
{

    public class AgstIndoorTagConfig : AgstBaseConfig
    {
        public AgstIndoorTagConfig(ILogger<AgstIndoorTagConfig> logger) : base(logger) { }

        [CommandId("UWBNAV", Filter = TypeDevevice.Mobile)]
        [DefaultValue("0")]
        public string UwbNav
        {
            get { return IsUwbNav.ToIntToString(); }
            set { IsUwbNav = value.ToIntToBoolean(); }
        }
        public bool IsUwbNav { get; set; }

        [CommandId("UWBCHANNEL")]
        [DefaultValue(0)]
        public int UwbChannel { get; set; }

        [CommandId("INDOORNAVFILTERMODE")]
        [DefaultValue(0)]
        public int NavigationFilterMode { get; set; }

        [CommandId("INDOORNAVFILTERSIZE")]
        [DefaultValue(0)]
        public int NavigationFilterSize { get; set; }



    }
}
