// Stand-in for DryIoc (the dependency injection container): the typed resolve calls.
namespace DryIoc
{
    public static class Resolver
    {
        /// <summary>
        /// Resolves the default registration of TService; throws when it cannot. TService may be a
        /// Func&lt;..., T&gt; whose arguments fill constructor parameters of T by type.
        /// </summary>
        public static TService Resolve<TService>(this IResolverContext context)
        {
            return (TService)context.Resolve(typeof(TService), null, IfUnresolved.Throw);
        }

        public static TService Resolve<TService>(this IResolverContext context, object serviceKey, IfUnresolved ifUnresolved)
        {
            return (TService)context.Resolve(typeof(TService), serviceKey, ifUnresolved);
        }
    }
}
