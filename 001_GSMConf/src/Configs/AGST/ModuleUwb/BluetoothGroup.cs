/*
 * Holds one Bluetooth safe-group entry: a tag number and an RSSI threshold. Each has a text
 * property for editing. The setters parse and bound the text, falling back to a default on bad
 * input, and the tag getter shows the UwbSaveTagGroup description.
 */
using GSMConf.Domain;
using GSMConf.Domain.Device;
using GSMConf.Domain.Utility;

namespace GSMConf.Configs.AGST.ModuleUwb
{
    public class BluetoothGroup
    {
        public int Tag { get; set; }

        public string TagText
        {
            get => ((UwbSaveTagGroup) Tag).GetDescription(true);
            set
            {
                var tag = PraseTagValue(value);

                Tag = tag;
            }
        }

        public int Rssi { get; set; }

        public string RssiText
        {
            get => Rssi.ToString();
            set
            {
                var rssi = PraseRssiValue(value);
                Rssi = rssi;
            }
        }

        /// <summary>
        /// Blank or non-numeric text gives -1. Other values are bounded to -255..-1 by Clamp, so
        /// "-300" gives -255 and "10" gives -1.
        /// </summary>
        private int PraseRssiValue(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return -1;
            }

            if (!int.TryParse(value, out var resVal)) return -1;

            return resVal.Clamp(-255, -1);
        }

        /// <summary>
        /// Parses the number before the first space, so "3 Group" gives 3. Blank or non-numeric
        /// text gives 0, and results are bounded to 0..255.
        /// </summary>
        private int PraseTagValue(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return 0;
            }

            var val = value.Split(' ');

            if (val.Length == 0)
            {
                return 0;
            }

            if (!int.TryParse(val[0], out var resVal)) return 0;

            return resVal.Clamp(0, 255);
        }
    }
}
