using System;

namespace GSMConf.Domain
{
    /// <summary>
    /// The type a string-held setting stands for (t), so that its edits are checked as that type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class PropTypeAttribute : Attribute
    {
        public readonly Type t;

        public PropTypeAttribute(Type t)
        {
            this.t = t;
        }
    }
}
