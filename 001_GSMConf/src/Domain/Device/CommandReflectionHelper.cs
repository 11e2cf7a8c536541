using System.Reflection;

namespace GSMConf.Domain.Device
{
    /// <summary>
    /// The settings member a command was built from: a property or method of the config, or of
    /// an item of the list property listProperty.
    /// </summary>
    public class CommandReflectionHelper
    {
        public PropertyInfo property;

        public MethodInfo method;

        public PropertyInfo listProperty;
    }
}
