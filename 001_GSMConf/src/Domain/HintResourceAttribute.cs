using System;

namespace GSMConf.Domain
{
    /// <summary>
    /// A hint (tool tip) text read from a resource class by key. A key the class lacks gives the
    /// key itself.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class HintResourceAttribute : Attribute
    {
        private readonly Type resourceType;
        private readonly string resourceKey;

        public HintResourceAttribute(Type resourceType, string resourceKey)
        {
            this.resourceType = resourceType;
            this.resourceKey = resourceKey;
        }

        public string Hint => ResourceLookup.GetString(resourceType, resourceKey) ?? resourceKey;
    }
}
