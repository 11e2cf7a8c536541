// Stand-in for DryIoc (the dependency injection container): Func<..., T> services, whose each call
// resolves T with the call's arguments.
using System;
using System.Linq;
using System.Reflection;

namespace DryIoc
{
    internal static class FuncWrapper
    {
        private static readonly Type[] funcTypes =
        {
            typeof(Func<>), typeof(Func<,>), typeof(Func<,,>), typeof(Func<,,,>), typeof(Func<,,,,>)
        };

        internal static bool IsFunc(Type type)
        {
            return type.IsGenericType && funcTypes.Contains(type.GetGenericTypeDefinition());
        }

        /// <summary>
        /// A delegate of funcType that hands its arguments to resolve and returns what resolve
        /// gives.
        /// </summary>
        internal static object Create(Type funcType, Func<object[], object> resolve)
        {
            var typeArguments = funcType.GetGenericArguments();
            var factory = typeof(FuncWrapper)
                .GetMethod("Func" + (typeArguments.Length - 1), BindingFlags.NonPublic | BindingFlags.Static)
                .MakeGenericMethod(typeArguments);
            return factory.Invoke(null, new object[] { resolve });
        }

        private static Func<R> Func0<R>(Func<object[], object> resolve)
        {
            return () => (R)resolve(new object[0]);
        }

        private static Func<A, R> Func1<A, R>(Func<object[], object> resolve)
        {
            return a => (R)resolve(new object[] { a });
        }

        private static Func<A, B, R> Func2<A, B, R>(Func<object[], object> resolve)
        {
            return (a, b) => (R)resolve(new object[] { a, b });
        }

        private static Func<A, B, C, R> Func3<A, B, C, R>(Func<object[], object> resolve)
        {
            return (a, b, c) => (R)resolve(new object[] { a, b, c });
        }

        private static Func<A, B, C, D, R> Func4<A, B, C, D, R>(Func<object[], object> resolve)
        {
            return (a, b, c, d) => (R)resolve(new object[] { a, b, c, d });
        }
    }
}
