using System;

namespace GSMConf.Domain
{
    /// <summary>
    /// Allowed bounds of a numeric setting, checked when the value is edited: imin/imax for int
    /// properties, umin/umax for uint ones.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class RangeAttribute : Attribute
    {
        public readonly int imin;
        public readonly int imax;
        public readonly uint umin;
        public readonly uint umax;

        public RangeAttribute(int min, int max)
        {
            imin = min;
            imax = max;
            // A non-negative int range also bounds uint properties, which are declared with it too.
            umin = (uint)Math.Max(min, 0);
            umax = (uint)Math.Max(max, 0);
        }

        public RangeAttribute(uint min, uint max)
        {
            umin = min;
            umax = max;
            imin = (int)Math.Min(min, int.MaxValue);
            imax = (int)Math.Min(max, int.MaxValue);
        }
    }
}
