using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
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

        // The second language (the ru satellite): every key resolves (a key it lacks falls back to the
        // neutral text), and each text keeps the holes of the neutral one, so it formats with exactly
        // the arguments its callers pass.
        [Theory]
        [InlineData("GSMConf.ResourceTextUI")]
        [InlineData("GSMConf.ResourceTextConfig")]
        [InlineData("GSMConf.ResourceEnum")]
        [InlineData("GSMConf.Domain.GlobalText")]
        public void EveryKeyKeepsItsHolesInRussian(string className)
        {
            var type = Assembly.Load("GSMConf").GetType(className, true);
            var keys = type.GetProperties(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == typeof(string))
                .ToList();
            // The properties read with the thread's interface culture, as the program reads them.
            var thread = Thread.CurrentThread;
            var culture = thread.CurrentUICulture;
            try
            {
                thread.CurrentUICulture = CultureInfo.InvariantCulture;
                var neutral = keys.Select(p => (string)p.GetValue(null)).ToList();
                thread.CurrentUICulture = CultureInfo.GetCultureInfo("ru-RU");
                for (int i = 0; i < keys.Count; i++)
                {
                    var text = (string)keys[i].GetValue(null);
                    Assert.True(text != null, keys[i].Name);
                    Assert.True(Holes(neutral[i]).SequenceEqual(Holes(text)), keys[i].Name + ": " + text);
                    int count = Holes(neutral[i]).Where(h => h.All(char.IsDigit)).Select(h => int.Parse(h) + 1).DefaultIfEmpty(0).Max();
                    if (count > 0)
                    {
                        string.Format(text, Enumerable.Range(0, count).Select(n => (object)n).ToArray());
                    }
                }
            }
            finally
            {
                thread.CurrentUICulture = culture;
            }
        }

        // The holes of a text ({0}, {1:X2} or a named template hole such as {Culture}), by name or number.
        private static string[] Holes(string text)
        {
            return Regex.Matches(text, @"(?<!\{)\{(\w+)[,:]?[^{}]*\}").Cast<Match>().Select(m => m.Groups[1].Value).Distinct().OrderBy(h => h).ToArray();
        }
    }
}
