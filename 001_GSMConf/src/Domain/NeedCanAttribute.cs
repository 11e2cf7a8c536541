using System;

namespace GSMConf.Domain
{
    /// <summary>
    /// Marks a value that needs the CAN bus.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class NeedCanAttribute : Attribute
    {
    }
}
