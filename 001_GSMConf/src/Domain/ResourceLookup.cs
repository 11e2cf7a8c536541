using System;
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace GSMConf.Domain
{
    /// <summary>
    /// Reads one string from a resource class such as ResourceEnum: through its static
    /// ResourceManager (with the class's Culture, when it has one), or else from its static
    /// property of that name.
    /// </summary>
    internal static class ResourceLookup
    {
        private const BindingFlags StaticMembers = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static string GetString(Type resourceType, string key)
        {
            if (resourceType == null || string.IsNullOrEmpty(key))
            {
                return null;
            }
            if (resourceType.GetProperty("ResourceManager", StaticMembers)?.GetValue(null) is ResourceManager manager)
            {
                var culture = resourceType.GetProperty("Culture", StaticMembers)?.GetValue(null) as CultureInfo;
                string value = manager.GetString(key, culture);
                if (value != null)
                {
                    return value;
                }
            }
            return resourceType.GetProperty(key, StaticMembers)?.GetValue(null) as string;
        }
    }
}
