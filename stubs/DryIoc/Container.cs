// Stand-in for DryIoc (the dependency injection container): a small reflection container that
// builds the program's object graph by constructor injection.
using System;
using System.Collections.Generic;

namespace DryIoc
{
    public class Container : IContainer
    {
        private readonly Dictionary<(Type, object), Registration> registrations = new Dictionary<(Type, object), Registration>();

        internal readonly ContextState State;

        public Container()
        {
            State = new ContextState(this, null);
        }

        public void Register(Type serviceType, Type implementationType, Reuse reuse = null, object serviceKey = null)
        {
            if (implementationType == null)
            {
                throw new ArgumentNullException(nameof(implementationType));
            }
            lock (registrations)
            {
                registrations[(serviceType, serviceKey)] = new Registration(implementationType, reuse);
            }
        }

        public void Register<TService>(Reuse reuse = null) => Register(typeof(TService), typeof(TService), reuse);

        public void RegisterPlaceholder(Type serviceType)
        {
            lock (registrations)
            {
                registrations[(serviceType, null)] = new Registration(null, null);
            }
        }

        public object Resolve(Type serviceType, object serviceKey, IfUnresolved ifUnresolved)
        {
            return State.Resolve(serviceType, serviceKey, ifUnresolved);
        }

        public void Use(Type serviceType, object instance)
        {
            State.Use(serviceType, instance);
        }

        /// <summary>
        /// Disposes the instances given to the container.
        /// </summary>
        public void Dispose()
        {
            State.Dispose();
        }

        /// <summary>
        /// The registration for the service type and key, or null. A closed generic service with no
        /// registration of its own falls back to its open generic one, whose implementation is
        /// closed with the same type arguments (ILogger&lt;X&gt; gets Logger&lt;X&gt;).
        /// implementationType is null for a placeholder.
        /// </summary>
        internal Registration FindRegistration(Type serviceType, object serviceKey, out Type implementationType)
        {
            Registration registration;
            lock (registrations)
            {
                if (!registrations.TryGetValue((serviceType, serviceKey), out registration)
                    && serviceType.IsConstructedGenericType)
                {
                    registrations.TryGetValue((serviceType.GetGenericTypeDefinition(), serviceKey), out registration);
                }
            }
            implementationType = registration?.ImplementationType;
            if (implementationType != null && implementationType.IsGenericTypeDefinition)
            {
                implementationType = implementationType.MakeGenericType(serviceType.GetGenericArguments());
            }
            return registration;
        }
    }
}
