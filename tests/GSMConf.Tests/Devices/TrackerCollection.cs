using Xunit;

namespace GSMConf.Tests.Devices
{
    /// <summary>
    /// Tests that use the one simulated tracker of the test process run one after another.
    /// </summary>
    [CollectionDefinition(Name)]
    public class TrackerCollection : ICollectionFixture<ConnectedTracker>
    {
        internal const string Name = "simulated tracker";
    }
}
