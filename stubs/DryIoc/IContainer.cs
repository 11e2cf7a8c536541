// Stand-in for DryIoc (the dependency injection container): the container, which holds the
// registrations.
using System;

namespace DryIoc
{
    public interface IContainer : IResolverContext
    {
        /// <summary>
        /// Registers implementationType for serviceType. Both may be open generic types
        /// (ILogger&lt;&gt; with Logger&lt;&gt;). A later registration under the same service type
        /// and key replaces the earlier one. A null reuse is transient: a new instance for each
        /// resolve.
        /// </summary>
        void Register(Type serviceType, Type implementationType, Reuse reuse = null, object serviceKey = null);

        /// <summary>
        /// Registers serviceType with no implementation: an instance is supplied later with Use.
        /// </summary>
        void RegisterPlaceholder(Type serviceType);
    }
}
