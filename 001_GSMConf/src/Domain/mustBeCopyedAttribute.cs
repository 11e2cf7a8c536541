using System;

namespace GSMConf.Domain
{
    /// <summary>
    /// Property copied by CustomConfClass.CustomCopyTo.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class mustBeCopyedAttribute : Attribute
    {
    }
}
