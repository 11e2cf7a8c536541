using System;
using System.ComponentModel;

namespace GSMConf.Domain
{
    /// <summary>
    /// A Description read from a resource class by key, so that code reading DescriptionAttribute
    /// gets the text of the current culture. A key the class lacks gives the key itself.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class DescriptionResourceAttribute : DescriptionAttribute
    {
        private readonly Type resourceType;
        private readonly string resourceKey;

        public DescriptionResourceAttribute(Type resourceType, string resourceKey) : base(resourceKey)
        {
            this.resourceType = resourceType;
            this.resourceKey = resourceKey;
        }

        public override string Description => ResourceLookup.GetString(resourceType, resourceKey) ?? resourceKey;
    }
}
