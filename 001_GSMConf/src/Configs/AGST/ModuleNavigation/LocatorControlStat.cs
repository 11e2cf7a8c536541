/*
 * Turns one comma-separated locator status reply into display strings for coordinates, accuracy,
 * yes/no flags and joined cause texts. ParseCommand does all the work, and CompiledBaseStation
 * formats the base-station part of the determinant text. VersionModule is never set by this code.
 */
using System.Collections.Generic;
using System.Linq;
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.Domain.MyExtention;

namespace GSMConf.Configs.AGST.ModuleNavigation
{
    public class LocatorControlStat
    {
        public int VersionModule { get; set; }

        public int TimeLastCoordinate { get; set; }

        public string Latitude { get; set; }

        public string Longitude { get; set; }

        public string Coords => Longitude + ", " + Latitude;

        public int Accuracy { get; set; }


        public string Spoof { get; set; }


        public string SaveCoords { get; set; }


        public string CoordinateDeterminant { get; set; }


        public string ReasonRecording { get; set; }


        /// <summary>
        /// There is no length check: fewer than 20 fields throws IndexOutOfRangeException, and a
        /// non-numeric field 0 or 5 throws from int.Parse. Properties are assigned in order, so on
        /// failure the earlier ones already hold new values. Layout: 0 time, 1-4 coordinates, 5
        /// accuracy, 6 spoof, 7 save, 8 first determinant flag, 9-11 base-station flags, 12-19
        /// recording causes.
        /// </summary>
        public void ParseCommand(string text)
        {
            var dataSplit = text.Split(',');

            TimeLastCoordinate = int.Parse(dataSplit[0]);
            
            var latDir = dataSplit[1];
            var latMin =  dataSplit[2];
            var latitude =
                CoordinateConverter.ConvertLatitudeDegMinSecToDecimalCoordinate(latDir, latMin);

            var longDir = dataSplit[3];
            var longMin =  dataSplit[4];
            var longitude =
                CoordinateConverter.ConvertLongitudeDegMinSecToDecimalCoordinate(longDir, longMin);
            
            Longitude = CoordinateConverter.FormatDecimalCoordinate(latitude);
            Latitude = CoordinateConverter.FormatDecimalCoordinate(longitude);
            
            
            Accuracy = int.Parse(dataSplit[5]);

            Spoof = dataSplit[6].ToIntToBoolean()
                ? GlobalText.Yes
                : GlobalText.Not;

            
            SaveCoords = dataSplit[7].ToIntToBoolean()
                ? GlobalText.Yes
                : GlobalText.Not;
            
            // Example: field 8 set and flags 9 and 11 set gives the text for field 8, then the
            // base-station template filled with "GSM, WCDMA", joined by ", ".
            List<string>wayCoords = new List<string>();
            if (dataSplit[8].ToIntToBoolean())
            {
                wayCoords.Add(ResourceTextConfig.LocatorControlStat_ParseCommand_8);
            }

            var compiledBaseStation = CompiledBaseStation(new[]
                {dataSplit[9].ToIntToBoolean(), dataSplit[10].ToIntToBoolean(), dataSplit[11].ToIntToBoolean()});
            
            if (!string.IsNullOrWhiteSpace(compiledBaseStation))
            {
                wayCoords.Add(compiledBaseStation);
            }
            CoordinateDeterminant = string.Join(", ", wayCoords);
            

            var list = new List<string>();
            
            if (dataSplit[12].ToIntToBoolean())
            {
                list.Add(ResourceTextConfig.LocatorControlStat_ParseCommand_12);
            }
            if (dataSplit[13].ToIntToBoolean())
            {
                list.Add(ResourceTextConfig.LocatorControlStat_ParseCommand_13);
            }
            if (dataSplit[14].ToIntToBoolean())
            {
                list.Add(ResourceTextConfig.LocatorControlStat_ParseCommand_14);
            }
            if (dataSplit[15].ToIntToBoolean())
            {
                list.Add(ResourceTextConfig.LocatorControlStat_ParseCommand_15);
            }
            if (dataSplit[16].ToIntToBoolean())
            {
                list.Add(ResourceTextConfig.LocatorControlStat_ParseCommand_16);
            }
            if (dataSplit[17].ToIntToBoolean())
            {
                list.Add(ResourceTextConfig.LocatorControlStat_ParseCommand_17);
            }
            if (dataSplit[18].ToIntToBoolean())
            {
                list.Add(ResourceTextConfig.LocatorControlStat_ParseCommand_18);
            }
            if (dataSplit[19].ToIntToBoolean())
            {
                list.Add(ResourceTextConfig.LocatorControlStat_ParseCommand_19);
            }
            
            // Empty string when none of fields 12-19 is set.
            ReasonRecording = string.Join(", ", list); 
        }

        /// <summary>
        /// Flags are read in GSM, LTE, WCDMA order. It returns null when none is set, including for
        /// an empty array, which the caller's whitespace check then drops. When any flag is set it
        /// reads indexes 0 to 2, so at least three elements are needed.
        /// </summary>
        public string CompiledBaseStation(bool [] baseStation)
        {
            if (!baseStation.Any(x => x))
            {
                return null;
            }

            var list = new List<string>();
            if (baseStation[0])
            {
                list.Add("GSM");
            }
            if (baseStation[1])
            {
                list.Add("LTE");
            }
            if (baseStation[2])
            {
                list.Add("WCDMA");
            }
            
            return string.Format(ResourceTextConfig.LocatorControlStat_CompiledBaseStation, string.Join(", ", list));
        }
    }
    
    
}
