using System;

namespace GSMConf.Domain
{
    /// <summary>
    /// Id of a settings page, "prefix-module": the part after the first '-' is the module name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class ControlIdAttribute : Attribute
    {
        public ControlIdAttribute(string id)
        {
            this.id = id;
        }

        public string id { get; }
    }
}
