using System;

namespace GSMConf.Domain
{
    /// <summary>
    /// Ties a setting to another command that replaces it from module version minVersion on;
    /// last marks the newer of the two.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Method)]
    public class DependencyCmdAttribute : Attribute
    {
        public string cmd { get; set; }

        public int minVersion { get; set; }

        public bool last { get; set; }
    }
}
