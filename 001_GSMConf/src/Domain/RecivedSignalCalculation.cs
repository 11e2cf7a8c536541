using System;

namespace GSMConf.Domain
{
    /// <summary>
    /// Turns the signal values the modems report into what the pages show.
    /// </summary>
    public static class RecivedSignalCalculation
    {
        /// <summary>
        /// The RSSI in dBm, held within the bounds given in either order.
        /// </summary>
        public static int ClaculateNormalRssi(int rssi, int bound1, int bound2)
        {
            return Math.Max(Math.Min(bound1, bound2), Math.Min(Math.Max(bound1, bound2), rssi));
        }

        /// <summary>
        /// Places the RSSI on the scale minLevel..maxLevel, the weakest bound giving minLevel; the
        /// bounds may come in either order.
        /// </summary>
        public static int ClaculateSignalLevelFromRssi(int rssi, int bound1, int bound2, int minLevel, int maxLevel)
        {
            int weak = Math.Min(bound1, bound2);
            int strong = Math.Max(bound1, bound2);
            rssi = ClaculateNormalRssi(rssi, weak, strong);
            return minLevel + (int)Math.Round((double)(rssi - weak) * (maxLevel - minLevel) / (strong - weak));
        }

        /// <summary>
        /// Modem signal quality (0..31, 99 when unknown) as a level: 0 means no signal, 1..6 the
        /// bars from weakest to strongest.
        /// </summary>
        public static int GetSignalModem(int quality)
        {
            if (quality <= 0 || quality > 31)
                return 0;
            return 1 + (int)Math.Round(quality * 5 / 31.0);
        }
    }
}
