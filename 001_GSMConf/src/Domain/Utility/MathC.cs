using System;

namespace GSMConf.Domain.Utility
{
    public static class MathC
    {
        /// <summary>The value brought into min..max.</summary>
        public static int Clamp(this int value, int min, int max)
        {
            return Math.Min(Math.Max(value, min), max);
        }

        /// <summary>value as a fraction of max (0.25 for 50 of 200); 0 when max is 0.</summary>
        public static double PercentMultiplier(int value, int max)
        {
            return max == 0 ? 0 : (double)value / max;
        }
    }
}
