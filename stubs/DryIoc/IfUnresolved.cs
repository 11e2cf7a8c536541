// Stand-in for DryIoc (the dependency injection container): what Resolve does when it cannot.
namespace DryIoc
{
    public enum IfUnresolved
    {
        /// <summary>Any failure throws.</summary>
        Throw,

        /// <summary>
        /// Null when nothing is registered for the service and key; a registered service that fails
        /// to resolve still throws.
        /// </summary>
        ReturnDefaultIfNotRegistered
    }
}
