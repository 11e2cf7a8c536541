using System;

namespace GSMConf.Domain
{
    /// <summary>
    /// Lowest module version at which a value or setting is offered on the given page.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class MinVersionAttribute : Attribute
    {
        public MinVersionAttribute(int version, Type control)
        {
            this.version = version;
            this.control = control;
        }

        public int version { get; }

        public Type control { get; }
    }
}
