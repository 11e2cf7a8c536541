using System;
using System.IO;
using System.Runtime.CompilerServices;
using Xunit;

// Mono can crash when test classes on several threads load assemblies at the same time (seen:
// SIGSEGV in mono_assembly_load_reference), so the test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GSMConf.Tests
{
    /// <summary>
    /// Set when the test assembly loads, before any test runs, whatever the caller's environment:
    /// the program's settings folder (XDG_CONFIG_HOME, read once by StoragePath), the desktop and
    /// the simulated tracker (its environment is read once per process) get folders of this run,
    /// removed at exit.
    /// </summary>
    internal static class TestEnvironment
    {
        internal const string TrackerSerial = "2600001";

        /// <summary>
        /// GSMCONF_SIM_LOCKED: the tracker keeps its function 01 locked.
        /// </summary>
        internal const string LockedFunction = "01";

        internal static readonly string Root = Path.Combine(Path.GetTempPath(), "gsmconf-tests-" + Guid.NewGuid().ToString("N"));

        internal static readonly string TrackerFolder = Path.Combine(Root, "tracker");

        [ModuleInitializer]
        internal static void Set()
        {
            string config = Path.Combine(Root, "config");
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config);
            // Mono's file dialogs open on the desktop folder (XDG_DESKTOP_DIR) and stop on a
            // message box when it is missing.
            string desktop = Path.Combine(Root, "desktop");
            Directory.CreateDirectory(desktop);
            Directory.CreateDirectory(config);
            File.WriteAllText(Path.Combine(config, "user-dirs.dirs"), $"XDG_DESKTOP_DIR=\"{desktop}\"\n");
            Environment.SetEnvironmentVariable("GSMCONF_SIM_DEVICE", "ag");
            Environment.SetEnvironmentVariable("GSMCONF_SIM_SERIAL", TrackerSerial);
            Environment.SetEnvironmentVariable("GSMCONF_SIM_CLASS", "COM_12HZ");
            Environment.SetEnvironmentVariable("GSMCONF_SIM_FIRMWARE", "13.30");
            Environment.SetEnvironmentVariable("GSMCONF_SIM_LOCKED", "1");
            Environment.SetEnvironmentVariable("GSMCONF_SIM_DIR", TrackerFolder);
            // The test runner may run the tests in an application domain of their own.
            AppDomain.CurrentDomain.DomainUnload += (sender, e) => Remove();
            AppDomain.CurrentDomain.ProcessExit += (sender, e) => Remove();
        }

        private static void Remove()
        {
            if (Directory.Exists(Root))
            {
                Directory.Delete(Root, true);
            }
        }
    }
}
