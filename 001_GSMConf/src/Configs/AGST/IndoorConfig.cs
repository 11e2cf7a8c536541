/*
 * Holds indoor positioning settings: the UWB channel, anchor coordinates and a Wi-Fi access point
 * configuration. The constructor creates both helper objects, and each is bound to one command
 * method that formats it for a write or fills it from a reply. This goes through the Parse and
 * GetFormateWrite overrides declared on CommandParseAbstract. Both command methods accept only
 * Write and a Parse that has a reply; any other action, such as Get, throws
 * ArgumentOutOfRangeException.
 */
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.Domain.MyExtention;
using Microsoft.Extensions.Logging;
using System;
using System.ComponentModel;
using Command = GSMConf.Domain.Command;

namespace GSMConf.Configs.AGST
{
    public class AgstIndoorConfig : AgstBaseConfig
    {
        public IndoorAnchorCoordinate IndoorAnchorCoordinate { get; set; }
        public IndoorWifiConfiguration IndoorWifiConfiguration { get; set; }

        public AgstIndoorConfig(ILogger<AgstIndoorConfig> logger) : base(logger)
        {
            IndoorAnchorCoordinate = new IndoorAnchorCoordinate();
            IndoorWifiConfiguration = new IndoorWifiConfiguration();
        }

        [CommandId("UWBCHANNEL")]
        [DefaultValue(0)]
        public int UwbChannel { get; set; }

        [CommandId("ANCHORCOORDS")]
        [DefaultValue("")]
        public string GetCanLevelParam(int confModuleVer, CommandReplyEntry reply = null, Command.CommandWorkActions action = Command.CommandWorkActions.None, bool isStatusCmd = false)
        {
            switch (action)
            {
                case Command.CommandWorkActions.Write:
                    // Builds "ANCHORCOORDS=lat,lon,alt;" from the current values, in the same
                    // field order that Parse reads.
                    return "ANCHORCOORDS=" + IndoorAnchorCoordinate.GetFormateWrite() + ";";
                case Command.CommandWorkActions.Parse when reply != null:
                    IndoorAnchorCoordinate.Parse(reply.reply);
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
            return null;
        }

        [CommandId("WIFIAPCONFIG")]
        [DefaultValue("")]
        public string GetNavigationFilterIndoor(int confModuleVer, CommandReplyEntry reply = null, Command.CommandWorkActions action = Command.CommandWorkActions.None, bool isStatusCmd = false)
        {
            switch (action)
            {
                case Command.CommandWorkActions.Write:
                    // Builds "WIFIAPCONFIG=flag,ssid,password;" from the current values.
                    return "WIFIAPCONFIG=" + IndoorWifiConfiguration.GetFormateWrite() + ";";
                case Command.CommandWorkActions.Parse when reply != null:
                    IndoorWifiConfiguration.Parse(reply.reply);
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
            return null;
        }
    }



    public class IndoorAnchorCoordinate : CommandParseAbstract
    {
        public double LatitudeDecimal { get; set; }
        public double LongitudeDecimal { get; set; }
        public int Altitude { get; set; }



        /// <summary>
        /// A reply without exactly three fields resets all three values to zero rather than keeping
        /// the old ones. A field that ParseAny cannot read becomes 0.
        /// </summary>
        public override void Parse(string reply)
        {
            var str = SimpleParse(reply);
            if (str.Length != 3)
            {
                LatitudeDecimal = 0;
                LongitudeDecimal = 0;
                Altitude = 0;
                return;
            }
            LatitudeDecimal = DoubleExtention.ParseAny(str[0]) ?? 0;
            LongitudeDecimal = DoubleExtention.ParseAny(str[1]) ?? 0;
            Altitude = IntExtention.ParseAny(str[2]) ?? 0;


        }

        /// <summary>
        /// Latitude and longitude are formatted through CoordinateConverter.FormatDecimalCoordinate
        /// and the altitude as a plain integer, joined with commas.
        /// </summary>
        public override string GetFormateWrite()
        {
            return $"{CoordinateConverter.FormatDecimalCoordinate(LatitudeDecimal)}," +
                   $"{CoordinateConverter.FormatDecimalCoordinate(LongitudeDecimal)}," +
                   $"{Altitude}";
        }
    }
    public class IndoorWifiConfiguration : CommandParseAbstract
    {
        public bool IsEnable { get; set; }
        public string Ssid { get; set; }
        public string Password { get; set; }

        /// <summary>
        /// A reply without exactly three fields turns the access point off and clears both the SSID
        /// and the password.
        /// </summary>
        public override void Parse(string reply)
        {
            var str = SimpleParse(reply);
            if (str.Length != 3)
            {
                IsEnable = false;
                Ssid = "";
                Password = "";
                return;
            }
            IsEnable = str[0].ToIntToBoolean();
            Ssid = str[1];
            Password = str[2];

        }

        /// <summary>
        /// The SSID and password pass through GetMaxLength with limits of 32 and 64, and the flag
        /// through ToIntToString, before they are joined with commas in Parse order.
        /// </summary>
        public override string GetFormateWrite()
        {
            string formatedSsid = Ssid.GetMaxLength(32);
            string formatedPassword = Password.GetMaxLength(64);
            return $"{IsEnable.ToIntToString()}," +
                   $"{formatedSsid}," +
                   $"{formatedPassword}";
        }
    }
}
