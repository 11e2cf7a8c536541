// Stand-in for DryIoc (the dependency injection container): a scope opened on a context.
using System;

namespace DryIoc
{
    internal sealed class Scope : IResolverContext
    {
        internal readonly ContextState State;

        internal Scope(ContextState parent)
        {
            State = new ContextState(parent.Container, parent);
        }

        public object Resolve(Type serviceType, object serviceKey, IfUnresolved ifUnresolved)
        {
            return State.Resolve(serviceType, serviceKey, ifUnresolved);
        }

        public void Use(Type serviceType, object instance)
        {
            State.Use(serviceType, instance);
        }

        public void Dispose()
        {
            State.Dispose();
        }
    }
}
