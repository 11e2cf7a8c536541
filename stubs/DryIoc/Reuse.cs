// Stand-in for DryIoc (the dependency injection container): how long a resolved instance lives.
namespace DryIoc
{
    public sealed class Reuse
    {
        /// <summary>
        /// One instance per opened scope, disposed with that scope. A registration without reuse
        /// (null) is transient.
        /// </summary>
        public static readonly Reuse Scoped = new Reuse();

        private Reuse()
        {
        }
    }
}
