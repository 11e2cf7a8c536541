using System;

namespace GSMConf.Domain.Annotations
{
    /// <summary>
    /// Marks the method that raises PropertyChanged for the property name it is given. Read by
    /// code analysis only.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class NotifyPropertyChangedInvocatorAttribute : Attribute
    {
    }
}
