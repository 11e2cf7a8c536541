// Stand-in for DryIoc (the dependency injection container): the registration calls on a container.
namespace DryIoc
{
    public static class Registrator
    {
        /// <summary>
        /// Registers the type as its own service.
        /// </summary>
        public static void Register<TServiceAndImplementation>(this IContainer container, Reuse reuse = null)
        {
            container.Register(typeof(TServiceAndImplementation), typeof(TServiceAndImplementation), reuse);
        }

        public static void RegisterPlaceholder<TService>(this IContainer container)
        {
            container.RegisterPlaceholder(typeof(TService));
        }

        /// <summary>
        /// The instance serves every resolve of TService from the container and its scopes.
        /// </summary>
        public static void RegisterInstance<TService>(this IContainer container, TService instance)
        {
            container.Use(typeof(TService), instance);
        }

        /// <summary>
        /// Like RegisterInstance: replaces the instance given earlier for TService.
        /// </summary>
        public static void UseInstance<TService>(this IContainer container, TService instance)
        {
            container.Use(typeof(TService), instance);
        }
    }
}
