// Stand-in for DevExpress (not served by any registry): attributes that describe properties to a
// designer (the property grid category, the smart-tag panel); they change nothing at run time.
using System;
using System.ComponentModel;

namespace DevExpress.Utils.Design
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Event)]
    public class DXCategoryAttribute : CategoryAttribute
    {
        public DXCategoryAttribute(string category)
            : base(category)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Method)]
    public class SmartTagPropertyAttribute : Attribute
    {
        public SmartTagPropertyAttribute(string displayName, string category)
        {
            DisplayName = displayName;
            Category = category;
        }

        public string DisplayName { get; }

        public string Category { get; }
    }
}
