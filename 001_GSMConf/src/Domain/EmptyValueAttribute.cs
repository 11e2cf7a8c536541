using System;

namespace GSMConf.Domain
{
    /// <summary>
    /// Values that count as "not set" for a member; the first one is the value it is cleared to.
    /// </summary>
    public class EmptyValueAttribute : Attribute
    {
        public EmptyValueAttribute(params object[] emptyValues)
        {
            emptyValList = emptyValues;
        }

        public object[] emptyValList { get; }
    }
}
