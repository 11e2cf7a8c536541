// Stand-in for DryIoc (the dependency injection container): scopes and instances put into a
// context.
using System;

namespace DryIoc
{
    public static class ResolverContext
    {
        /// <summary>
        /// Opens a scope on the container or on another scope. Scoped services resolved from it
        /// live in it; disposing it disposes them and the instances put into it with Use.
        /// </summary>
        public static IResolverContext OpenScope(this IResolverContext context)
        {
            return new Scope(ContextState.Of(context));
        }

        /// <summary>
        /// Puts the instance into the context as TService, so that later resolves in it (and in
        /// scopes opened on it) get it, constructor parameters included.
        /// </summary>
        public static void Use<TService>(this IResolverContext context, TService instance)
        {
            context.Use(typeof(TService), instance);
        }
    }
}
