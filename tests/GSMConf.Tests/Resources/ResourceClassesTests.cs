using System;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Xunit;

namespace GSMConf.Tests.Resources
{
    public class ResourceClassesTests
    {
        // Reads every property of the program's strongly typed resource classes, as the program
        // does: a key missing from its .resx gives null, a missing or unloadable entry throws.
        [Theory]
        [InlineData("GSMConf.ResourceTextUI")]
        [InlineData("GSMConf.ResourceTextConfig")]
        [InlineData("GSMConf.ResourceEnum")]
        [InlineData("GSMConf.Resources")]
        [InlineData("GSMConf.ResourcesFiles")]
        [InlineData("GSMConf.Domain.GlobalText")]
        public void EveryKeyResolves(string className)
        {
            var type = Assembly.Load("GSMConf").GetType(className, true);
            var keys = type.GetProperties(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                .Where(p => p.Name != "ResourceManager" && p.Name != "Culture")
                .ToList();
            Assert.NotEmpty(keys);

            var missing = keys.Where(p => p.GetValue(null) == null).Select(p => p.Name).ToList();
            Assert.Empty(missing);

            // A string.Format text must be well formed for the arguments its callers pass.
            var args = Enumerable.Range(0, 10).Select(i => (object)i).ToArray();
            foreach (var p in keys.Where(p => p.PropertyType == typeof(string)))
            {
                var text = (string)p.GetValue(null);
                if (Regex.IsMatch(text, @"\{\d+\}"))
                {
                    string.Format(text, args);
                }
            }
        }
    }
}
