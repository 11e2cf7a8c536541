/*
 * Holds the Bluetooth marker settings. Several on/off commands map "1" and "0" onto bool
 * properties. The PIN source depends on the module version: the single MKWLPIN value applies to
 * version 5, while from version 6 each BluePinCommand entry carries its own pin. BluetoothPins
 * hides this split by returning whichever set matches ConfigModule.version. The command attributes
 * limit each setting to a range of module versions.
 */
using System.Collections.Generic;
using System.ComponentModel;
using GSMConf.Configs.AGST.Bluetooth;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.Domain.MyExtention;
using Microsoft.Extensions.Logging;

namespace GSMConf.Configs.AGST
{
    public class AgstMarkerAirConfig : AgstBaseConfig
    {

        [CommandId("BLELABEL", ConfModuleMinVer = 2)]
        [DefaultValue("")]
        public string bleLabel
        {
            // Only "1" sets the flag. The getter writes "1" or "0", even though the declared
            // default is an empty string.
            get { return !blueLableBool ? "0" : "1"; }
            set { blueLableBool = value == "1"; }
        }

        public bool blueLableBool { get; set; }

        [CommandId("BLENAMES", ConfModuleMinVer = 5)]
        [DefaultValue("")]
        public string bleNames
        {
            get { return !bleNamesBool ? "0" : "1"; }
            set { bleNamesBool = value == "1"; }
        }

        public bool bleNamesBool { get; set; }

        [CommandId("BLECOORDS", ConfModuleMinVer = 5)]
        [DefaultValue("")]
        public string bleCoords
        {
            get { return !bleCoordsBool ? "0" : "1"; }
            set { bleCoordsBool = value == "1"; }
        }

        public bool bleCoordsBool { get; set; }

        [CommandId("BLERSSI", ConfModuleMinVer = 6)]
        [DefaultValue("")]
        public string blueRssi
        {
            get => IsBlueRssi.ToIntToString();
            // Conversion in both directions goes through the ToIntToString and ToIntToBoolean
            // extensions rather than direct string comparison.
            set => IsBlueRssi = value.ToIntToBoolean();
        }

        public bool IsBlueRssi { get; set; } = false;

        /// <summary>
        /// This private field backs the MKWLPIN command, which applies only when the module version
        /// is exactly 5.
        /// </summary>
        private BluetoothPin PinMkwl = new BluetoothPin();

        [CommandId("MKWLPIN", ConfModuleMinVer = 5, ConfModuleMaxVer = 5)]
        [DefaultValue("")]
        public string pinMkwl
        {
            get { return PinMkwl.Pin; }
            set { PinMkwl.Pin = value; }
        }

        [CommandList(CustomCount = 10)]
        public BindingList<BluePinCommand> BluetoothGroupCommandRequests { get; set; } = new BindingList<BluePinCommand>();

        [CommandId("BLEIDREPEATWRITE", ConfModuleMinVer = 3)]
        [DefaultValue("")]
        public string bleRepeatPeriod { get; set; }

        [CommandList(HardModuleParamType.Any, ExtendedIndex = 0)]
        public BindingList<BlueBlackListMarkerAir> BlueBlackListMarkerAir { get; set; } = new BindingList<BlueBlackListMarkerAir>();

        public  List<BluetoothPin> BluetoothPins
        {
            get
            {
                var pins = new List<BluetoothPin>();

                // Below version 6, the list holds just the single MKWL pin. From version 6 on, it
                // holds one pin per group command entry, in list order. A new list is built on
                // every read, so adding to the result does not change the configuration.
                if (ConfigModule.version < 6)
                {
                    pins.Add(PinMkwl);
                }
                else
                {
                    foreach (var comand in BluetoothGroupCommandRequests)
                    {
                        pins.Add(comand.BluetoothPin);
                    }
                }    

                return pins;
            }
        }
        public AgstMarkerAirConfig(ILogger<AgstMarkerAirConfig> logger) 
        : base(logger)
        {}
    }
}
