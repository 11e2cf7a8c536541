/*
 * Holds the list of adaptive input channels (ChannelConf entries) together with two parameter
 * arrays for the level and discrete channel types.
 */
using System.ComponentModel;
using GSMConf.Domain;
using Microsoft.Extensions.Logging;

namespace GSMConf.Configs.AGST
{
    public class AgstAdaptiveConfig : AgstBaseConfig
    {
        /// <summary>
        /// These public fields have no initializer, so they stay null until something outside this
        /// class assigns them.
        /// </summary>
        public LueDataType<int>[] LevelListParam;

        public LueDataType<int>[] DiscrListParam;

        [CommandList]
        public BindingList<ChannelConf> channels { get; set; } = new BindingList<ChannelConf>();

        public AgstAdaptiveConfig(ILogger<AgstAdaptiveConfig> logger)
        : base(logger)
        {}

        internal void FillChannelsNumbers()
        {
        }
    }
}
