using System;
using System.Linq;
using System.Reflection;

namespace GSMConf.Domain.MyExtention
{
    public static class TypeExtention
    {
        /// <summary>
        /// The attribute of the given type on the type's member of that name (property, field or
        /// method), or null.
        /// </summary>
        public static TAttribute GetAttribute<TAttribute>(this Type type, string memberName) where TAttribute : Attribute
        {
            return type.GetMember(memberName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static)
                .Select(member => member.GetCustomAttribute<TAttribute>())
                .FirstOrDefault(attribute => attribute != null);
        }
    }
}
