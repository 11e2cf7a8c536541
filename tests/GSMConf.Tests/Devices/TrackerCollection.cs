using Xunit;

namespace GSMConf.Tests.Devices
{
    /// <summary>
    /// Tests that use the one simulated tracker of the test process run one after another, and
    /// alone: the program's window thread does not share Mono's X11 and GDI+ layers with tests that
    /// make controls and images on other threads at the same time.
    /// </summary>
    [CollectionDefinition(Name, DisableParallelization = true)]
    public class TrackerCollection : ICollectionFixture<ConnectedTracker>
    {
        internal const string Name = "simulated tracker";
    }
}
