// Stand-in for DryIoc (the dependency injection container): one registration of a service.
using System;

namespace DryIoc
{
    internal sealed class Registration
    {
        /// <summary>Null for a placeholder.</summary>
        internal readonly Type ImplementationType;

        internal readonly Reuse Reuse;

        internal Registration(Type implementationType, Reuse reuse)
        {
            ImplementationType = implementationType;
            Reuse = reuse;
        }
    }
}
