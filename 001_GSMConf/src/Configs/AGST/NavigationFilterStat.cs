/*
 * Holds navigation filter statistics read from one device reply of the form "T:f0,f1,...".
 * ParseCommand takes the value before the first ':' as TimeToCollectStatistics and reads the
 * comma-separated fields after it in a fixed order. VersionModule must be set beforehand, because
 * fields 12 and 13 are read only when it is 12 or more.
 */
using GSMConf.Domain.Command;
using GSMConf.Domain.Device;
using static GSMConf.Domain.Device.CommandEntry;

namespace GSMConf.Configs.AGST
{
    public class NavigationFilterStat
    {
        public int VersionModule { get; set; }
        public int TimeToCollectStatistics { get; set; }
        public int FilterDistInternal { get; set; }
        public int FilterCountSputnik { get; set; }
        public int FilterHdop { get; set; }
        public int FilterSpeed { get; set; }
        public int FilterAccel { get; set; }
        public int FilterDistentionConfigured { get; set; }
        public int FilterMinElevation { get; set; }
        public int FilterMaxElevation { get; set; }
        public int FilterLocator { get; set; }
        public int FilterBack { get; set; }
        public int FilterStick { get; set; }
        public int TimeNoNavByEconomy { get; set; }
        public int DiscrepancyTimeNavigationWithNtp { get; set; }
        public int TimeNoNavWithLackCoordinate { get; set; }

        
        /// <summary>
        /// Blank text leaves all values unchanged. A missing field raises IndexOutOfRangeException
        /// and a non-numeric one FormatException, with properties parsed before the failure already
        /// overwritten. Extra fields are ignored.
        /// </summary>
        public void ParseCommand(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return;
            var strings = text.Split(':');
            this.TimeToCollectStatistics = int.Parse(strings[0]);
            var strings2 = strings[1].Split(',');
            this.FilterDistInternal = int.Parse(strings2[0]);
            this.FilterCountSputnik = int.Parse(strings2[1]);
            this.FilterHdop = int.Parse(strings2[2]);
            this.FilterSpeed = int.Parse(strings2[3]);
            this.FilterAccel = int.Parse(strings2[4]);
            this.FilterDistentionConfigured = int.Parse(strings2[5]);
            this.FilterMinElevation = int.Parse(strings2[6]);
            this.FilterMaxElevation = int.Parse(strings2[7]);
            this.FilterLocator = int.Parse(strings2[8]);
            this.FilterBack = int.Parse(strings2[9]);
            this.FilterStick = int.Parse(strings2[10]);
            this.TimeNoNavByEconomy = int.Parse(strings2[11]);
            // With VersionModule below 12, the last two properties keep their earlier values.
            if (VersionModule >= 12)
            {
                this.DiscrepancyTimeNavigationWithNtp = int.Parse(strings2[12]);
                this.TimeNoNavWithLackCoordinate = int.Parse(strings2[13]);
            }
        }
    }


}
