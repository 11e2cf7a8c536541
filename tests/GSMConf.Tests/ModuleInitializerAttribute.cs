namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// Marks a method the runtime calls when the test assembly loads (net48 does not define it;
    /// the compiler only needs the name).
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}
