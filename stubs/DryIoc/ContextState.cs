// Stand-in for DryIoc (the dependency injection container): what a context (the container or a
// scope) holds, and the resolution by constructor injection.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace DryIoc
{
    internal sealed class ContextState
    {
        internal readonly Container Container;

        /// <summary>Null for the container itself.</summary>
        private readonly ContextState parent;

        private readonly Dictionary<(Type, object), object> instances = new Dictionary<(Type, object), object>();

        private readonly Dictionary<(Registration, Type), object> scopedInstances = new Dictionary<(Registration, Type), object>();

        /// <summary>Disposed in reverse order with the context.</summary>
        private readonly List<IDisposable> owned = new List<IDisposable>();

        private bool disposed;

        internal ContextState(Container container, ContextState parent)
        {
            Container = container;
            this.parent = parent;
        }

        internal static ContextState Of(IResolverContext context)
        {
            switch (context)
            {
                case Container container:
                    return container.State;
                case Scope scope:
                    return scope.State;
                default:
                    throw new ArgumentException("The context does not belong to a DryIoc container.", nameof(context));
            }
        }

        internal void Use(Type serviceType, object instance)
        {
            lock (instances)
            {
                ThrowIfDisposed();
                instances[(serviceType, null)] = instance;
                Own(instance);
            }
        }

        internal object Resolve(Type serviceType, object serviceKey, IfUnresolved ifUnresolved)
        {
            return Resolve(serviceType, serviceKey, ifUnresolved, null, null, new List<Type>());
        }

        internal void Dispose()
        {
            List<IDisposable> toDispose;
            lock (instances)
            {
                if (disposed)
                {
                    return;
                }
                disposed = true;
                toDispose = new List<IDisposable>(owned);
                owned.Clear();
                instances.Clear();
                scopedInstances.Clear();
            }
            for (var i = toDispose.Count - 1; i >= 0; i--)
            {
                toDispose[i].Dispose();
            }
        }

        /// <summary>
        /// argumentTypes and arguments (from a Func call, else null) fill constructor parameters of
        /// the service's implementation before anything is resolved for them. path holds the types
        /// being built, to stop a dependency cycle.
        /// </summary>
        private object Resolve(Type serviceType, object serviceKey, IfUnresolved ifUnresolved,
            Type[] argumentTypes, object[] arguments, List<Type> path)
        {
            lock (instances)
            {
                ThrowIfDisposed();
            }
            if (TryGetInstance(serviceType, serviceKey, out var instance))
            {
                return instance;
            }

            if (FuncWrapper.IsFunc(serviceType))
            {
                var typeArguments = serviceType.GetGenericArguments();
                var resultType = typeArguments.Last();
                if (ifUnresolved == IfUnresolved.ReturnDefaultIfNotRegistered && !CanResolve(resultType, serviceKey))
                {
                    return null;
                }
                var funcArgumentTypes = typeArguments.Take(typeArguments.Length - 1).ToArray();
                return FuncWrapper.Create(serviceType,
                    values => Resolve(resultType, serviceKey, IfUnresolved.Throw, funcArgumentTypes, values, new List<Type>()));
            }

            var registration = Container.FindRegistration(serviceType, serviceKey, out var implementationType);
            if (registration == null)
            {
                if (ifUnresolved == IfUnresolved.ReturnDefaultIfNotRegistered)
                {
                    return null;
                }
                throw new InvalidOperationException($"Unable to resolve {Describe(serviceType, serviceKey)}: it is not registered.");
            }
            if (implementationType == null)
            {
                throw new InvalidOperationException($"Unable to resolve {Describe(serviceType, serviceKey)}: it is a placeholder and no instance was put in for it.");
            }
            if (registration.Reuse != Reuse.Scoped)
            {
                return Create(implementationType, argumentTypes, arguments, path);
            }

            if (parent == null)
            {
                throw new InvalidOperationException($"Unable to resolve {Describe(serviceType, serviceKey)}: it is scoped and is resolved outside of any scope.");
            }
            var id = (registration, implementationType);
            lock (instances)
            {
                if (scopedInstances.TryGetValue(id, out instance))
                {
                    return instance;
                }
            }
            var created = Create(implementationType, argumentTypes, arguments, path);
            lock (instances)
            {
                ThrowIfDisposed();
                // Another thread may have built one meanwhile: the first one stays.
                if (scopedInstances.TryGetValue(id, out instance))
                {
                    (created as IDisposable)?.Dispose();
                    return instance;
                }
                scopedInstances[id] = created;
                Own(created);
            }
            return created;
        }

        /// <summary>
        /// Calls the public constructor with the most parameters that can all be filled: from the
        /// arguments by type, by resolving them, or with their default value when they have one.
        /// </summary>
        private object Create(Type type, Type[] argumentTypes, object[] arguments, List<Type> path)
        {
            if (path.Contains(type))
            {
                throw new InvalidOperationException("Unable to resolve a recursive dependency: "
                    + string.Join(" -> ", path.Concat(new[] { type }).Select(t => t.FullName)));
            }
            path.Add(type);
            try
            {
                // This stub tries the public constructors from the most parameters to the fewest
                // and takes the first whose parameters can all be filled. DryIoc by default needs
                // exactly one public constructor and throws when there are several, unless a rule
                // for choosing a constructor is set.
                foreach (var constructor in type.GetConstructors().OrderByDescending(c => c.GetParameters().Length))
                {
                    var parameters = constructor.GetParameters();
                    var argumentUsed = new bool[arguments?.Length ?? 0];
                    var argumentIndexes = new int[parameters.Length];
                    var fillable = true;
                    for (var i = 0; i < parameters.Length && fillable; i++)
                    {
                        var parameterType = parameters[i].ParameterType;
                        argumentIndexes[i] = -1;
                        for (var a = 0; a < argumentUsed.Length; a++)
                        {
                            if (!argumentUsed[a] && parameterType.IsAssignableFrom(argumentTypes[a]))
                            {
                                argumentUsed[a] = true;
                                argumentIndexes[i] = a;
                                break;
                            }
                        }
                        fillable = argumentIndexes[i] >= 0 || CanResolve(parameterType, null) || parameters[i].HasDefaultValue;
                    }
                    if (!fillable)
                    {
                        continue;
                    }

                    var values = new object[parameters.Length];
                    for (var i = 0; i < parameters.Length; i++)
                    {
                        if (argumentIndexes[i] >= 0)
                        {
                            values[i] = arguments[argumentIndexes[i]];
                        }
                        else if (CanResolve(parameters[i].ParameterType, null))
                        {
                            values[i] = Resolve(parameters[i].ParameterType, null, IfUnresolved.Throw, null, null, path);
                        }
                        else
                        {
                            values[i] = parameters[i].DefaultValue;
                        }
                    }
                    try
                    {
                        return constructor.Invoke(values);
                    }
                    catch (TargetInvocationException exception) when (exception.InnerException != null)
                    {
                        ExceptionDispatchInfo.Capture(exception.InnerException).Throw();
                        throw;
                    }
                }
                throw new InvalidOperationException($"Unable to create {type.FullName}: no public constructor has parameters that can all be resolved.");
            }
            finally
            {
                path.RemoveAt(path.Count - 1);
            }
        }

        private bool CanResolve(Type serviceType, object serviceKey)
        {
            if (TryGetInstance(serviceType, serviceKey, out _))
            {
                return true;
            }
            if (FuncWrapper.IsFunc(serviceType))
            {
                return CanResolve(serviceType.GetGenericArguments().Last(), serviceKey);
            }
            return Container.FindRegistration(serviceType, serviceKey, out _) != null;
        }

        /// <summary>
        /// An instance put into this context or into one of the contexts it was opened on, the
        /// nearest first.
        /// </summary>
        private bool TryGetInstance(Type serviceType, object serviceKey, out object instance)
        {
            for (var context = this; context != null; context = context.parent)
            {
                lock (context.instances)
                {
                    if (context.instances.TryGetValue((serviceType, serviceKey), out instance))
                    {
                        return true;
                    }
                }
            }
            instance = null;
            return false;
        }

        private void Own(object instance)
        {
            if (instance is IDisposable disposable && !owned.Any(o => ReferenceEquals(o, disposable)))
            {
                owned.Add(disposable);
            }
        }

        private void ThrowIfDisposed()
        {
            if (disposed)
            {
                throw new ObjectDisposedException(parent == null ? "Container" : "Scope");
            }
        }

        private static string Describe(Type serviceType, object serviceKey)
        {
            return serviceKey == null ? serviceType.FullName : $"{serviceType.FullName} with key {serviceKey}";
        }
    }
}
