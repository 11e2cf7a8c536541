/*
 * Copies each public property value of one AppConfig into another by reflection, skips two named
 * properties, and returns whether any value was written.
 */
using System.Linq;

namespace GSMConf.Domain
{
    public static class AppConfigExtension
    {
        public static bool CopyFrom(this AppConfig currnet, AppConfig source)
        {
            bool changed = false;
            string[] excluded = new[] { "IsBetaTmp", "CurrentTargetAppType" };
            foreach (var property in currnet.GetType().GetProperties())
            {
                // The static Equals treats two nulls as equal and compares boxed values by value,
                // so only properties whose values differ are written.
                if (!excluded.Contains(property.Name) && !Equals(property.GetValue(source), property.GetValue(currnet)))
                {
                    property.SetValue(currnet, property.GetValue(source));
                    changed = true;
                }
            }
            return changed;
        }
    }
}
