// Stand-in for DryIoc (the dependency injection container): a context that resolves services,
// the container itself or a scope opened on it.
using System;

namespace DryIoc
{
    public interface IResolverContext : IDisposable
    {
        /// <summary>
        /// Resolves the service registered under serviceType and serviceKey (null for the default
        /// registration), with the instances put into this context and its parents first.
        /// </summary>
        object Resolve(Type serviceType, object serviceKey, IfUnresolved ifUnresolved);

        /// <summary>
        /// Puts an instance into this context under serviceType, in place of any earlier one. The
        /// context disposes it together with itself.
        /// </summary>
        void Use(Type serviceType, object instance);
    }
}
